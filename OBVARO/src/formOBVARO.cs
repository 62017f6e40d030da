/*
 * Event handlers of the form that maintains a two-level grid of groups and subgroups and prints it
 * as a report. Groups in ultraGrid2 band 0 are ordered by column 1, and subgroups in band 1 are
 * ordered by column 2. Moving a row swaps these position values with its neighbour and re-sorts.
 * New rows get the current maxima plus one. Felder_leeren returns the form to its non-editing
 * state according to its flags, with a lock release as one option. btnAusgabe fills the shared
 * _dsRpt through cmd and _da, adds the licence name, and renders the Stimulsoft report in rpt for
 * preview or printing.
 */
using System;
using Exception = System.Exception;
using System.Windows.Forms;
using System.IO;
using System.Data.Common;

using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinProgressBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

using Pervasive.Data.SqlClient;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Export;

using BtLib;
using kahelp;
using kalog;
using kalock;

namespace OBVARO
{
    public partial class formOBVARO : Form
    {
        /// <summary>
        /// Gruppe oder Untergruppe nach unten verschieben
        /// </summary>
        private void btnDown_Click(object sender, EventArgs e)
        {
            if (ultraGrid2.Rows.Count == 0) return; // keine Daten
            
            // eine Zeile gewählt?
            if (ultraGrid2.ActiveRow == null) 
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.OBVARO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            // Sich auf der letzten Zeile befindlich?
            if (ultraGrid2.ActiveRow.HasNextSibling() == false) 
            {
                return;
            }

            // keine Untergruppe aktiv?
            if (ultraGrid2.ActiveRow.HasParent() == false)
            {
                // Swaps the position values of the active group and the group below it, so 3 and 4
                // become 4 and 3. Setting the ascending sort indicator on that column then
                // re-sorts band 0, so the two rows trade places on screen.
                ultraGrid2.ActiveRow.Cells[1].SetValue(Convert.ToInt32(ultraGrid2.ActiveRow.Cells[1].Value) + 1, false);
                ultraGrid2.Rows[ultraGrid2.ActiveRow.Index + 1].Cells[1].SetValue(Convert.ToInt32(ultraGrid2.Rows[ultraGrid2.ActiveRow.Index + 1].Cells[1].Value) - 1, false);
                ultraGrid2.DisplayLayout.Bands[0].Columns[1].SortIndicator = SortIndicator.Ascending;
            }
            else // Untergruppe ist aktiv
            {
                // A subgroup's position is in column 2, and its neighbour is the next row in the
                // parent's first child band, so the swap stays inside one group.
                ultraGrid2.ActiveRow.Cells[2].SetValue(Convert.ToInt32(ultraGrid2.ActiveRow.Cells[2].Value) + 1, false);
                ultraGrid2.ActiveRow.ParentRow.ChildBands[0].Rows[ultraGrid2.ActiveRow.Index + 1].Cells[2].SetValue(Convert.ToInt32(ultraGrid2.ActiveRow.ParentRow.ChildBands[0].Rows[ultraGrid2.ActiveRow.Index + 1].Cells[2].Value) - 1, false);
                ultraGrid2.DisplayLayout.Bands[1].Columns[2].SortIndicator = SortIndicator.Ascending;
            }
        }

        /// <summary>
        /// Appends a group whose column 0 and column 1 values are each one above the highest
        /// existing values; with values 1, 2 and 5 in column 0, the new row gets 6.
        /// </summary>
        private void btnSparteNeu_Click(object sender, EventArgs e)
        {
            if (ultraGrid2.Rows.Count == 40) // max Anzahl von 40
            {
                MessageBox.Show("Max. 40 Einträge möglich");
                return;
            }

            int iIndex = 0;
            int iIndexUG = 0;

            // Indexwerte von den vorhandenen Zeilen holen
            try
            {
                foreach (UltraGridRow row in ultraGrid2.Rows)
                {
                    // A value that cannot be converted throws, and the empty catch then ends the
                    // scan with the maxima found so far. With no rows both stay 0, so the first
                    // group gets 1.
                    if (Convert.ToInt32(row.Cells[0].Value) > iIndex) iIndex = Convert.ToInt32(row.Cells[0].Value);
                    if (Convert.ToInt32(row.Cells[1].Value) > iIndexUG) iIndexUG = Convert.ToInt32(row.Cells[1].Value);
                }
            }
            catch { }

            iIndex++; // um eins erhöhen
            iIndexUG++; // um eins erhöhen

            // AddNew places the row at the end of band 0, which is why the following lines address
            // Rows.Count - 1.
            ultraGrid2.DisplayLayout.Bands[0].AddNew();

            ultraGrid2.Rows[ultraGrid2.Rows.Count - 1].Cells[0].SetValue(iIndex, false);
            ultraGrid2.Rows[ultraGrid2.Rows.Count - 1].Cells[1].SetValue(iIndexUG, false);
            // Columns 5 and 7 start as false on every new group.
            ultraGrid2.Rows[ultraGrid2.Rows.Count - 1].Cells[5].SetValue(false, false);
            ultraGrid2.Rows[ultraGrid2.Rows.Count - 1].Cells[7].SetValue(false, false);
            ultraGrid2.Rows[ultraGrid2.Rows.Count - 1].ExpandAll();
        }
        
