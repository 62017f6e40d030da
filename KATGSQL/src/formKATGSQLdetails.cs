/*
 * Shows a detail window for one group record: its number, a description, and up to nine from/to
 * number ranges. The record is read from the main table and from sub-rows numbered 1 to 9, and
 * saved back to both. The window has two modes. In new mode (number 0) the number field is
 * editable. In edit mode it is locked, and the previous/next buttons step through the table with
 * Btrieve reads on the parent form's shared record buffer. Every edit-mode move takes a lock on
 * the target record before releasing the current one. SQL statements run on the parent's shared
 * command, and saving sets the parent's static refresh flags so it reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kahelp;
using XTextBox;

namespace KATGSQL
{
    public partial class formKATGSQLdetails : Form
    {
        #region definitions
        /// <summary>
        /// Scratch buffer for the statement text; each SQL step overwrites it before setting
        /// cmd.CommandText.
        /// </summary>
        string sSQL;
        private PsqlCommand cmd;        //set in constructor / gets reference to formKATGSQL.cmd
        /// <summary>
        /// Reader for the detail SELECT; it is closed before the shared command runs anything else.
        /// </summary>
        private PsqlDataReader _dr;
        /// <summary>
        /// Holds the Btrieve status from the last previous/next read; TischgrNr_pruefen uses its
        /// own local variable instead.
        /// </summary>
        private short retval = 0;
        /// <summary>
        /// Number of the record on screen; 0 while in new mode, and the key used for locking,
        /// loading and saving.
        /// </summary>
        private int iTischgrNr = 0;

        /// <summary>
        /// Parent list window; its command object is borrowed, and it is hidden while this window
        /// is shown.
        /// </summary>
        private formKATGSQL _form;

        private string[,] sSpaltennamen;
        /// <summary>
        /// True once a text box has selected all its text for the current focus, so MouseUp does
        /// not select again after the user has clicked to place the caret.
        /// </summary>
        private bool bAlreadyFocused = false;
        /// <summary>
        /// True in new mode. It decides INSERT versus UPDATE, whether the number is checked for
        /// duplicates, and whether a lock must be released.
        /// </summary>
        private bool bNeuanlage = false;
        /// <summary>
        /// Built in code rather than by the designer; it is shown briefly after a successful save.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBoxSave = null;
        #endregion

        #region initialisation
        /// <summary>
        /// A group number of 0 opens an empty new record; any other number opens that record in
        /// edit mode. ErsterAufruf true keeps the mode setters from clearing fields or touching
        /// locks on this first call.
        /// </summary>
        public formKATGSQLdetails(formKATGSQL form, int TischgrNr)
        {
            _form = form;
            // Taken before InitializeComponent so that Felder_fuellen, called below, already has a
            // command to run on.
            cmd = _form.cmd;

            InitializeComponent();

            iTischgrNr = TischgrNr;

            // Copies the parent's static column-name table reference.
            sSpaltennamen = formKATGSQL.sSpaltennamen;
            
            if(TischgrNr == 0)
            {
                SetToStatusNeu(true);
            }
            else
            {
                SetToStatusBearbeiten(TischgrNr, true);
                // Runs after SetToStatusBearbeiten so the mode and buttons are set before loading.
                // If the record has vanished, Felder_fuellen switches the window back to new mode
                // itself.
                Felder_fuellen(iTischgrNr);
            }

            // Added to the form's own Controls, not to the group box, so it can be centred over
            // the whole window.
            pictureBoxSave = new System.Windows.Forms.PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = global::KATGSQL.Properties.Resources.save;
            pictureBoxSave.Size = new System.Drawing.Size(128, 128);
            this.Controls.Add(this.pictureBoxSave);
        }
        #endregion

        private void formKATGSQLdetails_Load(object sender, EventArgs e)
        {
            // The same form serves two labellings chosen by the parent's static mode flag; in the
            // other mode the texts read "Konto" instead of "Tisch".
            ulblTischGruppeNr.Text = formKATGSQL.bSB_Modus ? "Kontogruppen-Nr *" : "Tischgruppen-Nr *";

            ulblTischeinteilung.Text = formKATGSQL.bSB_Modus ? "Kontoeinteilung" : "Tischeinteilung";
        }

        #region Form_Shown
        private void formKATGSQLdetails_Shown(object sender, EventArgs e)
        {
            // Puts the caret after the description text instead of leaving it all selected, when
            // that box has the focus on opening.
            if (tbBezeichnung.Focused)
            {
                tbBezeichnung.SelectionStart = tbBezeichnung.Text.Length;
            }
            // The parent list is hidden as soon as this window appears.
            _form.Hide();
        }
        #endregion

        #region SetToStatus
        /// <summary>
        /// Switches to new mode. When called from a button, or after a failed load, it first
        /// releases the lock on the record being left, but only if that record was in edit mode,
        /// and then clears all fields.
        /// </summary>
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            if (!ErsterAufruf)
            {
                //Satz im alten Modus wieder entsperren
                if (!bNeuanlage) formKATGSQL.help.kalock.Delete_lock(iTischgrNr.ToString(), kalock.clsKalock.enumTabellen.katgsql);

                // Clears every text box in the group box, including the nine range pairs, before
                // the defaults below are set.
                Felder_leeren();
            }

            bNeuanlage = true;
            // Setting the number to 0 marks "no record held", which FormClosing relies on to skip
            // unlocking.
            iTischgrNr = 0;

            this.Text = formKATGSQL.bSB_Modus ? "Kontogruppen - Neu" : "Tischgruppen - Neu";

            xtbNr.Text = "0";
            xtbNr.Enabled = true;
            tbBezeichnung.Text = String.Empty;

            // Navigation and "new" make no sense for an unsaved record, so they are hidden until
            // the record is saved.
            btnNeu.Visible = false;
            btnZurueck.Visible = false;
            btnVor.Visible = false;

            // Reformats the numeric boxes so the emptied range fields show in the boxes' numeric
            // format.
            XTextBox_alle_formatieren();

            xtbNr.SelectAll();
        }
        /// <summary>
        /// Switches to edit mode for the given number. On a later call (after a new record is
        /// saved) it takes the lock on that number; on the first call it takes no lock here.
        /// </summary>
        private void SetToStatusBearbeiten(int TischgrNr, bool ErsterAufruf)
        {
            iTischgrNr = TischgrNr;

            if (!ErsterAufruf) formKATGSQL.help.kalock.Try_insert_lock(iTischgrNr.ToString(),
                kalock.clsKalock.enumTabellen.katgsql, true);

            bNeuanlage = false;

            this.Text = formKATGSQL.bSB_Modus ? "Kontogruppen - Bearbeiten" : "Tischgruppen - Bearbeiten";

            // The number is the key of the record, so it cannot be changed once the record exists.
            xtbNr.Enabled = false;

            btnNeu.Visible = true;
            btnZurueck.Visible = true;
            btnVor.Visible = true;

            // Must come after the buttons are made visible, because it only sets Enabled.
            Button_Vor_Zurueck_enabled();
        }
        #endregion

        /// <summary>
        /// Disables "back" when the current number equals the first key in the table and "forward"
        /// when it equals the last. For keys 2, 5 and 9, being on 2 disables back only. Both reads
        /// move the shared Btrieve buffer's position.
        /// </summary>
        private void Button_Vor_Zurueck_enabled()
        {
            try
            {
                #region Enable Zurueck
                formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]
                    .Read(BtLib.Operation.BtrieveFirst);
                // Compares as strings, so the number formats produced by int and the buffer field
                // must match for the test to work.
                if (iTischgrNr.ToString() == formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"].ToString())
                    btnZurueck.Enabled = false;
                else
                    btnZurueck.Enabled = true;
                #endregion

                #region Enable Vor
                formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]
                    .Read(BtLib.Operation.BtrieveLast);
                if (iTischgrNr.ToString() == formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"].ToString())
                    btnVor.Enabled = false;
                else
                    btnVor.Enabled = true;
                #endregion
            }
            catch (BtLib.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }  
        }

        /// <summary>
        /// Loads one record into the fields. A Btrieve lookup first confirms the record still
        /// exists, then one SQL query fetches the description and all nine ranges.
        /// </summary>
        private void Felder_fuellen(int TischgrNr)
        {
            #region read Btrieve, field check
            try
            {
                // The existence check keys on the iTischgrNr field, while the SQL below uses the
                // parameter. Every call in this form passes iTischgrNr, so both are the same.
                formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"] = iTischgrNr;

                // A non-zero Btrieve status from the equal-key read is treated as "record no
                // longer exists".
                if (formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]
                    .Read(BtLib.Operation.BtrieveGetEqual) != 0)
                {
                    formKATGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.katgsql, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    // Since bNeuanlage is still false here, this also releases the lock on the
                    // missing number and empties the fields.
                    SetToStatusNeu(false);
                    // Tells the parent list to reload, because its row for this record is stale.
                    formKATGSQL.bRefresh = true;
                    return;
                }
            }
            catch (BtLib.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            } 
            #endregion

            // One row per group: column 0 the number, column 1 the trimmed description, then
            // columns 2 to 19 as from/to pairs for sub-rows 1 to 9. Sub-row n's from value lands
            // in column 2n and its to value in column 2n+1. A missing sub-row yields NULL for
            // both.
            sSQL = "SELECT tgnr, RTRIM(tgbez), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 1), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 1), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 2), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 2), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 3), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 3), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 4), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 4), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 5), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 5), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 6), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 6), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 7), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 7), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 8), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 8), " +
                "(SELECT tgtitinrv FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 9), " +
                "(SELECT tgtitinrb FROM katgtisql WHERE katgtisql.tgtinr = katgsql.tgnr AND tgtizeilennr = 9) " +
                "FROM katgsql WHERE tgnr = ?";

            #region SQL
            try
            {
                cmd.CommandText = sSQL;
                // The command is shared with the parent, so parameters left from any earlier
                // statement are removed first.
                cmd.Parameters.Clear();

                cmd.Parameters.Add("tgnr", PsqlDbType.Integer).Value = TischgrNr;
                _dr = cmd.ExecuteReader();

                // A NULL column arrives as DBNull, whose ToString is an empty string. If more than
                // one row matched, the last one read fills the boxes.
                while (_dr.Read())
                {
                    xtbNr.Text = _dr.GetValue(0).ToString();

                    tbBezeichnung.Text = _dr.GetValue(1).ToString();
                    xtbVon1.Text = _dr.GetValue(2).ToString();
                    xtbBis1.Text = _dr.GetValue(3).ToString();
                    xtbVon2.Text = _dr.GetValue(4).ToString();
                    xtbBis2.Text = _dr.GetValue(5).ToString();
                    xtbVon3.Text = _dr.GetValue(6).ToString();
                    xtbBis3.Text = _dr.GetValue(7).ToString();
                    xtbVon4.Text = _dr.GetValue(8).ToString();
                    xtbBis4.Text = _dr.GetValue(9).ToString();
                    xtbVon5.Text = _dr.GetValue(10).ToString();
                    xtbBis5.Text = _dr.GetValue(11).ToString();
                    xtbVon6.Text = _dr.GetValue(12).ToString();
                    xtbBis6.Text = _dr.GetValue(13).ToString();
                    xtbVon7.Text = _dr.GetValue(14).ToString();
                    xtbBis7.Text = _dr.GetValue(15).ToString();
                    xtbVon8.Text = _dr.GetValue(16).ToString();
                    xtbBis8.Text = _dr.GetValue(17).ToString();
                    xtbVon9.Text = _dr.GetValue(18).ToString();
                    xtbBis9.Text = _dr.GetValue(19).ToString();
                }

                // The reader must be closed before the shared command is used for the next
                // statement.
                _dr.Close();

                // Applies the boxes' numeric formatting to the raw database text just loaded.
                XTextBox_alle_formatieren();
            }
            catch (PsqlException ex)
            {
                formKATGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            } 
            #endregion
        }

        /// <summary>
        /// Only looks at direct children of the group box; all numeric boxes on this form sit
        /// there.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            foreach (Control c in uGroupBox1.Controls)
            {
                if (c is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)c).FormateXTextBox();
                }
            }
        }

        /// <summary>
        /// Runs when the number box loses focus. In new mode it warns at once if the typed number
        /// already exists, rather than waiting for the save to fail.
        /// </summary>
        private void TischgrNr_pruefen()
        {
            if (!bNeuanlage) return;        //Keine Prüfung wenn gerade eine Änderung erfolgt

            #region check if equal 0
            // 0 is the "not yet entered" value; the save step rejects it separately.
            if (int.Parse(xtbNr.Text) == 0)
                return;
            #endregion

            #region prepare
            string sTischgrNr = xtbNr.Text;
            #endregion

            #region check if exists
            try
            {
                formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"] = sTischgrNr;

                int retval = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]
                    .Read(BtLib.Operation.BtrieveGetEqual);

                // Status 0 means the equal-key read found a record, so the number is already
                // taken; the box is reset to 0 and refocused.
                if (retval == 0)
                {
                    formKATGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.katgsql, "Nummer " + sTischgrNr + " ist bereits vergeben!", MessageBoxButtons.OK);
                    xtbNr.Text = "0";
                    xtbNr.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            } 
            #endregion
        }

        /// <summary>
        /// Moves to the previous record in key order. It positions the shared Btrieve buffer on the
        /// current number, reads one step back, then swaps the lock and reloads the fields.
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // Moving back means the current record cannot be the last one, so forward becomes
            // usable again.
            if (!btnVor.Enabled)
                btnVor.Enabled = true;

            #region Prev Record

            string sNewTischgrNr = String.Empty;

            try
            {
                // Positions on the number shown in the box, which in edit mode always equals
                // iTischgrNr because the box is disabled.
                formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"] = xtbNr.Text;
                retval = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql].Read(BtLib.Operation.BtrieveGetEqual);

                retval = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql].Read(BtLib.Operation.BtrievePrevious);

                sNewTischgrNr = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            }  
            #endregion

            #region lock new record
            // The new record is locked before the old lock is released. If the lock is refused,
            // the method stops and the window stays on the current record with its lock kept.
            // Example: on 5 with keys 2, 5, 9, it locks 2, then unlocks 5.
            if (!formKATGSQL.help.kalock.Try_insert_lock(sNewTischgrNr,
                kalock.clsKalock.enumTabellen.katgsql, true))
                return;

            formKATGSQL.help.kalock.Delete_lock(iTischgrNr.ToString(),
                kalock.clsKalock.enumTabellen.katgsql);

            iTischgrNr = int.Parse(sNewTischgrNr);
            #endregion

            // Reloads from the database, so any unsaved edits on the record being left are
            // discarded.
            Felder_fuellen(iTischgrNr);

            this.Refresh();

            // Recomputed after the move, since the new record may be the first one.
            Button_Vor_Zurueck_enabled();
            }

        /// <summary>
        /// Mirror of btnZurueck_Click: reads the next key instead of the previous one and
        /// re-enables the back button.
        /// </summary>
        private void btnVor_Click(object sender, EventArgs e)
        {
            if (!btnZurueck.Enabled)
                btnZurueck.Enabled = true;

            #region Next Record
            string sNewTischgrNr = String.Empty;

            try
            {
                formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"] = xtbNr.Text;
                retval = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql].Read(BtLib.Operation.BtrieveGetEqual);

                retval = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql].Read(BtLib.Operation.BtrieveNext);

                sNewTischgrNr = formKATGSQL.help.BtrvRec[kahelp.clsKahelp.Table.katgsql]["tgnr"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                return;
            }  
            #endregion

            #region lock new record
            if (!formKATGSQL.help.kalock.Try_insert_lock(sNewTischgrNr,
                kalock.clsKalock.enumTabellen.katgsql, true))
                return;

            formKATGSQL.help.kalock.Delete_lock(iTischgrNr.ToString(),
                kalock.clsKalock.enumTabellen.katgsql);

            iTischgrNr = int.Parse(sNewTischgrNr);
            #endregion

            Felder_fuellen(iTischgrNr);

            this.Refresh();

            Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// KeyPreview is set on the form, so these keys reach here before the focused control. Key
        /// codes 33, 34 and 13 are Page Up, Page Down and Enter.
        /// </summary>
        private void formKABESQLdetails_KeyDown(object sender, KeyEventArgs e)
        {
            #region KeyDown PageUp
            if (e.KeyValue == 33)
            {
                // Page keys are always marked handled, so text boxes never scroll on them, even
                // when navigation is not allowed (new mode or at either end).
                e.Handled = true;
                if (btnZurueck.Enabled && !bNeuanlage)
                {
                    btnZurueck_Click(new Object(), new EventArgs());
                }
            }
            #endregion

            #region KeyDown PageDown
            if (e.KeyValue == 34)
            {
                e.Handled = true;
                if (btnVor.Enabled && !bNeuanlage)
                {
                    btnVor_Click(new Object(), new EventArgs());
                }
            }
            #endregion

            #region KeyDown Enter
            if (e.KeyValue == 13)
            {
                // The focused numeric box is formatted first so the save step parses its formatted
                // text rather than a half-typed value.
                if (this.ActiveControl is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)this.ActiveControl).FormateXTextBox();
                }

                // Enter saves from any field, and the key is not marked handled.
                btnSpeichern_Click(new Object(), new EventArgs());
            } 
            #endregion
        }

        private void btnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        /// <summary>
        /// Validates the input and writes the main row plus the nine sub-rows inside one
        /// transaction. On success it shows a short save icon and, for a new record, switches to
        /// edit mode.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            bool bNoInputErrorFlag = true;
            #region check
            // Only the first failing check acts on each press: an empty or zero number, then the
            // reserved number 99, then an empty description. Each one resets and focuses its
            // field.
            if (xtbNr.Text == String.Empty || int.Parse(xtbNr.Text) == 0)
            {
                xtbNr.Text = "0";
                xtbNr.Focus();
                bNoInputErrorFlag = false;
            }
            
            else if (xtbNr.Text == "99")
            {
                formKATGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.katgsql, "Tischgruppe 99 kann nicht angelegt werden. \nSie wird programmintern verwendet für Tische, \ndie keiner Tischgruppe zugeordnet sind.", MessageBoxButtons.OK);
                xtbNr.Text = "0";
                xtbNr.Focus();
                bNoInputErrorFlag = false;
            }

            else if (tbBezeichnung.Text.Trim() == String.Empty)
            {
                tbBezeichnung.Text = String.Empty;
                tbBezeichnung.Focus();
                bNoInputErrorFlag = false;
            }

            #endregion

            if (bNoInputErrorFlag)
            {
                // Taken from the box, so a new record's number replaces the 0 that new mode put in
                // iTischgrNr.
                iTischgrNr = Int32.Parse(xtbNr.Text);
                #region Check Felder Bereich
                // Controls are found by name, so the boxes must keep the names xtbVon1..9 and
                // xtbBis1..9. A pair with from greater than to, such as 10 and 5, focuses the to
                // box and ends the save before anything is written.
                for (int i = 1; i <= 9; i++)
			    {
			        if(double.Parse(uGroupBox1.Controls["xtbVon" + i].Text) > 
                        double.Parse(uGroupBox1.Controls["xtbBis" + i].Text))
                    {
                        uGroupBox1.Controls["xtbBis" + i].Focus();
                        return;
                    }
                        
			    } 
                #endregion

                bool bSpeichernOk = true;
                PsqlTransaction tran = null;

                try
                {
                    tran = cmd.Connection.BeginTransaction();

                    #region INSERT / UPDATE Hauptsatz
                    if (bNeuanlage)
                    {
                        // The filler column name comes from the helper for this table, and an
                        // empty string is bound to it. Placeholders are positional, so parameters
                        // must be added in column order: number, description, filler.
                        sSQL = "INSERT INTO katgsql (tgnr, tgbez, " + formKATGSQL.help.BtrvFiller[
                            kahelp.clsKahelp.Table.katgsql] + ") VALUES (?, ?, ?)";

                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();

                        cmd.Parameters.Add("tgnr", PsqlDbType.Integer).Value = iTischgrNr;
                    }
                    else
                    {
                        // Here the order is description first, then number, to match the two
                        // placeholders.
                        sSQL = "UPDATE katgsql SET tgbez = ? WHERE tgnr = ?";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                    }

                    cmd.Parameters.Add("tgbez", PsqlDbType.Char, 30).Value = tbBezeichnung.Text;
                    if (bNeuanlage)
                        cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;
                    else
                        cmd.Parameters.Add("tgnr", PsqlDbType.Integer).Value = (decimal)iTischgrNr;

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (PsqlException ex)
                    {
                        // This error is answered with "number already taken". The transaction is
                        // rolled back and the user must enter another number; any other SQL error
                        // is rethrown to the outer handler.
                        if (ex.Number == -4994)
                        {
                            formKATGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.katgsql, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                            xtbNr.Text = "0";
                            xtbNr.Focus();
                            tran.Rollback();
                            return;
                        }
                        else
                            throw;
                    }
                    catch (System.Exception)
                    {
                        throw;
                    }
                    #endregion

                    #region UPDATE / INSERT Unterzeilen
                    // Brings each of the nine sub-rows in line with its box pair: a 0/0 pair
                    // deletes the row, and any other pair is inserted, or updated if it already
                    // exists.
                    for (int i = 1; i <= 9; i++)
                    {
                        #region Wenn leer: Delete
                        // Empty boxes must hold parseable text here; both values zero counts as
                        // "no range".
                        if (double.Parse(uGroupBox1.Controls["xtbVon" + i].Text) == 0 &&
                            double.Parse(uGroupBox1.Controls["xtbBis" + i].Text) == 0)
                        {
                            sSQL = "DELETE katgtisql WHERE tgtinr = ? AND tgtizeilennr = ?";

                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();

                            cmd.Parameters.Add("tgtinr", PsqlDbType.Char).Value = iTischgrNr;
                            cmd.Parameters.Add("tgtizeilennr", PsqlDbType.Integer).Value = i;

                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            catch (PsqlException ex)
                            {
                                // Errors on a single sub-row are shown and noted in bSpeichernOk
                                // instead of thrown, so the loop goes on with the next row.
                                bSpeichernOk = false;
                                formKATGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                            }
                            catch (System.Exception ex)
                            {
                                bSpeichernOk = false;
                                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                            } 
                        }

                        #endregion
                        #region Wenn nicht leer: Update oder Insert
                        else
                        {
                            #region INSERT
                            // Insert is tried first; if the row already exists, the duplicate
                            // error leads to the UPDATE in the catch block below.
                            sSQL = "INSERT INTO katgtisql (tgtinr, tgtizeilennr, tgtitinrv, tgtitinrb, " + formKATGSQL.help.BtrvFiller[
                                kahelp.clsKahelp.Table.katgtisql] + ") VALUES (?, ?, ?, ?, ?) ";

                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();

                            cmd.Parameters.Add("tgtinr", PsqlDbType.Integer).Value = iTischgrNr;
                            cmd.Parameters.Add("zatizeilennr", PsqlDbType.Integer).Value = i;
                            cmd.Parameters.Add("zatitinrv", PsqlDbType.Integer).Value = double.Parse(uGroupBox1.Controls["xtbVon" + i].Text);
                            cmd.Parameters.Add("zatitinrb", PsqlDbType.Integer).Value = double.Parse(uGroupBox1.Controls["xtbBis" + i].Text);
                            cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = String.Empty;

                            try
                            {
                                cmd.ExecuteNonQuery();
                            }
                            #endregion
                            #region UPDATE
                            catch (PsqlException ex)
                            {
                                if (ex.Number == -4994)
                                {
                                    // Parameter order (from, to, group number, row number) matches
                                    // the placeholders of this UPDATE.
                                    sSQL = "UPDATE katgtisql SET tgtitinrv = ?, tgtitinrb = ? WHERE tgtinr = ? AND tgtizeilennr = ?";

                                    cmd.CommandText = sSQL;
                                    cmd.Parameters.Clear();

                                    cmd.Parameters.Add("tgtitinrv", PsqlDbType.Integer).Value = decimal.Parse(uGroupBox1.Controls["xtbVon" + i].Text);
                                    cmd.Parameters.Add("tgtitinrb", PsqlDbType.Integer).Value = decimal.Parse(uGroupBox1.Controls["xtbBis" + i].Text);
                                    cmd.Parameters.Add("tgtinr", PsqlDbType.Integer).Value = iTischgrNr;
                                    cmd.Parameters.Add("tgtizeilennr", PsqlDbType.Integer).Value = i;

                                    try
                                    {
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (PsqlException ex1)
                                    {
                                        bSpeichernOk = false;
                                        formKATGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.katgsql, ex1, MessageBoxButtons.OK);
                                    }
                                    catch (System.Exception ex1)
                                    {
                                        bSpeichernOk = false;
                                        formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex1, MessageBoxButtons.OK);
                                    } 
                                }
                                else
                                {
                                    bSpeichernOk = false;
                                    formKATGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                bSpeichernOk = false;
                                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                            } 
                            #endregion
                        } 
                        #endregion
                    }
                    #endregion
                    
                    // Reached after all nine rows whether or not some of them failed. bSpeichernOk
                    // then only decides whether the success steps below run.
                    tran.Commit();
                }
                catch (PsqlException ex)
                {
                    formKATGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                    try
                    {
                        // A failure in the rollback itself is swallowed, so the first error is the
                        // one the user sees.
                        tran.Rollback();
                    }
                    catch
                    {
                    }

                    return;
                }
                catch (System.Exception ex)
                {
                    formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
                    try
                    {
                        tran.Rollback();
                    }
                    catch
                    {
                    }

                    return;
                }

                #region OK-Meldung
                if (bSpeichernOk)
                {
                    // Centres the icon on the form. Example: width 1008 and icon width 128 give
                    // Left = 504 - 64 = 440.
                    pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
                    pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;

                    // Ensure that OK Icon cursor always visible, e.g. if located on second monitor
                    int nScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                    int nScreenheight = Screen.PrimaryScreen.Bounds.Height;

                    // Each check converts to screen coordinates and pulls the icon back inside the
                    // primary screen's bounds when it sticks out on that side.
                    if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > nScreenWidth)
                    {
                        pictureBoxSave.Left = this.PointToClient(new Point(nScreenWidth - pictureBoxSave.Width, 0)).X;
                    }

                    if (this.PointToScreen(pictureBoxSave.Location).X < 0)
                    {
                        pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
                    }

                    if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > nScreenheight)
                    {
                        pictureBoxSave.Top = this.PointToClient(new Point(0, nScreenheight - pictureBoxSave.Height)).Y;
                    }

                    if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
                    {
                        pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
                    }



                    pictureBoxSave.Visible = true;
                    pictureBoxSave.BringToFront();
                    // DoEvents before and after the 100 ms pause lets the icon be painted and then
                    // removed while the UI thread is blocked in this handler.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(100);
                    pictureBoxSave.Visible = false;
                    Application.DoEvents();

                    // After the first save of a new record, the parent is told which row to
                    // select, and the window turns into edit mode for that number, which also
                    // takes its lock.
                    if (bNeuanlage)
                    {
                        //NeuerZugriff umsetzen
                        formKATGSQL.iNewRow = Convert.ToInt32(xtbNr.Text);
                        SetToStatusBearbeiten(Convert.ToInt32(xtbNr.Text), false);
                    }

                    // Set on every successful save so the parent list reloads.
                    formKATGSQL.bRefresh = true;
                }
                #endregion
            } 
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void formKATGSQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Only a held record (number above 0, not in new-record mode) has a lock to
                // release; window state is saved in every case.
                if (iTischgrNr > 0 && !bNeuanlage)
                {
                    formKATGSQL.help.kalock.Delete_lock(iTischgrNr.ToString(), kalock.clsKalock.enumTabellen.katgsql);
                }
            }
            catch (PsqlException ex)
            {
                formKATGSQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKATGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.katgsql, ex, MessageBoxButtons.OK);
            }
            finally
            {
                formKATGSQL.help.SetWindowStateLocationSize(false, _form, this);
            }
        }

        /// <summary>
        /// Clears the description and all numeric boxes in the group box by setting Text directly.
        /// </summary>
        private void Felder_leeren()
        {
            foreach (Control c in uGroupBox1.Controls)
            {
                if (c is TextBox || c is XTextBox.XTextBox)
                    c.Text = String.Empty;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            // Resets the flag so the next click into a box selects its whole text again.
            bAlreadyFocused = false;

            // Only the number box triggers the duplicate check, and only when focus leaves it.
            if (sender == xtbNr)
                TischgrNr_pruefen();
        }
        private void textBox_Enter(object sender, EventArgs e)
        {
            // Selection on entry happens only for keyboard focus (Tab or Enter). A mouse click
            // would move the caret afterwards, so that case is left to MouseUp.
            if (Control.MouseButtons == MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }
        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // On the first mouse click into a box, selects everything unless the user dragged out
            // a selection; later clicks place the caret normally.
            if (!bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                bAlreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // After Page Up or Page Down has loaded another record, the focused box's new text is
            // selected again.
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                ((TextBox)sender).SelectAll();
            }
        }
    }
}
