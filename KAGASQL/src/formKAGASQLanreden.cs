/*
 * Lists the salutation table in a grid and edits one record at a time in a side panel, writing
 * through the parent form's shared PSQL command. UltraGrid1_refresh reloads the grid from
 * kagasqlanreden and runs after each insert, update and delete. After a save, the save paths
 * reactivate the touched row, set formKAGASQL.bRefresh and flash a save picture. Editing first
 * confirms the record with a Btrieve GetEqual read and then takes a kalock lock, which is deleted
 * when the edit is saved, cancelled or the window closes. Neu and Bearbeiten switch between start
 * and save by their caption, and Enter in the grid or an input field routes into those same
 * handlers. Deleting is refused while any kagasql card still uses the ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinScrollBar;
using Pervasive.Data.SqlClient;
using kahelp;
using kalog;
using kalock;
using XTextBox;
using Table = kahelp.clsKahelp.Table;

namespace KAGASQL
{
    /// <summary>
    /// Window for the salutation table (ID, letter-header form, letter greeting). It reuses the
    /// parent form's command and adapter, so every query here overwrites CommandText and clears
    /// Parameters before use.
    /// </summary>
    public class formKAGASQLanreden : Form
    {
        /// <summary>
        /// Scratch holder for the statement about to run. Each method assigns it before copying it
        /// into cmd.CommandText, so no value is carried from one query to the next.
        /// </summary>
        private string sSQL;
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        /// <summary>
        /// The one table bound to ultraGrid1. It is refilled in place by UltraGrid1_refresh and
        /// emptied in FormClosing.
        /// </summary>
        private DataTable tbl;
        /// <summary>
        /// Used only by the reference check in btnLoeschen_Click. It must be closed before cmd runs
        /// another statement.
        /// </summary>
        private PsqlDataReader _dr;
        /// <summary>
        /// Parent window. It supplies cmd and _da, decides the border style in Shown, is hidden
        /// once this form appears, and is passed to SetWindowStateLocationSize on closing.
        /// </summary>
        formKAGASQL _form;
        /// <summary>
        /// ID of the record that the edit path locked. It is set only in btnBearbeiten_Click and
        /// keeps its value after the edit ends. Save, cancel, new-save and closing all pass it to
        /// Delete_lock.
        /// </summary>
        private string sAnredeID;
        private bool bExit;
        /// <summary>
        /// Save picture borrowed from formKAGASQL in the constructor and shown briefly by
        /// SpeichernGrafischAnzeigen.
        /// </summary>
        PictureBox pictureBoxSave;

        private UltraGroupBox ultraGroupBox1;
        private Label label1;
        private TextBox tbBriefanrede;
        private Label label3;
        private Label label2;
        private TextBox tbBriefkopf;
        /// <summary>
        /// Read-only grid bound to tbl. Its column order ID, Briefkopf, Briefanrede is what every
        /// Cells[0..2] access in this form relies on.
        /// </summary>
        private UltraGrid ultraGrid1;
        /// <summary>
        /// ID input. The designer sets it to upper case, no spaces and MaxLength 2, matching the
        /// Char(2) key parameters.
        /// </summary>
        private XTextBox.XTextBox xtbID;
        private Button btnBearbeiten;
        private Button btnAbbrechen;
        private Button btnLoeschen;
        private Button btnNeu;
        private Button btnSchliessen;
        private System.ComponentModel.IContainer components = null;


        public formKAGASQLanreden(formKAGASQL form)
        {
            _form = form;
            // cmd and _da are shared with the parent form, so any parameters left on them from
            // another query must be cleared before each use here.
            cmd = _form.cmd;
            _da = _form._da;
            // The table is created before the first refresh, which fills it.
            tbl = new DataTable();

            // Must run before UltraGrid1_refresh, because the refresh assigns
            // ultraGrid1.DataSource.
            InitializeComponent();

            sAnredeID = string.Empty;
            bExit = false;

            // Loads the grid in the constructor, so rows exist before Load and Shown run.
            UltraGrid1_refresh();

            // pictureBoxSave is a static control on formKAGASQL. Adding it to this form's Controls
            // moves it out of any earlier parent, because a WinForms control has only one parent.
            pictureBoxSave = formKAGASQL.pictureBoxSave;
            this.Controls.Add(pictureBoxSave);

        }

        /// <summary>
        /// Replaces the designer title with one chosen by the parent's static bSB_Modus flag.
        /// </summary>
        private void formKAGASQLanreden_Load(object sender, EventArgs e)
        {
            Text = (formKAGASQL.bSB_Modus ? "Kundenkartei" : "Gästekartei") + " - Tabelle Anreden";
        }

        private void formKAGASQLanreden_Shown(object sender, EventArgs e)
        {
            // Changing FormBorderStyle can resize the window, so the size is saved first and
            // restored afterwards.
            Size s = Size;
            FormBorderStyle = _form.bAufrufAusBoniersystem ? FormBorderStyle.None : FormBorderStyle.Sizable;
            Size = s;
            // The parent is hidden only after this window is on screen. Nothing in this form shows
            // it again.
            _form.Hide();

            if (bExit)
                this.Close();
        }

        /// <summary>
        /// Two-phase handler. The first click validates the row, locks it and opens Briefkopf and
        /// Briefanrede for input. The second click writes them back with an UPDATE keyed on the
        /// unchanged ID.
        /// </summary>
        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            // The button text doubles as the mode flag: "Bearbeiten" starts an edit and
            // "Speichern" saves it. Changing either caption breaks this switch.
            if (((Button)sender).Text == "Bearbeiten")
            {
                // The null test runs first, so Index is never read on a missing row. Both cases
                // get the same prompt.
                if (ultraGrid1.ActiveRow == null || ultraGrid1.ActiveRow.Index < 0)
                {
                    formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAGASQLANREDEN, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }

                // Cell 0 is the trimmed ID column, following the column order of the SELECT in
                // UltraGrid1_refresh.
                sAnredeID = ultraGrid1.ActiveRow.Cells[0].Value.ToString();

                try
                {
                    // GetEqual on the key confirms the record still exists before it is locked. A
                    // non-zero status means it is gone, and the grid is reloaded.
                    formKAGASQL.help.BtrvRec[(clsKahelp.Table)Table.kagasqlanreden]["anredeid"] = sAnredeID;
                    if (formKAGASQL.help.BtrvRec[(clsKahelp.Table)Table.kagasqlanreden].Read(BtLib.Operation.GetEqual) != 0)
                    {
                        formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAGASQLANREDEN, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                        UltraGrid1_refresh();
                        return;
                    }
                }
                catch (BtLib.Exception bt)
                {
                    formKAGASQL.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAGASQLANREDEN, bt, MessageBoxButtons.OK);
                    return;
                }
                catch (System.Exception ex)
                {
                    formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
                    return;
                }

                // The key is set again just before locking. The lock is requested only after the
                // GetEqual read found the record, so a missing ID never gets locked.
                formKAGASQL.help.BtrvRec[(clsKahelp.Table)Table.kagasqlanreden]["anredeid"] = sAnredeID;
                // If the lock is refused, the method returns and the form stays in browse mode.
                if (!formKAGASQL.help.kalock.Try_insert_lock(sAnredeID, clsKalock.enumTabellen.KAGASQLANREDEN, true)) return;

                ((Button)sender).Text = "Speichern";
                // Disabling Neu and Löschen leaves Bearbeiten as the only target of Enter in
                // xtb_KeyDown while editing. Abbrechen becomes the way out.
                btnNeu.Enabled = false;
                btnLoeschen.Enabled = false;
                btnAbbrechen.Enabled = true;
                // xtbID stays disabled while editing because the ID is the key in the UPDATE's
                // WHERE clause.
                tbBriefkopf.Enabled = true;
                tbBriefanrede.Enabled = true;
                ultraGrid1.Enabled = false;

                // The inputs are filled from the grid row's trimmed values, not from the Btrieve
                // record that was just read.
                xtbID.Text = ultraGrid1.ActiveRow.Cells[0].Value.ToString();
                tbBriefkopf.Text = ultraGrid1.ActiveRow.Cells[1].Value.ToString();
                tbBriefanrede.Text = ultraGrid1.ActiveRow.Cells[2].Value.ToString();

                tbBriefkopf.Focus();
            }
            else
            {
                // A missing ID or greeting only moves focus. The form stays in save mode and the
                // lock stays held. These checks use no Trim, so a text of blanks counts as filled
                // here, and Briefkopf may be empty.
                if (xtbID.Text == string.Empty)
                {
                    xtbID.Focus();
                }
                else
                {
                    if (tbBriefanrede.Text == string.Empty)
                    {
                        tbBriefanrede.Focus();
                    }
                    else
                    {
                        // The ? placeholders are positional, so the parameters must be added in
                        // the order briefkopf, briefanrede, anredeid.
                        sSQL = "UPDATE " + formKAGASQL.help.DB_NameEX_GA + "kagasqlanreden " +
                                  "SET briefkopf = ?, briefanrede = ? " +
                                  "WHERE anredeid = ?";

                        try
                        {
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            cmd.Parameters.Add("briefkopf", PsqlDbType.Char, 60).Value = tbBriefkopf.Text;
                            cmd.Parameters.Add("briefanrede", PsqlDbType.Char, 60).Value = tbBriefanrede.Text;
                            // The ID is at most 2 characters, which matches xtbID.MaxLength.
                            cmd.Parameters.Add("anredeid", PsqlDbType.Char, 2).Value = xtbID.Text;
                            cmd.ExecuteNonQuery();

                            // The reload replaces every grid row, which drops the active row. The
                            // loop below restores it by ID.
                            UltraGrid1_refresh();

                            // Finds the saved row again after the reload. The IDs compare equal
                            // because both come from the RTRIM'd grid values.
                            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                            {
                                if (ultraGrid1.Rows[i].Cells[0].Value.ToString() == sAnredeID)
                                {
                                    ultraGrid1.Rows[i].Activate();
                                    break;
                                }
                            }
                            // Set only after the UPDATE and reload succeeded. An exception jumps
                            // past it.
                            formKAGASQL.bRefresh = true;

                            SpeichernGrafischAnzeigen();
                        }
                        catch (PsqlException ex)
                        {
                            formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
                        }
                        catch (System.Exception ex)
                        {
                            formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
                        }
                        finally
                        {
                            ((Button)sender).Text = "Bearbeiten";
                            // The finally block runs whether the UPDATE succeeded or threw. The
                            // form therefore always returns to browse mode with cleared fields and
                            // the lock deleted, and after a failed save the typed text is gone.
                            Change_Controls_enabled(false);

                            btnNeu.Enabled = true;
                            btnLoeschen.Enabled = true;
                            btnAbbrechen.Enabled = false;

                            formKAGASQL.help.kalock.Delete_lock(sAnredeID, clsKalock.enumTabellen.KAGASQLANREDEN);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Two-phase handler. The first click opens all three inputs empty. The second click
        /// inserts them as a new row, with no lock involved.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            // Uses the same caption-as-mode pattern as Bearbeiten: "Neu" starts an entry and
            // "Speichern" inserts it.
            if (((Button)sender).Text == "Neu")
            {
                ((Button)sender).Text = "Speichern";
                btnBearbeiten.Enabled = false;
                btnLoeschen.Enabled = false;
                btnAbbrechen.Enabled = true;

                // This only enables the inputs. They were cleared when the previous mode ended
                // through Change_Controls_enabled(false).
                Change_Controls_enabled(true);
                xtbID.Focus();
            }
            else
            {
                // Input of only blanks counts as empty. The field is cleared so the user starts
                // over.
                if (xtbID.Text.Trim() == string.Empty)
                {
                    xtbID.Text = string.Empty;
                    xtbID.Focus();
                }
                else if (tbBriefanrede.Text.Trim() == string.Empty)
                {
                    tbBriefanrede.Text = string.Empty;
                    tbBriefanrede.Focus();
                }
                else
                {
                    // Set only on the duplicate-ID error. The finally block reads it to decide
                    // whether the entry form closes.
                    bool bID_reset = false;

                    // The filler column name comes from BtrvFiller, and the fourth placeholder
                    // receives an empty string.
                    sSQL = "INSERT INTO " + formKAGASQL.help.DB_NameEX_GA + "kagasqlanreden (anredeid, briefkopf, briefanrede, " +
                              formKAGASQL.help.BtrvFiller[(clsKahelp.Table)Table.kagasqlanreden] + ") VALUES (?, ?, ?, ?)";
                    try
                    {
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        // The ID is sent without Trim. xtbID rejects spaces, so its text is
                        // already trimmed.
                        cmd.Parameters.Add("anredeid", PsqlDbType.Char, 2).Value = xtbID.Text;
                        cmd.Parameters.Add("briefkopf", PsqlDbType.Char, 60).Value = tbBriefkopf.Text;
                        cmd.Parameters.Add("briefanrede", PsqlDbType.Char, 60).Value = tbBriefanrede.Text;
                        // Unlike the other three, this parameter is given no size.
                        cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = string.Empty;
                        cmd.ExecuteNonQuery();

                        UltraGrid1_refresh();

                        // xtbID still holds the new ID here, because the fields are cleared only
                        // in the finally block that follows.
                        for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                        {
                            // xtbID forces upper case and rejects spaces, so its text matches the
                            // trimmed ID in the grid.
                            if (ultraGrid1.Rows[i].Cells[0].Value.ToString() == xtbID.Text)
                            {
                                ultraGrid1.Rows[i].Activate();
                                break;
                            }
                        }
                        // Reached only when the INSERT and reload both succeeded.
                        formKAGASQL.bRefresh = true;

                        SpeichernGrafischAnzeigen();
                    }
                    catch (PsqlException ex)
                    {
                        // Error number -4994 is the case this code reports as "ID bereits
                        // vorhanden". bID_reset then keeps the entry open.
                        if (ex.Number == -4994)
                        {
                            bID_reset = true;
                            formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAGASQLANREDEN, "ID bereits vorhanden", MessageBoxButtons.OK);
                            xtbID.Focus();
                            xtbID.SelectAll();
                        }
                        else
                        {
                            formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
                    }
                    finally
                    {
                        // After a duplicate ID, the form stays in save mode with all fields
                        // intact, so only the ID needs correcting.
                        if (!bID_reset)
                        {
                            ((Button)sender).Text = "Neu";
                            Change_Controls_enabled(false);

                            btnBearbeiten.Enabled = true;
                            btnLoeschen.Enabled = true;
                            btnAbbrechen.Enabled = false;

                            formKAGASQL.help.kalock.Delete_lock(sAnredeID, clsKalock.enumTabellen.KAGASQLANREDEN);
                        }
                        else
                        {
                            bID_reset = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resets both modes because this button cancels either an edit or a new entry. It also
        /// releases the lock held on sAnredeID.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            btnBearbeiten.Text = "Bearbeiten";
            btnBearbeiten.Enabled = true;
            btnNeu.Text = "Neu";
            btnNeu.Enabled = true;
            btnLoeschen.Enabled = true;
            btnAbbrechen.Enabled = false;

            // Clearing the inputs discards any typed text. Nothing is written to the database on
            // this path.
            Change_Controls_enabled(false);
            formKAGASQL.help.kalock.Delete_lock(sAnredeID, clsKalock.enumTabellen.KAGASQLANREDEN);
        }

        /// <summary>
        /// Deletes the active row unless a card in kagasql still refers to its ID.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // Takes the ID from the active row and runs two statements on cmd: a reference check
            // against kagasql, then the DELETE.
            int i;

            // A null ActiveRow throws here, and the catch turns that into the prompt to select a
            // row. An index below zero returns silently.
            try
            {
                i = ultraGrid1.ActiveRow.Index;
                if (i < 0)
                    return;
            }
            catch
            {
                formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAGASQLANREDEN, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            // This local variable hides the sAnredeID field, so the ID used for edit locks is left
            // untouched.
            string sAnredeID = ultraGrid1.Rows[i].Cells[0].Value.ToString();
            string sAnredeKurz_Text = ultraGrid1.Rows[i].Cells[1].Value.ToString();

            // The confirmation shows the letter-header text from cell 1, not the ID.
            DialogResult dlg = formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAGASQLANREDEN, "Anrede '" + sAnredeKurz_Text + "' löschen?", MessageBoxButtons.YesNo);
            // Any answer other than No goes on to the reference check.
            if (dlg == DialogResult.No)
                return;

            try
            {
                // Any single card using this ID is enough to block the delete.
                sSQL = "SELECT gasqlkurz FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasql WHERE gasqlanrede = ?";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("gasqlanrede", PsqlDbType.Char, 2).Value = sAnredeID;
                _dr = cmd.ExecuteReader();
                // The result of Read is not used. HasRows alone tells whether any card matched,
                // and that holds even when the query returns nothing.
                _dr.Read();

                if (_dr.HasRows)
                {
                    formKAGASQL.help.log.Show_MessageBox(clsKalog.enumTabellen.KAGASQLANREDEN, "Die Anrede '" + sAnredeKurz_Text + "' kann nicht gelöscht werden,\nda sie in einem bestehenden Datensatz verwendet wird.", MessageBoxButtons.OK);
                    // The reader is closed on both paths before cmd is reused for the DELETE.
                    _dr.Close();
                    return;
                }
                _dr.Close();

                sSQL = "DELETE " + formKAGASQL.help.DB_NameEX_GA + "kagasqlanreden " +
                       "WHERE anredeid = ?";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.Parameters.Add("anredeid", PsqlDbType.Char, 2).Value = sAnredeID;
                cmd.ExecuteNonQuery();

                // Unlike the save paths, a delete reactivates no row, sets no bRefresh and shows
                // no save picture.
                UltraGrid1_refresh();
            }
            catch (PsqlException ex)
            {
                // An error from either statement lands here. The grid is not reloaded on this
                // path.
                formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Flashes the save picture centred on the form, kept on the primary screen, for about 100
        /// ms. Example: a form 1008 wide and a picture 100 wide give Left = 504 - 50 = 454.
        /// </summary>
        private void SpeichernGrafischAnzeigen()
        {
            pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
            pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;

            // The limits used below are 0..Width and 0..Height of the primary screen's bounds.
            int iWidthRight = Screen.PrimaryScreen.Bounds.Width;
            int iHeightBelow = Screen.PrimaryScreen.Bounds.Height;

            // The right edge is clamped before the left edge, so a picture wider than the screen
            // ends up at the left edge. Bottom and top are handled the same way.
            if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iWidthRight)
            {
                // PointToClient turns the wanted screen x into form coordinates. Example: with a
                // screen 1920 wide and a picture 100 wide, the target screen x is 1820, which is
                // then converted to a client Left.
                pictureBoxSave.Left = this.PointToClient(new Point(iWidthRight - pictureBoxSave.Width, 0)).X;
            }
            if (this.PointToScreen(pictureBoxSave.Location).X < 0)
            {
                pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
            }
            if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iHeightBelow)
            {
                pictureBoxSave.Top = this.PointToClient(new Point(0, iHeightBelow - pictureBoxSave.Height)).Y;
            }
            if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
            {
                pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
            }

            // The picture was added to Controls after the designer controls, which puts it behind
            // the grid in z-order. BringToFront lifts it above the grid and the group box.
            pictureBoxSave.Visible = true;
            pictureBoxSave.BringToFront();
            // DoEvents lets the picture paint before Sleep blocks the UI thread. The second
            // DoEvents repaints once the picture is hidden.
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            pictureBoxSave.Visible = false;
            Application.DoEvents();
        }

        /// <summary>
        /// true enables all three inputs and locks the grid. false clears and disables them and
        /// unlocks the grid.
        /// </summary>
        private void Change_Controls_enabled(bool Eingabe_ermoeglichen)
        {
            // The edit path does not use the true branch. It enables only Briefkopf and
            // Briefanrede itself and keeps xtbID locked.
            if (Eingabe_ermoeglichen)
            {
                xtbID.Enabled = true;
                tbBriefkopf.Enabled = true;
                tbBriefanrede.Enabled = true;
                ultraGrid1.Enabled = false;
            }
            else
            {
                // Clearing here is what leaves the inputs empty for the next Neu or Bearbeiten.
                xtbID.Text = string.Empty;
                xtbID.Enabled = false;
                tbBriefkopf.Text = string.Empty;
                tbBriefkopf.Enabled = false;
                tbBriefanrede.Text = string.Empty;
                tbBriefanrede.Enabled = false;
                ultraGrid1.Enabled = true;
            }
        }

        /// <summary>
        /// Called from the constructor, after each successful save or delete, and when GetEqual no
        /// longer finds the record to be edited. Errors are shown in a message box and the method
        /// returns normally.
        /// </summary>
        private void UltraGrid1_refresh()
        {
            try
            {
                // RTRIM strips the padding from the fixed-width Char columns. The column order ID,
                // Briefkopf, Briefanrede is what Cells[0], [1] and [2] rely on.
                sSQL = "SELECT RTRIM(anredeid) AS ID, RTRIM(briefkopf) AS Briefkopf, RTRIM(briefanrede) AS Briefanrede FROM " + formKAGASQL.help.DB_NameEX_GA + "kagasqlanreden ORDER BY anredeid";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // The adapter's SelectCommand is pointed at the shared cmd just before Fill, so
                // Fill runs the SELECT set above.
                _da.SelectCommand = cmd;
                // Fill appends to existing rows, so the table is cleared first to avoid
                // duplicates.
                tbl.Clear();
                // If Fill throws after Clear, the grid is left showing an empty table until the
                // next successful refresh.
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;
            }
            catch (PsqlException ex)
            {
                formKAGASQL.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                formKAGASQL.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAGASQLANREDEN, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Enter in an input field saves in whichever mode is open. In edit mode only Bearbeiten is
        /// enabled, and in new mode only Neu.
        /// </summary>
        private void xtb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (btnBearbeiten.Enabled)
                {
                    // The real button is passed as sender, because both click handlers cast sender
                    // to Button and branch on its caption.
                    btnBearbeiten_Click(btnBearbeiten, new System.EventArgs());
                }
                else if (btnNeu.Enabled)
                {
                    btnNeu_Click(btnNeu, new System.EventArgs());
                }
                else
                {
                }
            }
        }

        private void formKAGASQLanreden_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Empties the bound table before the lock is released and the window settings are
            // passed on.
            tbl.Clear();
            // Releases any lock on sAnredeID, so closing the window mid-edit does not leave the
            // record locked.
            formKAGASQL.help.kalock.Delete_lock(sAnredeID, clsKalock.enumTabellen.KAGASQLANREDEN);

            formKAGASQL.help.SetWindowStateLocationSize(false, _form, this);
        }

        #region Buttons & Co.

        private void uBtnSchliessen_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so closing by this button also releases the lock and
            // clears the table.
            this.Close();
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The customizer is reached through a static property, so these captions apply to
            // every UltraGrid in the process.
            Infragistics.Shared.ResourceCustomizer rc = Infragistics.Win.UltraWinGrid.Resources.Customizer;

            // Beschriftungen im UltraGrid ändern
            rc.SetCustomizedString("ColumnChooserButtonToolTip", "Spalten-Auswahl");
            rc.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Filter-Kriterium löschen für \"{0}\"");
            rc.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");
            rc.SetCustomizedString("GroupByButtonToolTip", "Sortierung umkehren");
            rc.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Enthält");
            rc.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");
            rc.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            rc.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
            rc.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");
            rc.SetCustomizedString("RowFilterDropDownAllItem", "ALLE");
            rc.SetCustomizedString("RowFilterDropDownCustomItem", "Erweiterter Filter");
            rc.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            rc.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");
        }

        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // The column chooser is always suppressed, even though the row selector header offers
            // its button.
            e.Cancel = true;
        }

        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The grid is disabled in both input modes, so this runs only in browse mode, where
            // the caption is still Bearbeiten and the call starts an edit.
            btnBearbeiten_Click(btnBearbeiten, new System.EventArgs());
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 && ultraGrid1.ActiveRow != null)
                {
                    // Enter on a row takes the same path as a double-click, which starts an edit.
                    ultraGrid1_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGrid1.ActiveRow, RowArea.RowSelectorArea));
                }
                // Key code 46 is Delete. A null ActiveRow throws here and is swallowed by the
                // empty catch.
                if (e.KeyValue == 46 && btnLoeschen.Enabled && ultraGrid1.ActiveRow.Index > -1)
                {
                    // Enter and Delete are handled independently, so one key press triggers at
                    // most the path matching its key code.
                    btnLoeschen_Click(btnLoeschen, new System.EventArgs());
                    return;
                }
            }
            catch
            {
            }
        }
        #endregion Buttons & Co.

        /// <summary>
        /// Disposes the designer container and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: the grid on the left, the input panel with the four buttons on
        /// the right, and Schließen at the bottom. It also wires xtb_KeyDown to all three inputs
        /// and sets the designer defaults of disabled inputs and a disabled Abbrechen that browse
        /// mode expects. Briefkopf and Briefanrede accept 30 characters, while their parameters are
        /// declared with size 60.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formKAGASQLanreden));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            ScrollBarLook scrollBarLook1 = new ScrollBarLook();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.btnAbbrechen = new Button();
            this.btnLoeschen = new Button();
            this.btnNeu = new Button();
            this.btnBearbeiten = new Button();
            this.xtbID = new XTextBox.XTextBox();
            this.label1 = new Label();
            this.tbBriefanrede = new TextBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.tbBriefkopf = new TextBox();
            this.ultraGrid1 = new UltraGrid();
            this.btnSchliessen = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            //
            // ultraGroupBox1
            //
            this.ultraGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.ultraGroupBox1.Controls.Add(this.btnAbbrechen);
            this.ultraGroupBox1.Controls.Add(this.btnLoeschen);
            this.ultraGroupBox1.Controls.Add(this.btnNeu);
            this.ultraGroupBox1.Controls.Add(this.btnBearbeiten);
            this.ultraGroupBox1.Controls.Add(this.xtbID);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.tbBriefanrede);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.tbBriefkopf);
            this.ultraGroupBox1.Location = new Point(502, 16);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(490, 582);
            this.ultraGroupBox1.TabIndex = 1;
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.Enabled = false;
            this.btnAbbrechen.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAbbrechen.Location = new Point(326, 179);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(100, 31);
            this.btnAbbrechen.TabIndex = 9;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            //
            // btnLoeschen
            //
            this.btnLoeschen.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.Location = new Point(220, 179);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new Size(100, 31);
            this.btnLoeschen.TabIndex = 8;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            //
            // btnNeu
            //
            this.btnNeu.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnNeu.Location = new Point(114, 179);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new Size(100, 31);
            this.btnNeu.TabIndex = 7;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            //
            // btnBearbeiten
            //
            this.btnBearbeiten.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnBearbeiten.Location = new Point(8, 179);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new Size(100, 31);
            this.btnBearbeiten.TabIndex = 6;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.UseVisualStyleBackColor = true;
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            //
            // xtbID
            //
            this.xtbID.AcceptMinus = false;
            this.xtbID.AcceptSpaces = false;
            this.xtbID.BackColor = SystemColors.Window;
            this.xtbID.CharacterCasing = CharacterCasing.Upper;
            this.xtbID.DigitsDecimal = 0;
            this.xtbID.DigitsPredecimal = 1;
            this.xtbID.Enabled = false;
            this.xtbID.ErlaubteSonderzeichen = ((List<char>)(resources.GetObject("xtbID.ErlaubteSonderzeichen")));
            this.xtbID.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xtbID.ForeColor = Color.FromArgb(53, 79, 112);
            this.xtbID.FormateNumericOnLeave = true;
            this.xtbID.InsertMode = XTextBox.XTextBox.enumInsertMode.Insert;
            this.xtbID.Location = new Point(8, 52);
            this.xtbID.MaxLength = 2;
            this.xtbID.Name = "xtbID";
            this.xtbID.NumericAcceptStringEmpty = false;
            this.xtbID.ShortcutsEnabled = false;
            this.xtbID.ShowGroupSeparator = true;
            this.xtbID.Size = new Size(53, 22);
            this.xtbID.Suppress_0_Values = false;
            this.xtbID.TabIndex = 1;
            this.xtbID.KeyDown += new KeyEventHandler(this.xtb_KeyDown);
            //
            // label1
            //
            this.label1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.FromArgb(53, 79, 112);
            this.label1.Location = new Point(5, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(23, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "ID";
            //
            // tbBriefanrede
            //
            this.tbBriefanrede.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbBriefanrede.Enabled = false;
            this.tbBriefanrede.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbBriefanrede.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbBriefanrede.Location = new Point(8, 140);
            this.tbBriefanrede.MaxLength = 30;
            this.tbBriefanrede.Name = "tbBriefanrede";
            this.tbBriefanrede.Size = new Size(474, 22);
            this.tbBriefanrede.TabIndex = 5;
            this.tbBriefanrede.KeyDown += new KeyEventHandler(this.xtb_KeyDown);
            //
            // label3
            //
            this.label3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = Color.FromArgb(53, 79, 112);
            this.label3.Location = new Point(8, 120);
            this.label3.Name = "label3";
            this.label3.Size = new Size(143, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Anrede Briefanrede";
            //
            // label2
            //
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.FromArgb(53, 79, 112);
            this.label2.Location = new Point(8, 76);
            this.label2.Name = "label2";
            this.label2.Size = new Size(124, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Anrede Briefkopf";
            //
            // tbBriefkopf
            //
            this.tbBriefkopf.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.tbBriefkopf.Enabled = false;
            this.tbBriefkopf.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.tbBriefkopf.ForeColor = Color.FromArgb(53, 79, 112);
            this.tbBriefkopf.Location = new Point(8, 96);
            this.tbBriefkopf.MaxLength = 30;
            this.tbBriefkopf.Name = "tbBriefkopf";
            this.tbBriefkopf.Size = new Size(474, 22);
            this.tbBriefkopf.TabIndex = 3;
            this.tbBriefkopf.KeyDown += new KeyEventHandler(this.xtb_KeyDown);
            //
            // ultraGrid1
            //
            this.ultraGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            appearance1.BackColor = Color.White;
            appearance1.ForeColor = Color.FromArgb(53, 79, 112);
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = Color.FromArgb(251, 230, 148);
            appearance2.BackColor2 = Color.FromArgb(238, 149, 21);
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.None;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance3.BackColor = Color.FromArgb(89, 135, 214);
            appearance3.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = Color.White;
            appearance3.ThemedElementAlpha = Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance4.BackColor = Color.FromArgb(231, 235, 239);
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = RowFilterAction.HideFilteredOutRows;
            appearance5.BackColor = Color.FromArgb(89, 135, 214);
            appearance5.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance5.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance6.BackColor = Color.FromArgb(251, 230, 148);
            appearance6.BackColor2 = Color.FromArgb(238, 149, 21);
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            scrollBarLook1.ShowMinMaxButtons = DefaultableBoolean.True;
            scrollBarLook1.ViewStyle = ScrollBarViewStyle.Office2007;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.Scrollbars = Scrollbars.Horizontal;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new Point(16, 16);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(470, 582);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.KeyDown += new KeyEventHandler(this.ultraGrid1_KeyDown);
            //
            // btnSchliessen
            //
            this.btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSchliessen.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new Point(876, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new Size(120, 53);
            this.btnSchliessen.TabIndex = 2;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.uBtnSchliessen_Click);
            //
            // formKAGASQLanreden
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(231, 235, 239);
            this.ClientSize = new Size(1008, 730);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGrid1);
            this.ForeColor = Color.FromArgb(53, 79, 112);
            this.MinimumSize = new Size(1000, 180);
            this.Name = "formKAGASQLanreden";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Gästekartei - Tabelle Anreden";
            this.FormClosing += new FormClosingEventHandler(this.formKAGASQLanreden_FormClosing);
            this.Load += new System.EventHandler(this.formKAGASQLanreden_Load);
            this.Shown += new System.EventHandler(this.formKAGASQLanreden_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