        /// <summary>
        /// Adds a subgroup to the active group, or to the parent group of the active subgroup. It
        /// gets column 1 and column 2 values one above the highest in that group, capped at 30
        /// subgroups.
        /// </summary>
        private void btnUntergruppeNeu_Click(object sender, EventArgs e)
        {
            RowsCollection childRows;

            if (ultraGrid2.Rows.Count == 0) return; // keine Daten

            // Both branches end at the same child collection, so with a subgroup active the new
            // row becomes its sibling rather than a child of it.
            if (ultraGrid2.ActiveRow.HasParent() == false) // keine Untergruppe aktiv
                childRows = ultraGrid2.ActiveRow.ChildBands[0].Rows;
            else
                childRows = ultraGrid2.ActiveRow.ParentRow.ChildBands[0].Rows;

            if (childRows.Count == 30) // max Anzahl von 30
            {
                MessageBox.Show("Max. 30 Einträge möglich");
                return;
            }

            int iIndexUG = 0;
            int iIndexRPos = 0;

            // Indexwerte von den vorhandenen Zeilen holen
            try
            {
                foreach (UltraGridRow row in childRows)
                {
                    if (Convert.ToInt32(row.Cells[1].Value) > iIndexUG) iIndexUG = Convert.ToInt32(row.Cells[1].Value);
                    if (Convert.ToInt32(row.Cells[2].Value) > iIndexRPos) iIndexRPos = Convert.ToInt32(row.Cells[2].Value);
                }
            }
            catch { }

            iIndexUG++; // um eins erhöhen
            iIndexRPos++; // um eins erhöhen

            childRows.Band.AddNew();

            // Column 0 copies the parent group's column 0 value, which ties the subgroup to its
            // group.
            childRows[childRows.Count - 1].Cells[0].SetValue(Convert.ToInt32(childRows.ParentRow.Cells[0].Value), false); // Hauptgruppen-Kürzel holen
            childRows[childRows.Count - 1].Cells[1].SetValue(iIndexUG, false);
            childRows[childRows.Count - 1].Cells[2].SetValue(iIndexRPos, false);
            childRows[childRows.Count - 1].Cells[6].SetValue(false, false);
        }
        
        private void btnInfo_Click(object sender, EventArgs e)
        {
            formOBVAROinfo frmOBVAROinfo = new formOBVAROinfo();
            frmOBVAROinfo.ShowDialog();
        }

        /// <summary>
        /// Grupp oder Untergruppen löschen
        /// </summary>
        private void btnSparteLoeschen_Click(object sender, EventArgs e)
        {
            DialogResult dr;

            if (ultraGrid2.Rows.Count == 0) return; // keine Daten

            // eine Zeile gewählt?
            if (ultraGrid2.ActiveRow == null)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.OBVARO, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }
            
            dr = DialogResult.None;

            // keine Untergruppe aktiv?
            if (ultraGrid2.ActiveRow.HasParent() == false)
            {
                // The prompt shows column 2 of a group or column 3 of a subgroup as the name of
                // the entry to delete.
                dr = help.log.Show_MessageBox(clsKalog.enumTabellen.OBVARO, ultraGrid2.ActiveRow.Cells[2].Value.ToString() + " löschen?", MessageBoxButtons.YesNo);
            }
            else
            {
                dr = help.log.Show_MessageBox(clsKalog.enumTabellen.OBVARO, ultraGrid2.ActiveRow.Cells[3].Value.ToString() + " löschen?", MessageBoxButtons.YesNo);
            }

            // With Yes/No buttons, every answer other than No goes on to delete.
            if (dr == DialogResult.No) return;
            
            if (ultraGrid2.ActiveRow.HasParent() == false)
            {
                // Delete(false) suppresses the grid's own confirmation, because the question was
                // already asked. Afterwards the first group is activated if any remain.
                ultraGrid2.ActiveRow.Delete(false);
                if (ultraGrid2.Rows.Count > 0)
                    ultraGrid2.Rows[0].Activate();
            }
            else
            {
                // The parent index is saved before deleting, because the deleted row is no longer
                // the active one. The first remaining sibling is activated next, or else the
                // parent itself.
                int irow = ultraGrid2.ActiveRow.ParentRow.Index;
                ultraGrid2.ActiveRow.Delete(false);
                if (ultraGrid2.Rows[irow].ChildBands[0].Rows.Count > 0)
                {
                    ultraGrid2.Rows[irow].ChildBands[0].Rows[0].Activate();
                }
                else
                {
                    ultraGrid2.Rows[irow].Activate();
                }
            }
        }

