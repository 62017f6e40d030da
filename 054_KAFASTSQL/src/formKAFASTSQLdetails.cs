using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;

namespace KAFASTSQL
{
    /// <summary>
    /// Steuertabelle: null opens a new record, any other value opens that record in edit mode.
    /// </summary>
    public partial class formKAFASTSQLdetails : Form
    {
        #region definitions
        private string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKAFASTSQL.cmd
        private PsqlDataReader _dr;
        private string sNr = null;

        private formKAFASTSQL _form;
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True while a record that does not yet exist is being entered; it selects INSERT versus
        /// UPDATE on save.
        /// </summary>
        private bool bNeuanlage = false;
        #endregion

        public formKAFASTSQLdetails(formKAFASTSQL form, string Nr)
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

        private void formKAFASTSQLdetails_Shown(object sender, EventArgs e)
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
                formKAFASTSQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.Steuertabelle);

                Felder_leeren();
            }

            bNeuanlage = true;
            // null marks "no record held", so FormClosing releases no lock.
            sNr = null;

            this.Text = "Steuertabelle - Neu";

            tbNr.Text = "FAST";
            tbNr.Enabled = false;

            btnNeu.Visible = false;
            tbMwSt1.Text = "0";
            tbMwSt2.Text = "0";
            tbMwSt3.Text = "0";
            tbMwSt4.Text = "0";

            tbNr.SelectAll();
        }

        private void SetToStatusBearbeiten(string Nr, bool ErsterAufruf)
        {
            sNr = Nr;

            // On the first call the list has taken the lock; after saving a new record it is taken
            // here for the number now shown.
            if (!ErsterAufruf) formKAFASTSQL.help.kalock.Try_insert_lock(sNr, kalock.clsKalock.enumTabellen.Steuertabelle, true);

            bNeuanlage = false;

            this.Text = "Steuertabelle - Bearbeiten";

            // The number is the key used in the UPDATE's WHERE clause, so it cannot be edited once
            // the record exists.
            tbNr.Enabled = false;

            btnNeu.Visible = false;
        }
        #endregion

        private void Felder_fuellen()
        {
            sSQL = "SELECT RTRIM(fastkey), fastmwpr1, fastmwpr2, fastmwpr3, fastmwpr4, fastvwmw, fastbsmw, fastbsbd, fastpemw, fastpebd, fastevmw, fastevbd, fastbrmw, fastkumw, fastkubd, fastaimw, fastaibd, fastscmw FROM kafastsql WHERE fastkey = ?";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("fastkey", PsqlDbType.Char, 4).Value = sNr;
                _dr = cmd.ExecuteReader();

                // A record that is gone switches to new-record mode and asks the list to refresh
                // instead of showing stale data.
                if (!_dr.Read())
                {
                    _dr.Close();
                    formKAFASTSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Steuertabelle, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    SetToStatusNeu(false);
                    formKAFASTSQL.bRefresh = true;
                    return;
                }

                tbNr.Text = _dr.GetValue(0).ToString();
                tbMwSt1.Text = Convert.ToDecimal(_dr.GetValue(1)).ToString("0.00##");
                tbMwSt2.Text = Convert.ToDecimal(_dr.GetValue(2)).ToString("0.00##");
                tbMwSt3.Text = Convert.ToDecimal(_dr.GetValue(3)).ToString("0.00##");
                tbMwSt4.Text = Convert.ToDecimal(_dr.GetValue(4)).ToString("0.00##");
                cbVwMw.Checked = Convert.ToInt32(_dr.GetValue(5)) == 1;
                cbBsMw.Checked = Convert.ToInt32(_dr.GetValue(6)) == 1;
                cbBsBd.Checked = Convert.ToInt32(_dr.GetValue(7)) == 1;
                cbPeMw.Checked = Convert.ToInt32(_dr.GetValue(8)) == 1;
                cbPeBd.Checked = Convert.ToInt32(_dr.GetValue(9)) == 1;
                cbEvMw.Checked = Convert.ToInt32(_dr.GetValue(10)) == 1;
                cbEvBd.Checked = Convert.ToInt32(_dr.GetValue(11)) == 1;
                cbBrMw.Checked = Convert.ToInt32(_dr.GetValue(12)) == 1;
                cbKuMw.Checked = Convert.ToInt32(_dr.GetValue(13)) == 1;
                cbKuBd.Checked = Convert.ToInt32(_dr.GetValue(14)) == 1;
                cbAiMw.Checked = Convert.ToInt32(_dr.GetValue(15)) == 1;
                cbAiBd.Checked = Convert.ToInt32(_dr.GetValue(16)) == 1;
                cbScMw.Checked = Convert.ToInt32(_dr.GetValue(17)) == 1;
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                formKAFASTSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAFASTSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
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
            formKAFASTSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Steuertabelle, "Bitte eine Zahl eingeben", MessageBoxButtons.OK);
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
            if (!Zahl_pruefen(tbMwSt1, true)) return;
            if (!Zahl_pruefen(tbMwSt2, true)) return;
            if (!Zahl_pruefen(tbMwSt3, true)) return;
            if (!Zahl_pruefen(tbMwSt4, true)) return;
            #endregion

            string sNeu = tbNr.Text.Trim();

            try
            {
                if (bNeuanlage)
                {
                    sSQL = "INSERT INTO kafastsql (fastkey, fastmwpr1, fastmwpr2, fastmwpr3, fastmwpr4, fastvwmw, fastbsmw, fastbsbd, fastpemw, fastpebd, fastevmw, fastevbd, fastbrmw, fastkumw, fastkubd, fastaimw, fastaibd, fastscmw, " + formKAFASTSQL.help.BtrvFiller[clsKahelp.Table.KafaSt] + ") VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("fastkey", PsqlDbType.Char, 4).Value = sNeu;
                }
                else
                {
                    sSQL = "UPDATE kafastsql SET fastmwpr1 = ?, fastmwpr2 = ?, fastmwpr3 = ?, fastmwpr4 = ?, fastvwmw = ?, fastbsmw = ?, fastbsbd = ?, fastpemw = ?, fastpebd = ?, fastevmw = ?, fastevbd = ?, fastbrmw = ?, fastkumw = ?, fastkubd = ?, fastaimw = ?, fastaibd = ?, fastscmw = ? WHERE fastkey = ?";
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                }

                cmd.Parameters.Add("fastmwpr1", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt1.Text);
                cmd.Parameters.Add("fastmwpr2", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt2.Text);
                cmd.Parameters.Add("fastmwpr3", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt3.Text);
                cmd.Parameters.Add("fastmwpr4", PsqlDbType.Decimal).Value = decimal.Parse(tbMwSt4.Text);
                cmd.Parameters.Add("fastvwmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbVwMw.Checked);
                cmd.Parameters.Add("fastbsmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbBsMw.Checked);
                cmd.Parameters.Add("fastbsbd", PsqlDbType.Integer).Value = Convert.ToInt32(cbBsBd.Checked);
                cmd.Parameters.Add("fastpemw", PsqlDbType.Integer).Value = Convert.ToInt32(cbPeMw.Checked);
                cmd.Parameters.Add("fastpebd", PsqlDbType.Integer).Value = Convert.ToInt32(cbPeBd.Checked);
                cmd.Parameters.Add("fastevmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbEvMw.Checked);
                cmd.Parameters.Add("fastevbd", PsqlDbType.Integer).Value = Convert.ToInt32(cbEvBd.Checked);
                cmd.Parameters.Add("fastbrmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbBrMw.Checked);
                cmd.Parameters.Add("fastkumw", PsqlDbType.Integer).Value = Convert.ToInt32(cbKuMw.Checked);
                cmd.Parameters.Add("fastkubd", PsqlDbType.Integer).Value = Convert.ToInt32(cbKuBd.Checked);
                cmd.Parameters.Add("fastaimw", PsqlDbType.Integer).Value = Convert.ToInt32(cbAiMw.Checked);
                cmd.Parameters.Add("fastaibd", PsqlDbType.Integer).Value = Convert.ToInt32(cbAiBd.Checked);
                cmd.Parameters.Add("fastscmw", PsqlDbType.Integer).Value = Convert.ToInt32(cbScMw.Checked);
                // Placeholders are positional: INSERT ends with the filler, UPDATE with the key of
                // the WHERE clause.
                if (bNeuanlage)
                    cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                else
                    cmd.Parameters.Add("fastkey", PsqlDbType.Char, 4).Value = sNr;

                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // -4994: the number is already taken
                if (ex.Number == -4994)
                {
                    formKAFASTSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Steuertabelle, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                    tbNr.Text = "FAST";
                    tbNr.Focus();
                }
                else
                    formKAFASTSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAFASTSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
                return;
            }

            // A newly saved record switches to edit mode and is locked; sNewRow passes its
            // number to the list form.
            if (bNeuanlage)
            {
                formKAFASTSQL.sNewRow = sNeu;
                SetToStatusBearbeiten(sNeu, false);
            }

            // Tells the list form to reload its rows.
            formKAFASTSQL.bRefresh = true;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKAFASTSQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record has a lock to release; window state is saved in every case.
                if (sNr != null)
                {
                    formKAFASTSQL.help.kalock.Delete_lock(sNr, kalock.clsKalock.enumTabellen.Steuertabelle);
                }
            }
            catch (PsqlException ex)
            {
                formKAFASTSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAFASTSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Steuertabelle, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKAFASTSQL.help.SetWindowStateLocationSize(false, _form, this);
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
