using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

namespace kahelp
{
    /// <summary>
    /// The details form the master-data modules share: a record of their table by its key, new or
    /// edited, saved with INSERT or UPDATE, the lock released on close. null opens a new record,
    /// any other key that record in edit mode. Each module names its table, key, fields, Btrieve
    /// record, log and lock tables; its designer holds tbNr, btnNeu and the fields in uGroupBox1.
    /// </summary>
    public class formStammdatendetails : Form
    {
        #region definitions
        private string sSQL;
        protected PsqlCommand cmd;        //set in constructor / gets reference to the list form's cmd
        private PsqlDataReader _dr;
        /// <summary>
        /// The key of the record held; null marks "no record held", so FormClosing releases no lock
        /// </summary>
        private string sNr = null;

        private formStammdatenliste _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;

        private string sTitel;
        private string sTabelle;
        private string sNrFeld;
        /// <summary>
        /// 0: the key is a number; else the length of a text key
        /// </summary>
        private int iSchluesselLaenge;
        /// <summary>
        /// The key a new record starts with; a text key given here is the table's one record and
        /// cannot be changed
        /// </summary>
        private string sNeuerSchluessel;
        private bool bFesterSchluessel;
        private clsKahelp.Table eTabelle;
        private kalog.clsKalog.enumTabellen eProtokoll;
        private kalock.clsKalock.enumTabellen eSperre;

        protected System.Windows.Forms.GroupBox uGroupBox1;
        protected System.Windows.Forms.TextBox tbNr;
        protected System.Windows.Forms.Button btnNeu;
        #endregion

        protected formStammdatendetails(formStammdatenliste form, string Titel, string Tabelle, string NrFeld, int SchluesselLaenge,
            string NeuerSchluessel, clsKahelp.Table Tabelle_Btrieve, kalog.clsKalog.enumTabellen Protokoll, kalock.clsKalock.enumTabellen Sperre)
        {
            _form = form;
            cmd = _form.cmd;
            sTitel = Titel;
            sTabelle = Tabelle;
            sNrFeld = NrFeld;
            iSchluesselLaenge = SchluesselLaenge;
            sNeuerSchluessel = NeuerSchluessel;
            bFesterSchluessel = SchluesselLaenge > 0 && NeuerSchluessel != String.Empty;
            eTabelle = Tabelle_Btrieve;
            eProtokoll = Protokoll;
            eSperre = Sperre;
        }

        /// <summary>
        /// Called by the module's constructor after its InitializeComponent
        /// </summary>
        protected void Oeffnen(string Nr)
        {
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

        /// <summary>
        /// The module's fields after the key: their select list, how the form shows them, the
        /// columns they are saved to and their parameters in that order
        /// </summary>
        protected virtual string Felder_SQL()
        {
            return String.Empty;
        }

        protected virtual void Felder_setzen(PsqlDataReader dr)
        {
        }

        protected virtual string[] Spalten()
        {
            return new string[0];
        }

        protected virtual void Werte_hinzufuegen()
        {
        }

        /// <summary>
        /// Defaults of a new record
        /// </summary>
        protected virtual void Felder_vorbelegen()
        {
        }

        /// <summary>
        /// The fields' checks before a save; false keeps the dialog open
        /// </summary>
        protected virtual bool Eingaben_pruefen()
        {
            return true;
        }

        /// <summary>
        /// After each save; a module whose records the other outlets reload writes its check file
        /// </summary>
        protected virtual void Gespeichert()
        {
        }

        /// <summary>
        /// Rows of other tables that belong to the record: read after it, saved after it in the same
        /// try, so an error there keeps the dialog as it is
        /// </summary>
        protected virtual void Zeilen_fuellen(string Nr)
        {
        }

        protected virtual void Zeilen_speichern(string Nr)
        {
        }

        protected virtual string Sperrindex(string Nr)
        {
            return Nr;
        }

        protected void formStammdatendetails_Shown(object sender, EventArgs e)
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
                formStammdatenliste.help.kalock.Delete_lock(Sperrindex(sNr), eSperre);

                Felder_leeren();
            }

            bNeuanlage = true;
            sNr = null;

            this.Text = sTitel + " - Neu";

            tbNr.Text = sNeuerSchluessel;
            tbNr.Enabled = !bFesterSchluessel;

            btnNeu.Visible = false;
            Felder_vorbelegen();

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(string Nr, bool ErsterAufruf)
        {
            sNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formStammdatenliste.help.kalock.Try_insert_lock(Sperrindex(sNr), eSperre, true);

            bNeuanlage = false;

            this.Text = sTitel + " - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = !bFesterSchluessel;
        }
        #endregion

        private void Schluessel_hinzufuegen(string Nr)
        {
            if (iSchluesselLaenge == 0)
                cmd.Parameters.Add(sNrFeld, PsqlDbType.Integer).Value = Convert.ToInt32(Nr);
            else
                cmd.Parameters.Add(sNrFeld, PsqlDbType.Char, iSchluesselLaenge).Value = Nr;
        }