        /// <summary>
        /// Each flag enables one reset step, and the steps run in parameter order. Whatever the
        /// flags, bBearbeiten is cleared at the end, so the form is no longer in edit mode.
        /// </summary>
        private void Felder_leeren(bool ResetKurzbez, bool Felder_leeren, bool Felder_disablen, bool ultraGrid2_null, bool bUltraGrid1_AfterRowActivate, bool del_kalock)
        {
            if (ResetKurzbez == true)
            {
                // Restores the active row of ultraGrid1 from sBezeichnung and bGesperrt, which
                // hold the values from before editing.
                ultraGrid1.ActiveRow.Cells[1].SetValue(sBezeichnung, false);
                ultraGrid1.ActiveRow.Cells[2].SetValue(bGesperrt, false);
            }

            if (Felder_leeren == true)
            {
                xtbZeile2.Text = "";
                ucbLager.Checked = false;
                ucbElektrKarte.Checked = false;

                // Date editors in the electronic-card group box are set to null and text boxes to
                // empty; other control types keep their values.
                foreach (Control just_a_name in this.groupBoxElektrKarte.Controls)
                {
                    if (just_a_name is UltraDateTimeEditor) ((UltraDateTimeEditor)just_a_name).Value = null;
                    if ((just_a_name is TextBox) || (just_a_name is XTextBox.XTextBox)) just_a_name.Text = "";
                }
            }

            // Puts buttons and inputs back into the viewing state, with editing, saving and the
            // ultraGrid2 row buttons switched off.
            if (Felder_disablen == true)
            {
                this.extrasToolStripMenuItem.Enabled = true;
                btnKarteNeu.Enabled = true;
                btnKarteBearbeiten.Text = "Karte bearbeiten";
                btnKarteSpeichern.Enabled = false;
                btnKarteLoeschen.Enabled = true;
                xtbZeile2.Enabled = false;
                ucbLager.Enabled = false;
                ucbElektrKarte.Enabled = false;
                groupBoxElektrKarte.Enabled = false;
                btnUp.Enabled = false;
                btnDown.Enabled = false;
                btnSparteNeu.Enabled = false;
                btnUntergruppeNeu.Enabled = false;
                btnSparteLoeschen.Enabled = false;

                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // Each row of ultraGrid1 is set to Disabled, so none can be activated or
                    // edited.
                    row.Activation = Activation.Disabled;
                }
            }
            if (ultraGrid2_null == true) ultraGrid2.DataSource = null;
            // Runs the row-activation handler directly, as if the current ultraGrid1 row had just
            // been selected.
            if (bUltraGrid1_AfterRowActivate == true) ultraGrid1_AfterRowActivate(ultraGrid1, new System.EventArgs());
            // Releases the lock that kalock holds for the current sKurzbez in the OBVARO table.
            if (del_kalock == true) help.kalock.Delete_lock(sKurzbez, clsKalock.enumTabellen.OBVARO);
            bBearbeiten = false;
        }

        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // Without a selected output type, focus goes to the list and nothing is produced.
            if (ulvAusgabe.ActiveItem == null)
            {
                ulvAusgabe.Focus();
                return; //keine Ausgabeart gewählt.
            }

            // The template file name is appended to sReportPath, so that path must end with a
            // separator.
            string sDatei = sReportPath;

            rpt = new Stimulsoft.Report.StiReport();

            sFaName = help.FaName;
            bAusgabe_A4 = help.AusgabeA4;

            int iCount = ultraGrid1.Rows.FilteredInRowCount;

            string sAusgabe = "Lese Daten... ";
            lblAusgabe.Text = sAusgabe;
            ultraProgressBar1.Visible = true;
            
            // The template and its data are loaded only when the first entry of the output list is
            // active.
            if (ulvAusgabe.ActiveItem.Index == 0)
            {
                if (bAusgabe_A4 == true)
                {
                    sDatei += "DA4_Karten.drabelio";
                }
                else
                {
                    sDatei += "DBO_Karten.drabelio";
                }

                // Backslashes are converted to the platform separator only for this existence
                // check. If the file is missing, the status display is reset and nothing is
                // rendered.
                if (File.Exists(sDatei.Replace('\\', Path.DirectorySeparatorChar)) == false)
                {
                    help.log.Show_MessageBox(clsKalog.enumTabellen.OBVARO, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                    Ausgabe_Status_Reset();
                    return;
                }

                rpt.Load(sDatei);

                try
                {
                    // Empties every table in _dsRpt, the static-field table included, before the
                    // new fill.
                    _dsRpt.Clear();

                    // First result set: main groups only (kakuindexug = 0), joined to obvaro for
                    // the card data and sorted by card and group position.
                    sSQL = "SELECT RTRIM(kakukurz) AS KarteKurz, kakuindex AS 'Index', kakuindexug AS IndexUG, RTRIM(kabez) AS KarteBez, CAST(kalagerkarte AS BIT) AS Lagerkarte, CAST(kagesperrt AS BIT) AS KarteGesperrt, RTRIM(kakukurzbez) AS Kurzbez, RTRIM(kakubez) AS Bezeichnung, RTRIM(kakubeil) AS Beil_Karte, CAST(kakupreisanzeigenppc AS BIT) AS Preis_PPC, kakuzeile2 AS BeginnZeile2, kakugesperrt AS SparteGesperrt FROM " +
                            help.DB_NameEX_AR + "kakakusql " +
                            "JOIN " +
                            help.DB_NameEX_AR + "obvaro ON kakukurz = kakurz WHERE kakuindexug = 0 ORDER BY kakukurz, kakuindex";  // Nur Hauptgruppen

                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _da.SelectCommand = cmd;
                    // The table names given to Fill are the names under which RegData below passes
                    // the data to the report.
                    _da.Fill(_dsRpt, "Hauptgruppen");

                    // Second result set: subgroups only (kakuindexug > 0), ordered by group
                    // position and then by subgroup position.
                    sSQL = "SELECT RTRIM(kakukurz) AS KarteKurz, kakuindex AS 'Index', kakuindexug AS IndexUG, RTRIM(kakukurzbez) AS Kurzbez, RTRIM(kakubez) AS Bezeichnung, kakuzeile2 AS BeginnZeile2, kakugesperrt AS Gesperrt FROM " +
                            help.DB_NameEX_AR + "kakakusql WHERE kakuindexug > 0 ORDER BY kakuindex, kakuindexug";  // Nur Untergruppen

                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    _da.SelectCommand = cmd;
                    _da.Fill(_dsRpt, "Untergruppen");
                }
                catch (PsqlException psqlex)
                {
                    // A database error is shown, and output continues with whatever was already
                    // filled.
                    help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OBVARO, psqlex, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OBVARO, ex, MessageBoxButtons.OK);
                }

                lblAusgabe.Text = sAusgabe + "100%";
                ultraProgressBar1.Value = 100;
                // DoEvents lets the label and progress bar repaint while the work continues on the
                // UI thread.
                Application.DoEvents();
            }

            // The single-column table is created only on first use; each call then adds one row
            // with the licence name.
            if (_dsRpt.Tables.IndexOf("StatischeFelder") == -1)
            {
                _dsRpt.Tables.Add("StatischeFelder");
                _dsRpt.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(String));
            }
            _dsRpt.Tables["StatischeFelder"].Rows.Add(sFaName);

            lblAusgabe.Text = "Bericht wird erstellt...";
            Application.DoEvents();

            try
            {
                // Paper-feed handling is applied only to non-A4 output.
                if (bAusgabe_A4 == false) help.ReportSeiteneinzug(rpt);
                rpt.RegData(_dsRpt);
                // Render(false) builds the pages without a progress window, and failures are shown
                // without stopping the output steps.
                rpt.Render(false);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OBVARO, ex, MessageBoxButtons.OK);
            }

            if (rbAusgabeBildschirm.Checked == true)
            {
                try
                {
                    // A missing or unreadable German localisation file is ignored, and the preview
                    // opens anyway.
                    Stimulsoft.Report.StiConfig.LoadLocalization("Localization\\de.xml");
                }
                catch { }
                
                rpt.Show();
            }
            else
            {
                if (bAusgabe_A4 == true) // A4
                {
                    rpt.Print();
                }
                else
                {
                    // Non-A4 output goes straight to the printer without a print dialog; A4
                    // printing keeps the default settings.
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print();
                }
            }

            Ausgabe_Status_Reset();
        }

        /// <summary>
        /// Clears the label and hides the progress bar; it runs at the end of output and when the
        /// template file is missing.
        /// </summary>
        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = "";
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Visible = false;
        }

        private void farbenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            formOBVAROfarben frmOBVAROfarben = new formOBVAROfarben(this);
            // The dialog is modal and receives this form, so pictureBoxSave is added back to this
            // form's controls only after it closes.
            frmOBVAROfarben.ShowDialog();
            this.Controls.Add(pictureBoxSave);
        }
    }
}
