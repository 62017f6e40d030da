/*
 * Maintains the article groups in kaargrsql, each with a number, a name and an article number
 * range, shown in a grid and edited in a panel beside it. The Bearbeiten and Neu buttons switch
 * between idle and save mode by their Text, and Change_Controls_enabled toggles the fields and the
 * grid to match. Every save runs Eingabe_pruefen first, which also rejects ranges that overlap
 * another group, then writes through the command and adapter borrowed from formOBROVIK, reloads
 * the grid and sets formOBROVIK.bRefresh. Editing takes a kalock lock on the group number kept in
 * iNr, which save, cancel and closing release. Ausgabe prints the group list as a Stimulsoft
 * report to the screen or a printer.
 */
namespace OBROVIK
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinScrollBar;
    using kahelp;
    using kalock;
    using kalog;
    using Pervasive.Data.SqlClient;
    using OBROVIK.Properties;
    using Stimulsoft.Base;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Export;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using System.Collections.Generic;

    public class formOBROVIKgruppen : Form
    {
        /// <summary>
        /// Scratch field for the statement currently being built; each method overwrites it before
        /// use.
        /// </summary>
        private string sSQL;
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataTable tbl;
        /// <summary>
        /// Kept as a field so the finally block in Eingabe_pruefen can close the reader on every
        /// exit path.
        /// </summary>
        private PsqlDataReader _dr;
        /// <summary>
        /// Calling form: it supplies the command, the adapter and the call source, and it is hidden
        /// while this form is open.
        /// </summary>
        private formOBROVIK _form;
        private bool bExit;
        /// <summary>
        /// One flag shared by all text boxes: it records that the focused box has already had its
        /// select-all, and Leave resets it.
        /// </summary>
        private bool bAlreadyFocused;
        /// <summary>
        /// Group number of the last edit or delete. It is the key for the UPDATE and for every
        /// kalock call, and keeps its value after the action ends.
        /// </summary>
        private int iNr = 0;

        private IContainer components = null;
        private UltraGroupBox ultraGroupBox1;
        private XTextBox.XTextBox xtbNrVon;
        private Label label1;
        private Label label2;
        private TextBox tbBezeichnung;
        private UltraGrid ultraGrid1;
        private XTextBox.XTextBox xtbNr;
        private Label label4;
        private XTextBox.XTextBox xtbNrBis;
        private Label label3;
        private UltraGroupBox uGroupBoxAusgabe;
        private RadioButton rbAusgabeDrucker;
        private RadioButton rbAusgabeBildschirm;
        private Label lblAusgabe;
        private Button btnAbbrechen;
        private Button btnLoeschen;
        private Button btnNeu;
        private Button btnBearbeiten;
        private Button btnSchliessen;
        private Button btnAusgabe;

        /// <summary>
        /// Save icon created in code rather than in InitializeComponent and added last to the
        /// form's controls.
        /// </summary>
        PictureBox pictureBoxSave=null;
        
        public formOBROVIKgruppen(formOBROVIK form)
        {
            // Creates ultraGrid1 and the other controls, so it must run before UltraGrid1_refresh
            // binds data to the grid.
            InitializeComponent();
            this._form = form;
            // The command and adapter belong to the calling form and are shared by every query
            // here, so each use sets CommandText and clears Parameters first.
            cmd = _form.cmd;
            _da = _form._da;
            this.tbl = new DataTable();
            this.bExit = false;
            // The grid is filled in the constructor, before Load and Shown.
            UltraGrid1_refresh();

            pictureBoxSave = new System.Windows.Forms.PictureBox();
            // Shown briefly by SpeichernGrafischAnzeigen after each successful save.
            pictureBoxSave.Visible = false;                                     // nicht sichtbar bis user speichert
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = OBROVIK.Properties.Resources.save;            // Bild SaveIcon
            pictureBoxSave.Size = new System.Drawing.Size(128, 128);            // Größe des Speichericons
            this.Controls.Add(pictureBoxSave);                                  // und zu den Controls der Form hinzufügen
        }

        #region // FormObjekt Events
        private void formOBROVIKgruppen_Load(object sender, EventArgs e)
        {
            // Standard-Ausgabeoption
            this.rbAusgabeBildschirm.Checked = true;
        }
        private void formOBROVIKgruppen_Shown(object sender, EventArgs e)
        {
            // Changing the border style changes the outer size, so the size is saved and restored
            // around it.
            System.Drawing.Size size = this.Size;
            // Opened from the Boniersystem, the form has no border or title bar; from anywhere
            // else it is resizable.
            this.FormBorderStyle = ((_form._AufrufAus == formOBROVIK.AufrufAus.Boniersystem) ? FormBorderStyle.None : FormBorderStyle.Sizable);
            this.Size = size;
            // The calling form stays hidden while this one is open.
            this._form.Hide();
        }
        #endregion
        #region // Methoden

        /// <summary>
        /// Reloads all groups, ordered by number, into the bound table. A database error or any
        /// other error is shown in a message box, and the grid keeps whatever the table then holds.
        /// </summary>
        private void UltraGrid1_refresh()
        {
            try
            {
                // RTRIM strips the trailing blanks of the fixed-length name, so the edit field and
                // the report receive the bare text.
                sSQL = "SELECT argrnr AS Nr, RTRIM(argrbez) AS Bez, argrnrvon AS Nr_von, argrnrbis AS Nr_bis " +
                    "FROM " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql ORDER BY argrnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // The same DataTable stays bound, so it is cleared before refilling to avoid
                // duplicate rows.
                tbl.Clear();
                _da.Fill(tbl);
                this.ultraGrid1.DataSource = tbl;
                // Columns 0, 2 and 3 are Nr, Nr_von and Nr_bis in the SELECT order; changing that
                // order moves the right alignment to other columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid1.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                ultraGrid1.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            catch (PsqlException ex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
            }
        }
        #endregion
        #region // Buttons

        /// <summary>
        /// Two-step handler chosen by the sender's Text. Bearbeiten checks that the active group
        /// still exists, locks it and loads it into the fields. Speichern validates the entries,
        /// updates the row and ends edit mode. Enter in a field and a grid double click also call
        /// it with btnBearbeiten as sender.
        /// </summary>
        private void btnBearbeiten_Click(object sender, EventArgs e)
        {
            // Gruppe bearbeiten  ----------------------------------------------------------------------------------------------------------------------
            if (((Button)sender).Text == "Bearbeiten")
            {
                // Index is tested as well, because a row with a negative index is treated like
                // having no selection.
                if (this.ultraGrid1.ActiveRow == null || this.ultraGrid1.ActiveRow.Index < 0)
                {
                    formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }
                else
                {
                    // aktive Row holen
                    iNr = Convert.ToInt32(ultraGrid1.ActiveRow.Cells[0].Value);

                    // Satz prüfen, ob noch vorhanden
                    try
                    {
                        // The record is looked up by argrnr with argrvk 0, the value btnNeu_Click
                        // inserts. A nonzero result means another session has deleted the group
                        // since the grid was loaded.
                        formOBROVIK.help.BtrvRec[clsKahelp.Table.kaargrsql]["argrnr"] = iNr;
                        formOBROVIK.help.BtrvRec[clsKahelp.Table.kaargrsql]["argrvk"] = 0;
                        if (formOBROVIK.help.BtrvRec[clsKahelp.Table.kaargrsql].Read(BtLib.Operation.Equal) != 0)
                        {
                            formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                            UltraGrid1_refresh();
                            return;
                        }
                    }
                    catch (BtLib.Exception ex)
                    {
                        formOBROVIK.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                        return;
                    }
                    catch (Exception ex)
                    {
                        formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                        return;
                    }

                    // bei Lock (andere Programminstanz verwendet Gruppe) nicht weitermachen
                    if (!formOBROVIK.help.kalock.Try_insert_lock(iNr.ToString(), clsKalock.enumTabellen.None_Spezial, true)) return;

                    // Controls nach Initialisierung einstellen:
                    ((Button)sender).Text = "Speichern";
                    // Only Abbrechen and Speichern stay usable while a group is open, so no other
                    // action can reuse iNr meanwhile.
                    this.btnNeu.Enabled = false;
                    this.btnLoeschen.Enabled = false;
                    this.btnAbbrechen.Enabled = true;
                    Change_Controls_enabled(true, true);

                    // Aktuellen Stand laden
                    this.xtbNr.Text = ultraGrid1.ActiveRow.Cells[0].Value.ToString();              // NR
                    // The values come from the grid cells, not from the database record just read.
                    // The number put into xtbNr is what Eingabe_pruefen uses to leave this group
                    // out of the overlap check.
                    this.tbBezeichnung.Text = ultraGrid1.ActiveRow.Cells[1].Value.ToString();      // Bezeichnung
                    this.xtbNrVon.Text = ultraGrid1.ActiveRow.Cells[2].Value.ToString();           // nr von
                    this.xtbNrBis.Text = ultraGrid1.ActiveRow.Cells[3].Value.ToString();           // nr bis

                    // Focus
                    tbBezeichnung.Focus();
                }
            }
            else
            // Gruppe speichern  ---------------------------------------------------------------------------------------------------------------
            {
                // Eingaben prüfen
                if (!Eingabe_pruefen()) return;

                // Update in SQL-Tabelle
                sSQL = "UPDATE " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql " +
                    "SET argrbez = ?, argrnrvon = ?, argrnrbis = ? " +
                    "WHERE argrnr = ?";
                // The WHERE clause uses iNr from the edit step, and the number field stays
                // disabled, so a group's number never changes through editing.
                try
                {
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("argrbez", PsqlDbType.Char).Value = tbBezeichnung.Text;
                    // The fields hold whole numbers only, for example "150" becomes 150m for the
                    // Numeric parameter.
                    cmd.Parameters.Add("argrnrvon", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrVon.Text);
                    cmd.Parameters.Add("argrnrbis", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrBis.Text);
                    cmd.Parameters.Add("argrnr", PsqlDbType.Numeric).Value = iNr;
                    cmd.ExecuteNonQuery();

                    UltraGrid1_refresh();

                    // Datenzeile aktivieren
                    for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                    {
                        // After the refresh the grid rows are new, so the edited group is found
                        // again by comparing numbers and then activated.
                        if (Convert.ToInt32(ultraGrid1.Rows[i].Cells[0].Value) == iNr)
                        {
                            ultraGrid1.Rows[i].Activate();
                            break;
                        }
                    }

                    // SUSI & TLBoss neu laden
                    formOBROVIK.bRefresh = true;

                    // Satz wurde gespeichert
                    SpeichernGrafischAnzeigen();
                }
                catch (PsqlException ex)
                {
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                }
                finally
                {
                    // Controls nach Update neuinitialisieren (auch bei Exception)
                    ((Button)sender).Text = "Bearbeiten";
                    // Because this runs in finally, even a failed UPDATE ends save mode and clears
                    // the fields, so the typed changes must be entered again.
                    Change_Controls_enabled(false, false);
                    this.btnNeu.Enabled = true;
                    this.btnLoeschen.Enabled = true;
                    this.btnAbbrechen.Enabled = false;

                    // Sperre auf Gruppe freigeben
                    formOBROVIK.help.kalock.Delete_lock(iNr.ToString(), clsKalock.enumTabellen.None_Spezial);
                }
            }
        }

        /// <summary>
        /// Two-step handler like btnBearbeiten_Click. Neu opens the empty fields, including the
        /// number field that only this mode enables. Speichern checks the number and the entries,
        /// then inserts the group with argrvk 0.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            // Gruppe erfassen  ---------------------------------------------------------------------------------------------------------------
            if (((Button)sender).Text == "Neu")
            {
                ((Button)sender).Text = "Speichern";
                this.btnBearbeiten.Enabled = false;
                this.btnLoeschen.Enabled = false;
                this.btnAbbrechen.Enabled = true;
                this.xtbNr.Enabled = true;
                Change_Controls_enabled(true, false);
                xtbNr.Focus();
            }
            else
            // Gruppe speichern
            {
                // Eingabe Textkopf prüfen
                if (this.xtbNr.Text == string.Empty || int.Parse(xtbNr.Text) == 0)
                {
                    // An empty or zero number keeps save mode and puts the cursor back in the
                    // number field. For example, "0" parses to 0 and stops here before any
                    // database access.
                    xtbNr.Focus();
                    xtbNr.SelectAll();
                    return;
                }

                // Eingaben prüfen
                if (!Eingabe_pruefen()) return;

                // Insert in SQL-Tabelle
                sSQL = "INSERT INTO " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql (argrnr, argrbez, argrnrvon, argrnrbis, argrvk) VALUES (?, ?, ?, ?, ?)";
                try
                {
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add("argrnr", PsqlDbType.Numeric).Value = decimal.Parse(xtbNr.Text);
                    cmd.Parameters.Add("argrbez", PsqlDbType.Char).Value = this.tbBezeichnung.Text;
                    cmd.Parameters.Add("argrnrvon", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrVon.Text);
                    cmd.Parameters.Add("argrnrbis", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrBis.Text);
                    cmd.Parameters.Add("argrvk", PsqlDbType.Numeric).Value = 0;
                    cmd.ExecuteNonQuery();
                    UltraGrid1_refresh();

                    // SUSI & TLBoss neu laden
                    formOBROVIK.bRefresh = true;

                    // Satz wurde gespeichert
                    SpeichernGrafischAnzeigen();
                }
                catch (PsqlException ex)
                {
                    // On a duplicate number the form stays in save mode with the entries kept, so
                    // the user only has to change the number.
                    if (ex.Number == -4994)     // Inhalt dupliziert
                    {
                        formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Nummer bereits vergeben!", MessageBoxButtons.OK);
                        xtbNr.Focus();
                        xtbNr.SelectAll();
                        return;
                    }
                    // Other database errors fall through to the reset below, which discards the
                    // entries. A general exception instead returns and keeps save mode.
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                    return;
                }

                // Controls nach Insert neuinitialisieren
                ((Button)sender).Text = "Neu";
                Change_Controls_enabled(false, false);
                this.btnBearbeiten.Enabled = true;
                this.btnLoeschen.Enabled = true;
                this.btnAbbrechen.Enabled = false;

                // Sperre auf Artikelgruppe freigeben
                formOBROVIK.help.kalock.Delete_lock(iNr.ToString(), clsKalock.enumTabellen.None_Spezial);
            }
        }
        /// <summary>
        /// Leaves either mode without writing anything. Change_Controls_enabled then clears all
        /// fields and unlocks the grid.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Either mode may be active, so both mode buttons are reset to their idle text and
            // enabled.
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.Enabled = true;
            this.btnNeu.Text = "Neu";
            this.btnNeu.Enabled = true;
            this.btnLoeschen.Enabled = true;
            this.btnAbbrechen.Enabled = false;
            Change_Controls_enabled(false, false);

            // Sperre auf Artikelgruppe freigeben
            formOBROVIK.help.kalock.Delete_lock(iNr.ToString(), clsKalock.enumTabellen.None_Spezial);
        }

        /// <summary>
        /// Deletes the active group after a Yes/No question. On success only the grid is reloaded,
        /// and formOBROVIK.bRefresh is left as it is.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            int i;
            // With no active row, reading Index throws; the catch turns that into the select-a-row
            // message.
            try
            {
                i = this.ultraGrid1.ActiveRow.Index;
                if (i < 0) return;
            }
            catch
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            iNr = Convert.ToInt32(this.ultraGrid1.Rows[i].Cells[0].Value);

            string sGruppe = this.ultraGrid1.Rows[i].Cells[1].Value.ToString();

            // The question shows number and name, for example: Artikelgruppe '5 - Obst' löschen?
            DialogResult result = formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Artikelgruppe '" + iNr + " - " + sGruppe + "' löschen?", MessageBoxButtons.YesNo);
            // Only an explicit No cancels the delete.
            if (result == DialogResult.No) return;

            // Loeschen der Gruppe in SQL
            sSQL = "DELETE " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql WHERE argrnr = " + iNr;
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                cmd.ExecuteNonQuery();
                UltraGrid1_refresh();
            }
            catch (PsqlException ex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Checks in order: name, from, to, range order, then overlap in the database. The first
        /// failure focuses the offending field and returns false, so the caller stays in save mode
        /// with the entries intact. Only when every check passes is true returned.
        /// </summary>
        private bool Eingabe_pruefen()
        {
            // Eingabe Bezeichnung prüfen
            if (this.tbBezeichnung.Text.Trim() == string.Empty)
            {
                // A name of only blanks is emptied, so the cursor lands in a truly empty field.
                tbBezeichnung.Text = string.Empty;
                tbBezeichnung.Focus();
                return false;
            }

            // Eingabe xtbNrVon prüfen
            if (this.xtbNrVon.Text == string.Empty || int.Parse(xtbNrVon.Text) == 0)
            {
                // Example: an empty field or "0" is rejected here before the range order is
                // compared.
                xtbNrVon.Focus();
                xtbNrVon.SelectAll();
                return false;
            }
            // Eingabe xtbNrBis prüfen
            if (this.xtbNrBis.Text == string.Empty || int.Parse(xtbNrBis.Text) == 0)
            {
                xtbNrBis.Focus();
                xtbNrBis.SelectAll();
                return false;
            }
            // xtbNrBis muss größer sein als xtbNrVon
            if (int.Parse(xtbNrVon.Text) > int.Parse(xtbNrBis.Text))
            {
                // Example: from 200 and to 150 fail here and focus the from field; equal bounds
                // such as 150–150 pass.
                xtbNrVon.Focus();
                xtbNrVon.SelectAll();
                return false;
            }
            // xtbNrVon & xtbNrBis = 0 ist nicht erlaubt
            if (int.Parse(xtbNrVon.Text) == 0 && int.Parse(xtbNrBis.Text) == 0)
            {
                xtbNrVon.Focus();
                xtbNrVon.SelectAll();
                return false;
            }

            // auf Überschneidung prüfen von
            try
            {
                // The placeholders are positional, so the parameter names (repeated on purpose) do
                // not matter; the order must match the question marks: von, bis, von, bis, von,
                // bis, then the own group number. Two ranges overlap if an existing bound lies
                // inside the new range or the existing range encloses it. Example: existing
                // 100–199, new 150–250 hits the second clause (199 lies in 150–250); new 120–150
                // hits the third (100 < 120 and 199 > 150).
                sSQL = "SELECT argrnr FROM " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql " +
                    "WHERE (argrnrvon BETWEEN ? AND ? OR argrnrbis BETWEEN ? AND ? OR (argrnrvon < ? AND argrnrbis > ?)) " +
                    "AND argrnr <> ?";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                cmd.Parameters.Add("argrnrvon", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrVon.Text);
                cmd.Parameters.Add("argrnrbis", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrBis.Text);
                cmd.Parameters.Add("argrnrvon", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrVon.Text);
                cmd.Parameters.Add("argrnrbis", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrBis.Text);
                cmd.Parameters.Add("argrnrvon", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrVon.Text);
                cmd.Parameters.Add("argrnrbis", PsqlDbType.Numeric).Value = decimal.Parse(xtbNrBis.Text);
                // Excluding the own number lets an edited group keep its range. On insert the
                // number is not in the table yet, so nothing is excluded. xtbNr must hold a number
                // here, which the caller checks first.
                cmd.Parameters.Add("argrnr", PsqlDbType.Numeric).Value = decimal.Parse(xtbNr.Text);
                // A single matching row is enough to count as an overlap, so the rows themselves
                // are never read.
                _dr = cmd.ExecuteReader();
                if (_dr.HasRows)
                {
                    formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Der Artikelnummern-Bereich überschneidet sich mit denen anderer Artikelgruppen", MessageBoxButtons.OK);
                    xtbNrVon.Focus();
                    xtbNrVon.SelectAll();
                    return false;
                }
            }
            catch (PsqlException ex)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                // The reader shares the connection behind cmd, so it must be closed on every path
                // before the command is reused.
                if (_dr != null) _dr.Close();
            }

            return true;
        }

        /// <summary>
        /// Centres the save icon on the form, pulls it back inside the primary screen where it
        /// would stick out, then shows it for about 100 ms. Example: a form 1000 pixels wide puts
        /// the 128-pixel icon at left 1000 / 2 - 64 = 436.
        /// </summary>
        private void SpeichernGrafischAnzeigen()
        {
            // PictureBox-Controld für Save auf aktuelle Mitte der Form einstellen
            pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;     // in die Mitte
            pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;    // in die Mitte

            //Bildschirmgröße holen zwecks Prüfung der sichtbaren Ausmasse des Controls
            int iScreenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            int iScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;


            // Prüfen, ob PicBox im Bildschirm dargestellt wird
            if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iScreenWidth)
            {
                // The screen edge is turned back into form coordinates. With a 1920-pixel screen,
                // the icon's left edge lands at screen x 1792.
                pictureBoxSave.Left = this.PointToClient(new Point(iScreenWidth - pictureBoxSave.Width, 0)).X;
            }
            if (this.PointToScreen(pictureBoxSave.Location).X < 0)
            {
                pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
            }

            if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iScreenHeight)
            {
                pictureBoxSave.Top = this.PointToClient(new Point(0, iScreenHeight - pictureBoxSave.Height)).Y;
            }
            if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
            {
                pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
            }

            pictureBoxSave.Visible = true;          // Anzeigen
            pictureBoxSave.BringToFront();          // Anzeigen im Vordergrund
            // DoEvents paints the icon before Sleep blocks the UI thread for 100 ms. The second
            // DoEvents repaints the area once the icon is hidden.
            Application.DoEvents();
            Thread.Sleep(100);                      // 100 ms
            pictureBoxSave.Visible = false;         // Picbox verstecken
            Application.DoEvents();
        }

        /// <summary>
        /// True enables the name and range fields and locks the grid. False clears and disables all
        /// four fields and releases the grid.
        /// </summary>
        private void Change_Controls_enabled(bool Eingabe_ermoeglichen, bool Bearbeiten)
        {
            // The number field is not touched here. In edit mode it stays disabled so the key
            // cannot change; btnNeu_Click enables it itself.
            if (Eingabe_ermoeglichen)
            {
                this.xtbNrVon.Enabled = true;
                this.xtbNrBis.Enabled = true;
                this.tbBezeichnung.Enabled = true;
                // The grid is locked while editing so the active row, and with it iNr, cannot
                // change under the open entry.
                this.ultraGrid1.Enabled = false;
            }
            else
            {
                // Leaving input mode always clears all fields, so stale values are never saved by
                // the next action.
                this.xtbNr.Text = string.Empty;
                this.xtbNr.Enabled = false;
                this.xtbNrVon.Text = string.Empty;
                this.xtbNrVon.Enabled = false;
                this.xtbNrBis.Text = string.Empty;
                this.xtbNrBis.Enabled = false;
                this.tbBezeichnung.Text = string.Empty;
                this.tbBezeichnung.Enabled = false;
                this.ultraGrid1.Enabled = true;
            }
        }

        /// <summary>
        /// Wired to every input field and to the edit panel. Enter formats the current XTextBox
        /// value first, so the save reads the formatted text.
        /// </summary>
        private void tb_KeyDown(object sender, KeyEventArgs e)
        {
            // ENTER (neu/speichern) -----------------------------------------------------------
            if (e.KeyValue == 13)
            {
                // aktuellen Value formatieren
                if (sender is XTextBox.XTextBox) ((XTextBox.XTextBox)sender).FormateXTextBox();

                // In edit mode btnNeu is disabled and in new mode btnBearbeiten is, so Enter
                // always reaches the button of the active mode.
                if (btnBearbeiten.Enabled)
                {
                    // In idle state both buttons are enabled, so Enter then opens the active grid
                    // row for editing.
                    btnBearbeiten_Click(btnBearbeiten, new EventArgs());
                }
                else if (btnNeu.Enabled)
                {
                    btnNeu_Click(btnNeu, new EventArgs());
                }
            }
        }

        /// <summary>
        /// Builds the group report from the layout file for the current output format and sends it
        /// to the screen or the printer, as chosen by the radio buttons.
        /// </summary>
        private void uBtnAusgabe_Click(object sender, EventArgs e)
        {
            // The prefix picks the report layout for A4 or for the other output format, with the
            // same data.
            string sReportFile = formOBROVIK.sReportPath + (formOBROVIK.bAusgabe_A4 ? "DA4_" : "DBO_") + "ArtikelGruppen.drabelio";
            StiReport _report = new StiReport();
            // The table names are the data source names the report file looks up after RegData.
            DataTable tbl1 = new DataTable("kaargrsql");
            DataTable tblLizenz = new DataTable("StatischeFelder");
            tblLizenz.Columns.Add("Lizenzname", typeof(string));
            tblLizenz.Rows.Add(formOBROVIK.sFaName);                            // Lizenzname
            // A missing layout file only produces a message naming its path; no data is loaded and
            // no report is created.
            if (!File.Exists(sReportFile))
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.None_Spezial, "Datei nicht vorhanden: " + sReportFile, MessageBoxButtons.OK);
            }
            else
            {
                _report.Load(sReportFile);

                // Tabelle laden
                sSQL = "SELECT argrnr AS Nr, RTRIM(argrbez) AS Bezeichnung, argrnrvon AS ArtikelNrVon, argrnrbis AS ArtikelNrBis " +
                    "FROM " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql ORDER BY argrnr";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                // The report reads the groups again from the database into its own table,
                // independent of the grid's sort order.
                _da.Fill(tbl1);

                this.lblAusgabe.Text = "Bericht wird erstellt...";
                // DoEvents paints the status text before rendering blocks the UI thread.
                System.Windows.Forms.Application.DoEvents();
                try
                {
                    // Applied only to non-A4 layouts, before the data is registered and rendered.
                    if (!formOBROVIK.bAusgabe_A4) formOBROVIK.help.ReportSeiteneinzug(_report);     // Sonderesinstellungen für DBO-Formulare

                    _report.RegData(tbl1);                      // Rohdaten registrieren
                    _report.RegData(tblLizenz);                 // Lizenzname

                    _report.Render(false);
                }
                catch (Exception ex)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.None_Spezial, ex, MessageBoxButtons.OK);
                    return;
                }

                // Bericht anzeigen?
                if (rbAusgabeBildschirm.Checked)
                {
                    // Sprachumstellung unhbedingt! vor dem Aufruf vornehmen, sonst ist die Sprache trotzdem im Report Englisch!
                    try
                    {
                        StiConfig.LoadLocalization("Localization\\de.xml");
                    }
                    catch { }
                    _report.Show();
                }
                else
                {
                    // The printer dialog appears only for A4 output; otherwise printing goes
                    // straight to the default printer.
                    _report.PrinterSettings.ShowDialog = formOBROVIK.bAusgabe_A4;
                    _report.Print();
                }
                // Reached after both showing and printing, so the status text is cleared once
                // output has been handed off.
                this.lblAusgabe.Text = string.Empty;
                System.Windows.Forms.Application.DoEvents();
            }
        }

        #endregion

        /// <summary>
        /// Runs on every close, including through Schließen. It releases the lock for the last iNr,
        /// then hands this form and the caller to SetWindowStateLocationSize.
        /// </summary>
        private void formOBROVIKgruppen_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sperre auf Gruppe freigeben
            formOBROVIK.help.kalock.Delete_lock(iNr.ToString(), clsKalock.enumTabellen.None_Spezial);

            // Position speichern
            formOBROVIK.help.SetWindowStateLocationSize(false, _form, this);
        }

        private void uBtnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Replaces built-in grid texts, such as filter operators and tooltips, with German ones.
        /// They are set through the static Resources class, so they are not tied to this grid
        /// instance.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ResourceCustomizer resources = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            resources.SetCustomizedString("ColumnChooserButtonToolTip", "Spalten-Auswahl");
            resources.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Filter-Kriterium löschen für \"{0}\"");
            resources.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");
            resources.SetCustomizedString("GroupByButtonToolTip", "Sortierung umkehren");
            resources.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Enthält");
            resources.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");
            resources.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            resources.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
            resources.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");

            resources.SetCustomizedString("RowFilterDropDownAllItem", "ALLE");
            resources.SetCustomizedString("RowFilterDropDownCustomItem", "Erweiterter Filter");

            resources.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            resources.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");
        }

        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // The column chooser never opens, although the row selector header shows its button.
            e.Cancel = true;
        }

        /// <summary>
        /// btnBearbeiten is passed as sender because the handler decides its step by the sender's
        /// Text.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            btnBearbeiten_Click(btnBearbeiten, new EventArgs());
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // With no active row, the Delete test throws and the empty catch ends the handler
            // without a message.
            try
            {
                // Enter on a row behaves like a double click and opens it for editing.
                if (e.KeyValue == 13 && ultraGrid1.ActiveRow != null)
                {
                    ultraGrid1_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGrid1.ActiveRow, RowArea.RowSelector));
                }

                // Löschen
                if (e.KeyValue == 46 && btnLoeschen.Enabled == true && ultraGrid1.ActiveRow.Index > -1)
                {
                    // btnLoeschen is disabled while either mode is active, so Delete acts only in
                    // idle state.
                    btnLoeschen_Click(btnLoeschen, new EventArgs());
                    return;
                }
            }
            catch 
            {
            }
        }

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Select all only when focus came from the keyboard. A mouse click would reset the
            // selection right away, so that case is handled in MouseUp.
            if (Control.MouseButtons == MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            bAlreadyFocused = false;
        }

        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the first click into the box selects all; later clicks position the caret
            // because the flag is then set until Leave.
            if (!bAlreadyFocused && (((TextBox)sender).SelectionLength == 0))
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // PageUp und PageDown
            if (e.KeyValue == 33 || e.KeyValue == 34)
            {
                ((TextBox)sender).SelectAll();
            }
        }


        #region // Formulargenerierter Code

        /// <summary>
        /// InitializeComponent never creates components, so it stays null here and only the base
        /// disposal runs.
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
        /// Lays out the grid on the left, the edit panel anchored right, and the output box and
        /// Schließen at the bottom. All input fields start disabled, and the edit controls share
        /// the Enter and selection handlers. The number field allows 4 digits, the range fields 5,
        /// and the name 20 characters. The grid shows a filter row that only highlights rows and
        /// never edits them.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(formOBROVIKgruppen));
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            ScrollBarLook scrollBarLook = new ScrollBarLook();
            this.ultraGroupBox1 = new UltraGroupBox();
            this.btnAbbrechen = new Button();
            this.btnLoeschen = new Button();
            this.btnNeu = new Button();
            this.btnBearbeiten = new Button();
            this.tbBezeichnung = new TextBox();
            this.xtbNr = new XTextBox.XTextBox();
            this.label4 = new Label();
            this.xtbNrBis = new XTextBox.XTextBox();
            this.label3 = new Label();
            this.xtbNrVon = new XTextBox.XTextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.ultraGrid1 = new UltraGrid();
            this.uGroupBoxAusgabe = new UltraGroupBox();
            this.rbAusgabeDrucker = new RadioButton();
            this.btnAusgabe = new Button();
            this.rbAusgabeBildschirm = new RadioButton();
            this.lblAusgabe = new Label();
            this.btnSchliessen = new Button();
            ((ISupportInitialize)this.ultraGroupBox1).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)this.ultraGrid1).BeginInit();
            ((ISupportInitialize)this.uGroupBoxAusgabe).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            base.SuspendLayout();
            this.ultraGroupBox1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right);
            this.ultraGroupBox1.Controls.Add(this.btnAbbrechen);
            this.ultraGroupBox1.Controls.Add(this.btnLoeschen);
            this.ultraGroupBox1.Controls.Add(this.btnNeu);
            this.ultraGroupBox1.Controls.Add(this.btnBearbeiten);
            this.ultraGroupBox1.Controls.Add(this.tbBezeichnung);
            this.ultraGroupBox1.Controls.Add(this.xtbNr);
            this.ultraGroupBox1.Controls.Add(this.label4);
            this.ultraGroupBox1.Controls.Add(this.xtbNrBis);
            this.ultraGroupBox1.Controls.Add(this.label3);
            this.ultraGroupBox1.Controls.Add(this.xtbNrVon);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Location = new Point(0x1f6, 0x10);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new Size(490, 0x246);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.KeyDown += new KeyEventHandler(this.tb_KeyDown);
            this.btnAbbrechen.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnAbbrechen.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAbbrechen.Location = new Point(0x149, 0x77);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(100, 0x22);
            this.btnAbbrechen.TabIndex = 11;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            this.btnLoeschen.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnLoeschen.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnLoeschen.Location = new Point(0xdf, 0x77);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new Size(100, 0x22);
            this.btnLoeschen.TabIndex = 10;
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new EventHandler(this.btnLoeschen_Click);
            this.btnNeu.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnNeu.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnNeu.Location = new Point(0x75, 0x77);
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new Size(100, 0x22);
            this.btnNeu.TabIndex = 9;
            this.btnNeu.Text = "Neu";
            this.btnNeu.UseVisualStyleBackColor = true;
            this.btnNeu.Click += new EventHandler(this.btnNeu_Click);
            this.btnBearbeiten.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.btnBearbeiten.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnBearbeiten.Location = new Point(11, 0x77);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new Size(100, 0x22);
            this.btnBearbeiten.TabIndex = 8;
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.UseVisualStyleBackColor = true;
            this.btnBearbeiten.Click += new EventHandler(this.btnBearbeiten_Click);
            this.tbBezeichnung.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.tbBezeichnung.Enabled = false;
            this.tbBezeichnung.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.tbBezeichnung.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.tbBezeichnung.Location = new Point(0x74, 0x2c);
            this.tbBezeichnung.MaxLength = 20;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new Size(310, 0x16);
            this.tbBezeichnung.TabIndex = 3;
            this.tbBezeichnung.Enter += new EventHandler(this.textBox_Enter);
            this.tbBezeichnung.KeyDown += new KeyEventHandler(this.tb_KeyDown);
            this.tbBezeichnung.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.tbBezeichnung.Leave += new EventHandler(this.textBox_Leave);
            this.tbBezeichnung.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            this.xtbNr.AcceptMinus = false;
            this.xtbNr.AcceptSpaces = false;
            this.xtbNr.BackColor = SystemColors.Window;
            this.xtbNr.DigitsDecimal = 0;
            this.xtbNr.DigitsPredecimal = 4;
            this.xtbNr.Enabled = false;
            this.xtbNr.ErlaubteSonderzeichen = (List<char>)resources.GetObject("xtbNr.ErlaubteSonderzeichen");
            this.xtbNr.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xtbNr.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.xtbNr.FormateNumericOnLeave = true;
            this.xtbNr.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbNr.Location = new Point(0x74, 0x10);
            this.xtbNr.MaxLength = 0;
            this.xtbNr.Name = "xtbNr";
            this.xtbNr.NumericAcceptStringEmpty = false;
            this.xtbNr.ShortcutsEnabled = false;
            this.xtbNr.ShowGroupSeparator = false;
            this.xtbNr.Size = new Size(0x50, 0x16);
            this.xtbNr.Suppress_0_Values = false;
            this.xtbNr.TabIndex = 1;
            this.xtbNr.TextAlign = HorizontalAlignment.Right;
            this.xtbNr.Enter += new EventHandler(this.textBox_Enter);
            this.xtbNr.KeyDown += new KeyEventHandler(this.tb_KeyDown);
            this.xtbNr.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbNr.Leave += new EventHandler(this.textBox_Leave);
            this.xtbNr.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            this.label4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.label4.Location = new Point(8, 0x13);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x18, 0x10);
            this.label4.TabIndex = 0;
            this.label4.Text = "Nr";
            this.xtbNrBis.AcceptMinus = false;
            this.xtbNrBis.AcceptSpaces = false;
            this.xtbNrBis.BackColor = SystemColors.Window;
            this.xtbNrBis.DigitsDecimal = 0;
            this.xtbNrBis.DigitsPredecimal = 5;
            this.xtbNrBis.Enabled = false;
            this.xtbNrBis.ErlaubteSonderzeichen = (List<char>)resources.GetObject("xtbNrBis.ErlaubteSonderzeichen");
            this.xtbNrBis.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xtbNrBis.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.xtbNrBis.FormateNumericOnLeave = true;
            this.xtbNrBis.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbNrBis.Location = new Point(346, 0x48);
            this.xtbNrBis.MaxLength = 0;
            this.xtbNrBis.Name = "xtbNrBis";
            this.xtbNrBis.NumericAcceptStringEmpty = false;
            this.xtbNrBis.ShortcutsEnabled = false;
            this.xtbNrBis.ShowGroupSeparator = false;
            this.xtbNrBis.Size = new Size(80, 0x16);
            this.xtbNrBis.Suppress_0_Values = false;
            this.xtbNrBis.TabIndex = 7;
            this.xtbNrBis.TextAlign = HorizontalAlignment.Right;
            this.xtbNrBis.Enter += new EventHandler(this.textBox_Enter);
            this.xtbNrBis.KeyDown += new KeyEventHandler(this.tb_KeyDown);
            this.xtbNrBis.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbNrBis.Leave += new EventHandler(this.textBox_Leave);
            this.xtbNrBis.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            this.label3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.label3.Location = new Point(0xf2, 0x4b);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x62, 0x10);
            this.label3.TabIndex = 6;
            this.label3.Text = "bis Artikel-Nr";
            this.xtbNrVon.AcceptMinus = false;
            this.xtbNrVon.AcceptSpaces = false;
            this.xtbNrVon.BackColor = SystemColors.Window;
            this.xtbNrVon.DigitsDecimal = 0;
            this.xtbNrVon.DigitsPredecimal = 5;
            this.xtbNrVon.Enabled = false;
            this.xtbNrVon.ErlaubteSonderzeichen = (List<char>)resources.GetObject("xtbNrVon.ErlaubteSonderzeichen");
            this.xtbNrVon.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.xtbNrVon.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.xtbNrVon.FormateNumericOnLeave = true;
            this.xtbNrVon.InsertMode = XTextBox.XTextBox.enumInsertMode.Overwrite;
            this.xtbNrVon.Location = new Point(0x74, 0x48);
            this.xtbNrVon.MaxLength = 0;
            this.xtbNrVon.Name = "xtbNrVon";
            this.xtbNrVon.NumericAcceptStringEmpty = false;
            this.xtbNrVon.ShortcutsEnabled = false;
            this.xtbNrVon.ShowGroupSeparator = false;
            this.xtbNrVon.Size = new Size(80, 0x16);
            this.xtbNrVon.Suppress_0_Values = false;
            this.xtbNrVon.TabIndex = 5;
            this.xtbNrVon.TextAlign = HorizontalAlignment.Right;
            this.xtbNrVon.Enter += new EventHandler(this.textBox_Enter);
            this.xtbNrVon.KeyDown += new KeyEventHandler(this.tb_KeyDown);
            this.xtbNrVon.KeyUp += new KeyEventHandler(this.textBox_KeyUp);
            this.xtbNrVon.Leave += new EventHandler(this.textBox_Leave);
            this.xtbNrVon.MouseUp += new MouseEventHandler(this.textBox_MouseUp);
            this.label1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.label1.Location = new Point(8, 0x4b);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x66, 0x10);
            this.label1.TabIndex = 4;
            this.label1.Text = "von Artikel-Nr";
            this.label2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.label2.Location = new Point(8, 0x2f);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x60, 0x10);
            this.label2.TabIndex = 2;
            this.label2.Text = "Bezeichnung";
            this.ultraGrid1.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            appearance.BackColor = Color.White;
            appearance.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.ultraGrid1.DisplayLayout.Appearance = appearance;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.ColumnChooserEnabled = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = Color.FromArgb(0xfb, 230, 0x94);
            appearance2.BackColor2 = Color.FromArgb(0xee, 0x95, 0x15);
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = FilterOperandDropDownItems.None;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = (FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.LessThanOrEqualTo | FilterOperatorDropDownItems.GreaterThanOrEqualTo | FilterOperatorDropDownItems.StartsWith | FilterOperatorDropDownItems.Contains);
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = FilterOperatorLocation.Hidden;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            appearance3.BackColor = Color.FromArgb(0x59, 0x87, 0xd6);
            appearance3.BackColor2 = Color.FromArgb(7, 0x3b, 150);
            appearance3.BackGradientStyle = GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10f;
            appearance3.ForeColor = Color.White;
            appearance3.ThemedElementAlpha = Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            appearance4.BackColor = Color.FromArgb(0xe7, 0xeb, 0xef);
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = RowFilterAction.AppearancesOnly;
            appearance5.BackColor = Color.FromArgb(0x59, 0x87, 0xd6);
            appearance5.BackColor2 = Color.FromArgb(7, 0x3b, 150);
            appearance5.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            appearance6.BackColor = Color.FromArgb(0xfb, 230, 0x94);
            appearance6.BackColor2 = Color.FromArgb(0xee, 0x95, 0x15);
            appearance6.BackGradientStyle = GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = SelectType.None;
            scrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            scrollBarLook.ViewStyle = ScrollBarViewStyle.Office2007;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook;
            this.ultraGrid1.DisplayLayout.Scrollbars = Scrollbars.Vertical;
            this.ultraGrid1.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = ViewStyleBand.Horizontal;
            this.ultraGrid1.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ultraGrid1.Location = new Point(0x10, 0x10);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new Size(470, 0x246);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.InitializeLayout += new InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.DoubleClickRow += new DoubleClickRowEventHandler(this.ultraGrid1_DoubleClickRow);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.KeyDown += new KeyEventHandler(this.ultraGrid1_KeyDown);
            this.uGroupBoxAusgabe.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Location = new Point(0x19d, 0x271);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new Size(230, 0x49);
            this.uGroupBoxAusgabe.TabIndex = 2;
            this.rbAusgabeDrucker.Anchor = AnchorStyles.None;
            this.rbAusgabeDrucker.AutoSize = true;
            this.rbAusgabeDrucker.BackColor = Color.Transparent;
            this.rbAusgabeDrucker.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbAusgabeDrucker.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.rbAusgabeDrucker.Location = new Point(0x85, 40);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new Size(0x44, 0x13);
            this.rbAusgabeDrucker.TabIndex = 2;
            this.rbAusgabeDrucker.TabStop = true;
            this.rbAusgabeDrucker.Text = "Drucker";
            this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
            this.btnAusgabe.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnAusgabe.Location = new Point(6, 10);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new Size(118, 53);
            this.btnAusgabe.TabIndex = 0;
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.UseVisualStyleBackColor = true;
            this.btnAusgabe.Click += new EventHandler(this.uBtnAusgabe_Click);
            this.rbAusgabeBildschirm.Anchor = AnchorStyles.None;
            this.rbAusgabeBildschirm.AutoSize = true;
            this.rbAusgabeBildschirm.BackColor = Color.Transparent;
            this.rbAusgabeBildschirm.Checked = true;
            this.rbAusgabeBildschirm.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbAusgabeBildschirm.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.rbAusgabeBildschirm.Location = new Point(0x85, 14);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new Size(83, 19);
            this.rbAusgabeBildschirm.TabIndex = 1;
            this.rbAusgabeBildschirm.TabStop = true;
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
            this.lblAusgabe.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            this.lblAusgabe.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAusgabe.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            this.lblAusgabe.Location = new Point(410, 0x2bd);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new Size(130, 15);
            this.lblAusgabe.TabIndex = 3;
            this.btnSchliessen.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnSchliessen.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btnSchliessen.Location = new Point(0x368, 0x27b);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new Size(120, 0x35);
            this.btnSchliessen.TabIndex = 4;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new EventHandler(this.uBtnSchliessen_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xe7, 0xeb, 0xef);
            base.ClientSize = new Size(0x3f0, 730);
            base.Controls.Add(this.btnSchliessen);
            base.Controls.Add(this.lblAusgabe);
            base.Controls.Add(this.uGroupBoxAusgabe);
            base.Controls.Add(this.ultraGroupBox1);
            base.Controls.Add(this.ultraGrid1);
            this.ForeColor = Color.FromArgb(0x35, 0x4f, 0x70);
            base.MinimumSize = new Size(1000, 180);
            base.Name = "formOBROVIKgruppen";
            base.ShowIcon = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "Artikelgruppen";
            base.FormClosing += new FormClosingEventHandler(this.formOBROVIKgruppen_FormClosing);
            base.Load += new EventHandler(this.formOBROVIKgruppen_Load);
            base.Shown += new EventHandler(this.formOBROVIKgruppen_Shown);
            ((ISupportInitialize)this.ultraGroupBox1).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)this.ultraGrid1).EndInit();
            ((ISupportInitialize)this.uGroupBoxAusgabe).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            base.ResumeLayout(false);
        }
        #endregion


    }
}