        private void Felder_fuellen()
        {
            sSQL = "SELECT " + (iSchluesselLaenge == 0 ? sNrFeld : "RTRIM(" + sNrFeld + ")") + ", " + Felder_SQL() + " FROM " + sTabelle +
                " WHERE " + sNrFeld + " = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                Schluessel_hinzufuegen(sNr);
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
                Felder_setzen(_dr);
                _dr.Close();
                Zeilen_fuellen(sNr);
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
            // The duplicate check only applies to new records and keys typed in; the key a new
            // record starts with is the placeholder for "no number yet".
            if (!bNeuanlage || bFesterSchluessel || tbNr.Text.Trim() == String.Empty || tbNr.Text == sNeuerSchluessel) return;

            try
            {
                formStammdatenliste.help.BtrvRec[eTabelle][sNrFeld] = tbNr.Text;

                // A return value of 0 means the key was found, i.e. the number is already taken.
                if (formStammdatenliste.help.BtrvRec[eTabelle].Read(BtLib.Operation.GetEqual) == 0)
                {
                    formStammdatenliste.help.log.Show_MessageBox(eProtokoll, "Nummer " + tbNr.Text + " ist bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = sNeuerSchluessel;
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

        /// <summary>
        /// An empty number field counts as 0; anything else that is not a number keeps the dialog
        /// open with the focus on the field.
        /// </summary>
        protected bool Zahl_pruefen(TextBox tb, bool Dezimal)
        {
            int i;
            decimal d;
            if (tb.Text.Trim() == String.Empty)
                tb.Text = "0";
            if (Dezimal ? decimal.TryParse(tb.Text, out d) : int.TryParse(tb.Text, out i))
                return true;
            formStammdatenliste.help.log.Show_MessageBox(eProtokoll, "Bitte eine Zahl eingeben", MessageBoxButtons.OK);
            tb.Focus();
            return false;
        }

        protected void btnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        protected void btnSpeichern_Click(object sender, EventArgs e)
        {
            #region check
            // The key is checked first, so int.Parse never sees an empty string.
            string sNeu = tbNr.Text.Trim();
            int iNeu;
            if (iSchluesselLaenge == 0 && (!int.TryParse(sNeu, out iNeu) || iNeu <= 0))
            {
                tbNr.Text = sNeuerSchluessel;
                tbNr.Focus();
                return;
            }
            if (sNeu == String.Empty)
            {
                tbNr.Focus();
                return;
            }
            if (!Eingaben_pruefen()) return;
            #endregion

            string[] sSpalten = Spalten();
            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO " + sTabelle + " (" + sNrFeld + ", " + String.Join(", ", sSpalten) + ", " +
                        formStammdatenliste.help.BtrvFiller[eTabelle] + ") VALUES (?, " + String.Join("", Array.ConvertAll(sSpalten, s => "?, ")) + "?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    Schluessel_hinzufuegen(sNeu);
                }
                else
                {
                    sSQL = "UPDATE " + sTabelle + " SET " + String.Join(", ", Array.ConvertAll(sSpalten, s => s + " = ?")) + " WHERE " + sNrFeld + " = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                Werte_hinzufuegen();
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    Schluessel_hinzufuegen(sNr);

                cmd.ExecuteNonQuery();
                Zeilen_speichern(sNeu);
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formStammdatenliste.help.log.Show_MessageBox(eProtokoll, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = sNeuerSchluessel;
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

            // A newly saved record switches to edit mode and is locked; iNewRow (sNewRow for a
            // text key) passes its key to the list form.
            if (bNeuanlage)
            {
                if (iSchluesselLaenge == 0)
                    formStammdatenliste.iNewRow = Convert.ToInt32(sNeu);
                else
                    formStammdatenliste.sNewRow = sNeu;
                SetToStatusBearbeiten(sNeu, false);
            }

            // Tells the list form to reload its rows.
            formStammdatenliste.bRefresh = true;
            Gespeichert();
        }

        protected void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected void formStammdatendetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (sNr != null)
                {
                    formStammdatenliste.help.kalock.Delete_lock(Sperrindex(sNr), eSperre);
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

        protected virtual void Felder_leeren()
        {
            foreach (Control c in uGroupBox1.Controls)
            {
                if (c is TextBox)
                    c.Text = String.Empty;
                if (c is CheckBox)
                    ((CheckBox)c).Checked = false;
            }
        }

        protected void textBox_Leave(object sender, EventArgs e)
        {
            // Reset so the next entry into a field selects all again.
            bAlreadyFocused = false;

            // Leaving the number field runs the duplicate check right away instead of waiting for
            // save.
            if (sender == tbNr)
                Nr_pruefen();
        }

        protected void textBox_Enter(object sender, EventArgs e)
        {
            // Keyboard entry selects all at once; with a mouse button down, the click would undo
            // the selection, so MouseUp does it instead.
            if (Control.MouseButtons == MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        protected void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                bAlreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }
    }
}
