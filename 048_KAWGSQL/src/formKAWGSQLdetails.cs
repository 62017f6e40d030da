using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAWGSQL
{
    /// <summary>
    /// Warengruppe: 0 opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAWGSQLdetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKAWGSQL.cmd
        private PsqlDataReader _dr;
        private int iNr = 0;

        private formKAWGSQL _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        public formKAWGSQLdetails(formKAWGSQL form, int Nr)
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

        private void formKAWGSQLdetails_Shown(object sender, EventArgs e)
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
                formKAWGSQL.help.kalock.Delete_lock(iNr.ToString(), kalock.clsKalock.enumTabellen.Warengruppen);

                Felder_leeren();
            }

            bNeuanlage = true;
            // 0 marks "no record held", so FormClosing releases no lock.
            iNr = 0;

            this.Text = "Warengruppen - Neu";

            tbNr.Text = "0";
            tbNr.Enabled = true;

            btnNeu.Visible = false;
            tbHauptgruppe.Text = "0";
            tbMwStKz.Text = "0";
            tbRabattartikel.Text = "0";
            tbAufschlagartikel.Text = "0";

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(int Nr, bool ErsterAufruf)
        {
            iNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formKAWGSQL.help.kalock.Try_insert_lock(iNr.ToString(), kalock.clsKalock.enumTabellen.Warengruppen, true);

            bNeuanlage = false;

            this.Text = "Warengruppen - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = true;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT wgnr, RTRIM(wgbez), wghauptgruppe, wgmwkz, RTRIM(wgkonto), wgrabattartikel, wgaufschlagartikel, RTRIM(wgsammelbegriff), wgnichtanzeigen FROM " + formKAWGSQL.help.DB_NameEX_AR + "kawgsql WHERE wgnr = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = iNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formKAWGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Warengruppen, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKAWGSQL.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbBezeichnung.Text = _dr.GetValue(1).ToString();
                tbHauptgruppe.Text = _dr.GetValue(2).ToString();
                tbMwStKz.Text = _dr.GetValue(3).ToString();
                tbKonto.Text = _dr.GetValue(4).ToString();
                tbRabattartikel.Text = _dr.GetValue(5).ToString();
                tbAufschlagartikel.Text = _dr.GetValue(6).ToString();
                tbSammelbegriff.Text = _dr.GetValue(7).ToString();
                cbNichtAnzeigen.Checked = Convert.ToInt32(_dr.GetValue(8)) == 1;
                _dr.Close();

                // The operator percentages of levels 1 to 9; a missing line stays 0.
                cmd.CommandText = "SELECT wgxzeilennr, wgxbedproz FROM " + formKAWGSQL.help.DB_NameEX_AR + "kawgxsql WHERE wgxnr = ? AND wgxzeilennr BETWEEN 1 AND 9";
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uGroupBoxEbenen.Controls["tbEbene" + _dr.GetValue(0).ToString()].Text = Convert.ToDecimal(_dr.GetValue(1)).ToString("0.00##");
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
        }

        private void Nr_pruefen()
        {
            // The duplicate check only applies to new records; 0 is the placeholder for "no number
            // yet".
            if (!bNeuanlage || tbNr.Text == "0" || tbNr.Text == String.Empty) return;

            try
            {
                formKAWGSQL.help.BtrvRec[clsKahelp.Table.Kawg]["wgnr"] = tbNr.Text;

                // A return value of 0 means the key was found, i.e. the number is already taken.
                if (formKAWGSQL.help.BtrvRec[clsKahelp.Table.Kawg].Read(BtLib.Operation.GetEqual) == 0)
                {
                    formKAWGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Warengruppen, "Nummer " + tbNr.Text + " ist bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "0";
                    tbNr.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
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
            formKAWGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Warengruppen, "Bitte eine Zahl eingeben", MessageBoxButtons.OK);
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
            if (!Zahl_pruefen(tbHauptgruppe, false)) return;
            if (!Zahl_pruefen(tbMwStKz, false)) return;
            if (!Zahl_pruefen(tbRabattartikel, false)) return;
            if (!Zahl_pruefen(tbAufschlagartikel, false)) return;
            for (int i = 1; i <= 9; i++)
            {
                if (!Zahl_pruefen((TextBox)uGroupBoxEbenen.Controls["tbEbene" + i], true)) return;
            }
            #endregion

            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO " + formKAWGSQL.help.DB_NameEX_AR + "kawgsql (wgnr, wgbez, wghauptgruppe, wgmwkz, wgkonto, wgrabattartikel, wgaufschlagartikel, wgsammelbegriff, wgnichtanzeigen, " + formKAWGSQL.help.BtrvFiller[clsKahelp.Table.Kawg] + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = iNeu;
                }
                else
                {
                    sSQL = "UPDATE " + formKAWGSQL.help.DB_NameEX_AR + "kawgsql SET wgbez = ?, wghauptgruppe = ?, wgmwkz = ?, wgkonto = ?, wgrabattartikel = ?, wgaufschlagartikel = ?, wgsammelbegriff = ?, wgnichtanzeigen = ? WHERE wgnr = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add("wgbez", PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
                cmd.Parameters.Add("wghauptgruppe", PsqlDbType.Integer).Value = int.Parse(tbHauptgruppe.Text);
                cmd.Parameters.Add("wgmwkz", PsqlDbType.Integer).Value = int.Parse(tbMwStKz.Text);
                cmd.Parameters.Add("wgkonto", PsqlDbType.Char, 20).Value = tbKonto.Text;
                cmd.Parameters.Add("wgrabattartikel", PsqlDbType.Integer).Value = int.Parse(tbRabattartikel.Text);
                cmd.Parameters.Add("wgaufschlagartikel", PsqlDbType.Integer).Value = int.Parse(tbAufschlagartikel.Text);
                cmd.Parameters.Add("wgsammelbegriff", PsqlDbType.Char, 30).Value = tbSammelbegriff.Text;
                cmd.Parameters.Add("wgnichtanzeigen", PsqlDbType.Integer).Value = Convert.ToInt32(cbNichtAnzeigen.Checked);
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = iNr;

                cmd.ExecuteNonQuery();

                // Lines of levels 1 to 9: a level with 0 percent has no line.
                cmd.CommandText = "DELETE FROM " + formKAWGSQL.help.DB_NameEX_AR + "kawgxsql WHERE wgxnr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("wgxnr", PsqlDbType.Integer).Value = iNeu;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "INSERT INTO " + formKAWGSQL.help.DB_NameEX_AR + "kawgxsql (wgxnr, wgxzeilennr, wgxbedproz, " +
                    formKAWGSQL.help.BtrvFiller[clsKahelp.Table.KawgX] + ") VALUES (?, ?, ?, ?)";
                for (int i = 1; i <= 9; i++)
                {
                    if (decimal.Parse(uGroupBoxEbenen.Controls["tbEbene" + i].Text) == 0)
                        continue;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("wgxnr", PsqlDbType.Integer).Value = iNeu;
                    cmd.Parameters.Add("wgxzeilennr", PsqlDbType.Integer).Value = i;
                    cmd.Parameters.Add("wgxbedproz", PsqlDbType.Decimal).Value = decimal.Parse(uGroupBoxEbenen.Controls["tbEbene" + i].Text);
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                    cmd.ExecuteNonQuery();
                }

                // Marks the group for the next marketing export
                cmd.CommandText = "UPDATE " + formKAWGSQL.help.DB_NameEX_AR + "kawgsql SET wgexportmarketing = 1 WHERE wgnr = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("wgnr", PsqlDbType.Integer).Value = iNeu;
                cmd.ExecuteNonQuery();
                formKAWGSQL.iReturnValue = 1000;
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formKAWGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Warengruppen, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "0";
                    tbNr.Focus();
                }
                else
                    formKAWGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
                return;
            }

            // The other outlets reload their Warengruppen
            formKAWGSQL.help.Write_Checkfile(clsKahelp.CheckfileModus.Warengruppen);

            // A newly saved record switches to edit mode and is locked; iNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formKAWGSQL.iNewRow = iNeu;
                SetToStatusBearbeiten(iNeu, false);
            }

            // Tells the list form to reload its rows.
            formKAWGSQL.bRefresh = true;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAWGSQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (iNr > 0)
                {
                    formKAWGSQL.help.kalock.Delete_lock(iNr.ToString(), kalock.clsKalock.enumTabellen.Warengruppen);
                }
            }
            catch (PsqlException ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAWGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Warengruppen, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKAWGSQL.help.SetWindowStateLocationSize(false, _form, this);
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
            foreach (Control c in uGroupBoxEbenen.Controls)
            {
                if (c is TextBox)
                    c.Text = "0";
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
