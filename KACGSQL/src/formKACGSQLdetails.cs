/*
 * Edits one row of the kacgsql table in one of two modes: a new chip group (iChipGrNr 0,
 * bNeuanlage true) or an existing one picked by its number. Reads and navigation go through the
 * shared record buffer formKACGSQL.help.BtrvRec, positioned with GetEqual, GetFirst, GetLast,
 * GetPrevious and GetNext. Saving builds an INSERT or UPDATE on the command object borrowed from
 * the owning list form. SetToStatusNeu and SetToStatusBearbeiten switch the mode and keep the
 * window title, buttons and record locks in step with iChipGrNr. Paging takes the lock on the
 * target record before releasing the current one, and closing releases the current lock. A
 * successful save sets formKACGSQL.bRefresh, and iNewRow for new rows, for the list form to pick
 * up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BtLib;
using kalog;
using kahelp;
using System.Threading;
using Pervasive.Data.SqlClient;
using XTextBox;

namespace KACGSQL
{
    public partial class formKACGSQLdetails : Form
    {
        /// <summary>
        /// Number of the record being edited; 0 means new mode. It is also the key used when
        /// releasing a lock, so it must still hold the old number whenever Delete_lock is called.
        /// </summary>
        private int iChipGrNr = 0;
        private bool bNeuanlage = false;

        private string sSQL;
        /// <summary>
        /// Same command object as the owning form, so every save overwrites its CommandText and
        /// Parameters.
        /// </summary>
        private PsqlCommand cmd;
        private short retval;

        /// <summary>
        /// Owning list form; it is hidden once this form is shown and is passed along when the
        /// window state is stored on close.
        /// </summary>
        private formKACGSQL _form;

        /// <summary>
        /// Created in Load rather than in the designer; it is flashed for about 100 ms after each
        /// successful save.
        /// </summary>
        private PictureBox pictureBoxSave = null;

        #region 'initialisation'
        /// <summary>
        /// Pass 0 for a new record or an existing chip group number. Because ErsterAufruf is true,
        /// the constructor itself takes no lock on that number, yet FormClosing still releases the
        /// lock for it.
        /// </summary>
        public formKACGSQLdetails(formKACGSQL form, int ChipGrNr)
        {
            _form = form;

            cmd = _form.cmd;

            // Must run before the SetToStatus calls, which set properties on the designer
            // controls.
            InitializeComponent();

            iChipGrNr = ChipGrNr;

            if (ChipGrNr == 0)
            {
                // 'neuer Satz
                SetToStatusNeu(true);
            }
            else
            {
                // 'bestehender Satz mit gesetzter PK
                SetToStatusBearbeiten(ChipGrNr, true);
                // Runs only in edit mode; if the record has vanished, this switches the form to
                // new mode.
                Felder_fuellen();
            }
        }

        private void formKACGSQLdetails_Load(object sender, EventArgs e)
        {
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = KACGSQL.Properties.Resources.save;
            pictureBoxSave.Size = new Size(128, 128);

            this.Controls.Add(pictureBoxSave);
        }

        private void formKACGSQLdetails_Shown(object sender, EventArgs e)
        {
            // If the name box has focus, the caret goes to the end of its text instead of leaving
            // the text selected.
            if (tbBezeichnung.Focused)
            {
                tbBezeichnung.SelectionStart = tbBezeichnung.Text.Length;
            }
            this._form.Hide();
        }
        #endregion

        #region 'Toggle Neuanlage/Bearbeiten'
        /// <summary>
        /// With ErsterAufruf false (Neu button or missing record), the current lock is released and
        /// the fields cleared. This has to happen before iChipGrNr is reset to 0, because
        /// Delete_lock uses that number. Once the number is 0, FormClosing releases nothing.
        /// </summary>
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            if (!ErsterAufruf)
            {
                formKACGSQL.help.kalock.Delete_lock(iChipGrNr.ToString(), kalock.clsKalock.enumTabellen.kacgsql);
                Felder_leeren();
            }

            bNeuanlage = true;
            iChipGrNr = 0;
            this.Text = "Chipgruppen - Neu";
            this.xtbChipGrNr.Enabled = true;
            this.btnNeu.Visible = false;
            this.btnZurueck.Visible = false;
            this.btnVor.Visible = false;

            // Reformats the numeric boxes so that freshly cleared fields show their formatted
            // default.
            XTextBox_alle_formatieren();

            this.xtbChipGrNr.Focus();
            this.xtbChipGrNr.SelectAll();
        }

        /// <summary>
        /// Only a call with ErsterAufruf false takes a lock here, namely right after a new record
        /// is saved. The number field is disabled so the key of an existing row cannot be edited.
        /// </summary>
        private void SetToStatusBearbeiten(int ChipGrNr, bool ErsterAufruf)
        {
            iChipGrNr = ChipGrNr;
            if (!ErsterAufruf)
                formKACGSQL.help.kalock.Try_insert_lock(iChipGrNr.ToString(), kalock.clsKalock.enumTabellen.kacgsql, true);

            bNeuanlage = false;
            this.Text = "Chipgruppen - Bearbeiten";
            this.xtbChipGrNr.Enabled = false;
            btnNeu.Visible = true;
            btnZurueck.Visible = true;
            btnVor.Visible = true;

            Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// Reads the first and last record of the table and compares their cgnr text with iChipGrNr
        /// as strings. Example: if the rows are 1, 5 and 9 and the current record is 1, Zurück is
        /// disabled and Vor stays enabled. Both reads move the shared record position, so later
        /// code must reposition with GetEqual before relying on the buffer.
        /// </summary>
        private void Button_Vor_Zurueck_enabled()
        {
            try
            {
                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetFirst);
                if (this.iChipGrNr.ToString() == formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"].ToString())
                    this.btnZurueck.Enabled = false;
                else
                    this.btnZurueck.Enabled = true;

                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetLast);

                if (this.iChipGrNr.ToString() == formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"].ToString())
                    this.btnVor.Enabled = false;
                else
                    this.btnVor.Enabled = true;
            }
            catch (BtLib.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The first block only checks that the record exists: a nonzero status from GetEqual means
        /// it is gone. The form then switches to new mode and flags the list for a refresh. The
        /// second block reads the record again and copies its five columns into the controls.
        /// </summary>
        private void Felder_fuellen()
        {
            try
            {
                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"] = this.iChipGrNr;
                if (formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetEqual) != 0)
                {
                    formKACGSQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.kacgsql, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    this.SetToStatusNeu(false);
                    formKACGSQL.bRefresh = true;
                    return;
                }
            }
            catch (BtLib.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
                return;
            }

            try
            {
                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"] = this.iChipGrNr;
                retval = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetEqual);


                this.xtbChipGrNr.Text = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"].ToString();
                tbBezeichnung.Text = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgname"].ToString();
                xtbPreiskat.Text = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgpreiskat"].ToString();
                xtbBenutzerkat.Text = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgbenutzerkat"].ToString();
                xtbKostenstNr.Text = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgkostenstellennr"].ToString();

                XTextBox_alle_formatieren();
            }
            catch (BtLib.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Looks only at direct children of uGroupBox1, which is where all the XTextBox fields sit.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            foreach (Control ctl in uGroupBox1.Controls)
            {
                if (ctl is XTextBox.XTextBox)
                {
                    (ctl as XTextBox.XTextBox).FormateXTextBox();
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs only in new mode and only for a nonzero number. The group separator is removed
        /// before parsing, so if sGroupSep is "." the text "12.345" becomes 12345. A GetEqual
        /// status of 0 means the number already exists, so the field is reset to "0" and refocused.
        /// </summary>
        private void ChipGrNr_pruefen()
        {
            if (!this.bNeuanlage)
                return;
            if ((int.Parse(this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, "")) == 0))
                return;

            string sChip = this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, "");

            int iRetVal;
            try
            {
                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"] = sChip;
                iRetVal = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetEqual);
                if ((iRetVal == 0))
                {
                    formKACGSQL.help.log.Show_MessageBox(clsKalog.enumTabellen.kacgsql, "Chipgruppen-Nr " + sChip + " ist bereits vergeben!", MessageBoxButtons.OK);
                    this.xtbChipGrNr.Text = "0";
                    this.xtbChipGrNr.Focus();
                }
            }
            catch (BtLib.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
        }

        #region 'Aktion auf diesem Dialog bzw Toolbar'
        /// <summary>
        /// Places the buffer on the record shown in the number field, steps to the previous key and
        /// takes that record's cgnr. Vor is enabled first, because after moving back there is
        /// always a following record.
        /// </summary>
        private void btnZurueck_Click(System.Object sender, EventArgs e)
        {
            if (!(this.btnVor.Enabled))
                this.btnVor.Enabled = true;

            string sNewChipgrValue = string.Empty;
            try
            {
                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"] = this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, "");
                retval = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetEqual);

                retval = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetPrevious);

                sNewChipgrValue = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
                return;
            }

            // 'Wenn gesetzt, dann darf diese Kategorie zB. noch nicht bearbeitet / gelöscht werden
            if (!(formKACGSQL.help.kalock.Try_insert_lock(sNewChipgrValue, kalock.clsKalock.enumTabellen.kacgsql, true)))
                return;

            // The old lock is released only after the new one is held, and before iChipGrNr
            // changes, since the release is keyed on that number.
            formKACGSQL.help.kalock.Delete_lock(iChipGrNr.ToString(), kalock.clsKalock.enumTabellen.kacgsql);
            iChipGrNr = int.Parse(sNewChipgrValue);
            Felder_fuellen();

            this.Refresh();

            this.Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// Mirror image of btnZurueck_Click: steps to the next key, and enables Zurück first.
        /// </summary>
        private void btnVor_Click(System.Object sender, EventArgs e)
        {
            if (!(this.btnZurueck.Enabled))
                this.btnZurueck.Enabled = true;

            string sNewChipgrValue = string.Empty;
            try
            {
                formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"] = this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, "");
                retval = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetEqual);

                retval = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql].Read(BtLib.Operation.GetNext);
                sNewChipgrValue = formKACGSQL.help.BtrvRec[kahelp.clsKahelp.Table.kacgsql]["cgnr"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
                return;
            }

            // 'Übergebene Chipgr.-Nr. darf nicht gesperrt sein
            if (!(formKACGSQL.help.kalock.Try_insert_lock(sNewChipgrValue, kalock.clsKalock.enumTabellen.kacgsql, true)))
                return;

            formKACGSQL.help.kalock.Delete_lock(iChipGrNr.ToString(), kalock.clsKalock.enumTabellen.kacgsql);
            iChipGrNr = int.Parse(sNewChipgrValue);
            Felder_fuellen();

            this.Refresh();

            this.Button_Vor_Zurueck_enabled();
        }


        /// <summary>
        /// KeyPreview is set, so the form sees these keys before the focused control. PageUp (33)
        /// and PageDown (34) page through records only in edit mode, and are marked handled even
        /// when paging is disabled. Enter (13) formats the active XTextBox first so that the save
        /// reads normalized text.
        /// </summary>
        private void formKACGSQLdetails_KeyDown(Object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 33)
            {
                e.Handled = true;
                if (this.btnZurueck.Enabled & !bNeuanlage)
                {
                    btnZurueck_Click(new object(), new EventArgs());
                }
            }
            if (e.KeyValue == 34)
            {
                e.Handled = true;
                if (this.btnVor.Enabled & !bNeuanlage)
                {
                    btnVor_Click(new object(), new EventArgs());
                }
            }
            if (e.KeyValue == 13)
            {
                if (this.ActiveControl is XTextBox.XTextBox)
                {
                    (this.ActiveControl as XTextBox.XTextBox).FormateXTextBox();
                }

                btnSpeichern_Click(new object(), new EventArgs());
            }
        }

        private void btnNeu_Click(System.Object sender, EventArgs e)
        {
            this.SetToStatusNeu(false);
        }

        /// <summary>
        /// Validation comes before any SQL work. An empty or zero number resets the field to "0"
        /// and refocuses it. A blank name is cleared and refocused.
        /// </summary>
        private void btnSpeichern_Click(System.Object sender, EventArgs e)
        {
            if (this.xtbChipGrNr.Text== string.Empty || Convert.ToInt32(this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, "")) == 0)
            {
                this.xtbChipGrNr.Text = "0";
                this.xtbChipGrNr.Focus();
                return;
            }
            else
            {
                iChipGrNr = int.Parse(this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, ""));
            }

            if (this.tbBezeichnung.Text.Trim() == string.Empty)
            {
                this.tbBezeichnung.Text = string.Empty;
                this.tbBezeichnung.Focus();
                return;
            }

            if (bNeuanlage)
            {
                // Parameters are positional ("?"), so the order in which they are added must match
                // the column order. For INSERT that order is number, name, three categories, then
                // the filler column, whose name comes from BtrvFiller.
                sSQL = "INSERT INTO " + formKACGSQL.help.DB_NameEX_CD + "kacgsql (cgnr, cgname, cgpreiskat, cgbenutzerkat, cgkostenstellennr, " + formKACGSQL.help.BtrvFiller[kahelp.clsKahelp.Table.kacgsql] + ") VALUES (?, ?, ?, ?, ?, ?)";
                this.cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                cmd.Parameters.Add("ChipGrNr", PsqlDbType.Decimal).Value = (Decimal)iChipGrNr;
            }
            else
            {
                // For UPDATE the number comes last, because it binds to the WHERE placeholder.
                // This is why ChipGrNr is added at different points in the two branches.
                sSQL = "UPDATE " + formKACGSQL.help.DB_NameEX_CD + "kacgsql SET cgname = ?, cgpreiskat = ?, cgbenutzerkat = ?, cgkostenstellennr = ? WHERE cgnr = ?";
                this.cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
            }

            cmd.Parameters.Add("Bezeichnung", PsqlDbType.VarChar, 60).Value = tbBezeichnung.Text;
            cmd.Parameters.Add("Preiskat", PsqlDbType.Decimal).Value = decimal.Parse(xtbPreiskat.Text);
            cmd.Parameters.Add("Benutzerkat", PsqlDbType.Decimal).Value = decimal.Parse(xtbBenutzerkat.Text);
            cmd.Parameters.Add("KostenstellenNr", PsqlDbType.Decimal).Value = decimal.Parse(xtbKostenstNr.Text);

            if (bNeuanlage)
                cmd.Parameters.Add("Filler", PsqlDbType.VarChar).Value = string.Empty;
            else
                cmd.Parameters.Add("ChipGrNr", PsqlDbType.Decimal).Value = (Decimal)iChipGrNr;


            try
            {
                cmd.ExecuteNonQuery();

                // Centres the save image on the form, then keeps it on the primary screen. For
                // example, with a 1920-pixel-wide screen, an image that would cross the right edge
                // is moved so that its left edge sits at screen X 1792.
                pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
                pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;

                int ScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                int ScreenHeight = Screen.PrimaryScreen.Bounds.Height;

                if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > ScreenWidth)
                {
                    pictureBoxSave.Left = this.PointToClient(new Point(ScreenWidth - pictureBoxSave.Width, 0)).X;
                }
                if (this.PointToScreen(pictureBoxSave.Location).X < 0)
                {
                    pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
                }

                if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > ScreenHeight)
                {
                    pictureBoxSave.Top = this.PointToClient(new Point(0, ScreenHeight - pictureBoxSave.Height)).Y;
                }
                if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
                {
                    pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
                }

                pictureBoxSave.Visible = true;
                pictureBoxSave.BringToFront();
                // DoEvents makes the image paint before the short sleep, and again after it is
                // hidden, so that it visibly flashes.
                Application.DoEvents();
                Thread.Sleep(100);
                pictureBoxSave.Visible = false;
                Application.DoEvents();

                // After an insert, the list is told which row to select, and the form switches to
                // edit mode, which locks the new number.
                if (bNeuanlage)
                {
                    formKACGSQL.iNewRow = Convert.ToInt32(this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, ""));
                    SetToStatusBearbeiten(Convert.ToInt32(this.xtbChipGrNr.Text.Replace(formKACGSQL.sGroupSep, "")), false);
                }

                formKACGSQL.bRefresh = true;
            }
            catch (PsqlException ex)
            {
                // On this error the number is reset and focused for a new attempt. Any other PSQL
                // error is only shown to the user.
                if (ex.Number == -4994) // 'key_violation
                {
                    formKACGSQL.help.log.Show_MessageBox(clsKalog.enumTabellen.kacgsql, "Chipgruppen-Nr bereits vergeben!", MessageBoxButtons.OK);
                    this.xtbChipGrNr.Text = "0";
                    this.xtbChipGrNr.Focus();
                    return;
                }
                else
                    formKACGSQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Clears every text field in the group box, numeric ones included. Formatting is left to
        /// the caller.
        /// </summary>
        private void Felder_leeren()
        {
            foreach (Control ctl in uGroupBox1.Controls)
            {
                if (ctl is TextBox)
                    (ctl as TextBox).Text = string.Empty;

                if (ctl is XTextBox.XTextBox)
                    (ctl as XTextBox.XTextBox).Text = string.Empty;
            }
        }

        private void btnSchliessen_Click(System.Object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Releases the lock only when a record number is set, that is, in edit mode. The window
        /// position and size are stored in all cases.
        /// </summary>
        private void formKACGSQLdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (this.iChipGrNr > 0)
                    formKACGSQL.help.kalock.Delete_lock(iChipGrNr.ToString(), kalock.clsKalock.enumTabellen.kacgsql);
            }
            catch (PsqlException ex)
            {
                formKACGSQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKACGSQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kacgsql, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // position/grösse speichern
                formKACGSQL.help.SetWindowStateLocationSize(false, this._form, this);
            }
        }

        /// <summary>
        /// Coordinates select-all between Enter and MouseUp. Focus gained by keyboard selects
        /// everything at once. Focus gained by mouse waits for the first MouseUp, so the click does
        /// not cancel the selection. Leave resets the flag.
        /// </summary>
        private bool bAlreadyFocused;
        private void textBox_Leave(object sender, EventArgs e)
        {
            bAlreadyFocused = false;

            // Leaving the number field is the point where a duplicate number is detected, before
            // any save is attempted.
            if (sender == this.xtbChipGrNr) this.ChipGrNr_pruefen();
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            // A mouse button is still down during a click-in, so that case is left to
            // textBox_MouseUp.
            if (Control.MouseButtons == MouseButtons.None)
            {
                (sender as TextBox).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Selects all only on the first click after entering, and only if the user did not
            // drag a selection. Later clicks place the caret normally.
            if (!bAlreadyFocused && (sender as TextBox).SelectionLength == 0)
            {
                bAlreadyFocused = true;
                (sender as TextBox).SelectAll();
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // After PageUp or PageDown has reloaded the fields, the focused box selects its new
            // text again.
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                (sender as TextBox).SelectAll();
            }
        }



    }
}
