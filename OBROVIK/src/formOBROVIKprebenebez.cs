/*
 * Maintains named price levels for article number ranges per branch: each stored row in
 * kaarprbzsql ties a branch number, a price level from 1 to 9, a start and end article number and
 * a short name. Load fills the branch list in ultraGrid1, the value lists of ultraGrid2 and the
 * floating article picker. The edit button locks the selected branch and loads its ranges into
 * ultraGrid2, and save then replaces them through the Btrieve record. Copying is armed by one
 * button and finished by a click in ultraGrid1, and output goes through a report layout file.
 * Every query shares the parent's command and adapter, and the text on btnZuBearbeiten serves as
 * the edit-mode flag.
 */
using System;
using DefaultableBoolean = Infragistics.Win.DefaultableBoolean;
using Resources = OBROVIK.Properties.Resources;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using Exception = System.Exception;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using kahelp;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;
using BtLib;
using Stimulsoft.Report;
using OBROVIK.Properties;
using System.IO;
using System.Threading;

namespace OBROVIK
{
    public class formOBROVIKprebenebez : Form
    {
        /// <summary>
        /// Parent form that supplies the shared command and adapter. It is hidden once this form is
        /// shown and is passed to the window-state helper on close.
        /// </summary>
        private formOBROVIK _form;
        /// <summary>
        /// Scratch buffer for the statement being built. Each method overwrites it before assigning
        /// CommandText, so it never carries a value from one call to the next.
        /// </summary>
        private string sSQL;
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        /// <summary>
        /// Reader opened on the shared cmd. While it is open the same cmd must not run another
        /// statement, so every loop over it ends in Close before the next query.
        /// </summary>
        private PsqlDataReader _dr;
        /// <summary>
        /// tbl1 backs ultraGrid1 (branches), tbl2 backs ultraGrid2 (ranges of one branch) and tbl3
        /// backs the article picker. Each is cleared and refilled rather than recreated, so its
        /// columns survive a reload.
        /// </summary>
        private DataTable tbl1, tbl2, tbl3;
        /// <summary>
        /// Holds the number of the source branch while a copy waits for its target click. It is
        /// cleared on cancel, on a lock conflict, after a copy and on form close.
        /// </summary>
        private int iKopieren;
        /// <summary>
        /// A new report object is created on every output run, so no layout or data carries over
        /// from the previous run.
        /// </summary>
        private StiReport rpt;
        /// <summary>
        /// Floating article picker created in code during Load. Until then it is null, and every
        /// button handler and Control_Click dereference it.
        /// </summary>
        private UltraGrid ultraGridArtikel;
        /// <summary>
        /// The ultraGrid2 cell the picker was last opened for. It stays set after the picker closes
        /// and is used for the toggle test, for repositioning on scroll and as the target of a
        /// pick.
        /// </summary>
        private UltraGridCell cell;
        public UltraGrid ultraGrid1;
        public UltraGrid ultraGrid2;
        /// <summary>
        /// Save indicator that is flashed briefly after a successful save.
        /// </summary>
        public static PictureBox pictureBoxSave = null;
        private Infragistics.Win.Misc.UltraGroupBox uGroupBoxAusgabe;
        private RadioButton rbAusgabeDrucker;
        private Infragistics.Win.UltraWinListView.UltraListView ulvAusgabe;
        private RadioButton rbAusgabeBildschirm;
        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar ultraProgressBar1;
        private Label lblAusgabe;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorAusgabeBis;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uComboEditorAusgabeVon;
        private Label label2;
        private Label label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbAusgabeSeite;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem datenEinlesenToolStripMenuItem;
        private ToolStripMenuItem ausTRANSxyz00ToolStripMenuItem;
        private ToolStripMenuItem ausDateiToolStripMenuItem;
        private Button btnZuBearbeiten;
        private Button btnZuSpeichern;
        private Button btnZuZeileNeu;
        private Button btnZuZeileLoeschen;
        private OpenFileDialog openFileDialog1;
        private Button btnLoeschen;
        private Button btnKopieren;
        private Button btnAusgabe;
        private Button btnSchliessen;
        private Label lblInfo2;
        private Label lblInfo1;
        /// <summary>
        /// Designer container. Dispose releases it only when it has been created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Reuses the parent's command and adapter, so every query here overwrites their
        /// CommandText and is preceded by Parameters.Clear(). iKopieren -1 means no copy is armed.
        /// </summary>
        public formOBROVIKprebenebez(formOBROVIK form)
        {
            _form = form;
            // All statements below run on this cmd, which is why each query sets CommandText and
            // clears Parameters itself.
            cmd = _form.cmd;
            _da = _form._da;
            tbl1 = new DataTable();
            tbl2 = new DataTable();
            tbl3 = new DataTable();

            // Must run before any control is touched below, since the label, menu and grid fields
            // are created here.
            InitializeComponent();

            // Set only after InitializeComponent, so no designer-triggered event can see an armed
            // copy.
            iKopieren = -1;

            // The info text shows only without branch management, the same case in which
            // ultraGrid1_refresh adds the "Betrieb 0" row.
            lblInfo1.Visible = !(formOBROVIK.bFilialverwZentrale || formOBROVIK.bFilialverwFiliale);
            lblInfo2.Visible = !(formOBROVIK.bFilialverwZentrale || formOBROVIK.bFilialverwFiliale);

            // pictureBoxSave is static, so each new instance replaces the box the others refer to.
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = Resources.save;
            pictureBoxSave.Size = new Size(128, 128);
            // Added straight to the form's controls so it can later be centred over the form and
            // brought to the front.
            this.Controls.Add(pictureBoxSave);

            // Gives the menu strip the same back and fore colours that the form and the grids use.
            menuStrip1.BackColor = Color.FromArgb(231, 235, 239);
            menuStrip1.ForeColor = Color.FromArgb(53, 79, 112);

        }

        /// <summary>
        /// ultraGrid1_refresh also fills the print range combos.
        /// </summary>
        private void formOBROVIKformOBROVIKprebenebez_Load(object sender, EventArgs e)
        {
            // The list holds the single item "Standard". btnAusgabe loads report data only when
            // the active item has index 0, so one item is activated from the start.
            ulvAusgabe.Items[0].Activate();
            // Output goes to the screen preview by default. The printer is used only when the user
            // switches it.
            rbAusgabeBildschirm.Checked = true;

            // Fills the branch grid and, through it, the Von and Bis combos before any value list
            // or picker exists. None of those are needed for the branch list.
            ultraGrid1_refresh();

            // Must run before the first ultraGrid2 binding, which happens only when editing
            // starts.
            CreateValueLists();

            // Created last, once the form has its controls, and hidden until a cell asks for it.
            ultraGridArtikel_Initialize();
        }

        /// <summary>
        /// The size is saved and restored around the border change because switching
        /// FormBorderStyle can change the outer size. The form is borderless only when opened from
        /// Boniersystem.
        /// </summary>
        private void formOBROVIKformOBROVIKprebenebez_Shown(object sender, EventArgs e)
        {
            Size size = this.Size;
            // A call from Boniersystem gives a borderless window. Every other caller gets a normal
            // sizable frame.
            FormBorderStyle = (_form._AufrufAus == formOBROVIK.AufrufAus.Boniersystem ? FormBorderStyle.None : FormBorderStyle.Sizable);
            this.Size = size;
            // Hides the parent form while this one is on screen.
            _form.Hide();

        }

        /// <summary>
        /// Builds the lists that ultraGrid2_refresh binds to columns, so this must run before any
        /// ultraGrid2 binding. Preisebene allows only 1 to 9. ValueListArtikel starts with 0 mapped
        /// to empty text, so an unset article cell shows blank. DisplayStyle DataValue makes cells
        /// show the number (1234) rather than the item text ("1234 " + arbez).
        /// </summary>
        private void CreateValueLists()
        {
            ultraGrid2.DisplayLayout.ValueLists.Add("ValueListPreisebene");
            for (int i = 1; i <= 9; i++)
            {
                ultraGrid2.DisplayLayout.ValueLists["ValueListPreisebene"].ValueListItems.Add(i, i.ToString());
            }
            ultraGrid2.DisplayLayout.ValueLists["ValueListPreisebene"].MaxDropDownItems = 9;
            ultraGrid2.DisplayLayout.ValueLists["ValueListPreisebene"].DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValue;

            ultraGrid2.DisplayLayout.ValueLists.Add("ValueListArtikel");
            ultraGrid2.DisplayLayout.ValueLists["ValueListArtikel"].ValueListItems.Add(0, string.Empty);
            ultraGrid2.DisplayLayout.ValueLists["ValueListArtikel"].DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DataValue;
            // Lists every article in obrovik by number. The item text is number, space and trimmed
            // name, for example "1234 Brot".
            sSQL = "SELECT arnr, RTRIM(arbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovik ORDER BY arnr";
            cmd.CommandText = sSQL;
            cmd.Parameters.Clear();
            // Reads through the shared cmd. Nothing else may run on it until the reader below is
            // closed.
            _dr = cmd.ExecuteReader();
            while (_dr.Read())
            {
                // The data value is the Int32 article number, so ArtikelVon and ArtikelBis cells
                // holding that integer match an item.
                ultraGrid2.DisplayLayout.ValueLists["ValueListArtikel"].ValueListItems.Add(_dr.GetInt32(0), _dr.GetValue(0).ToString() + " " + _dr.GetValue(1).ToString());
            }
            // The reader must be closed before the shared cmd runs the next statement.
            _dr.Close();
        }

        /// <summary>
        /// Both combos list the same branches. Von defaults to the first and Bis to the last, so
        /// the default range covers every listed branch. An empty ultraGrid1 leaves both without a
        /// selection.
        /// </summary>
        private void comboEditorAusgabe_fuellen()
        {
            uComboEditorAusgabeVon.Items.Clear();
            uComboEditorAusgabeBis.Items.Clear();
            // Walks the grid rows rather than tbl1, so the inserted "Betrieb 0" row and any
            // "(diese Filiale)" suffix appear in the combos as well. For rows 0, 1 and 2 the
            // combos show "0 Betrieb 0" to "2 …", with Nr as the data value that btnAusgabe puts
            // into its BETWEEN.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid1.Rows)
            {
                uComboEditorAusgabeVon.Items.Add(row.Cells[0].Value, row.Cells[0].Value.ToString() + " " + row.Cells[1].Value.ToString());
                uComboEditorAusgabeBis.Items.Add(row.Cells[0].Value, row.Cells[0].Value.ToString() + " " + row.Cells[1].Value.ToString());
            }

            if (uComboEditorAusgabeVon.Items.Count > 0)
                uComboEditorAusgabeVon.SelectedIndex = 0;
            if (uComboEditorAusgabeBis.Items.Count > 0)
                uComboEditorAusgabeBis.SelectedIndex = uComboEditorAusgabeBis.Items.Count - 1;
        }

        private void uComboEditorAusgabe_BeforeDropDown(object sender, CancelEventArgs e)
        {
            // Hides the picker so it does not cover the combo's own list.
            ultraGridArtikel.Visible = false ;
        }

        private void Control_Click(object sender, EventArgs e)
        {
            // Wired to the form, ultraGrid1, the output group box and its controls, and the
            // progress bar, so a click anywhere outside ultraGrid2 closes the picker.
            ultraGridArtikel.Visible = false;
        }

        #region ultraGrid1

        /// <summary>
        /// Without branch management, a row 0 "Betrieb 0" is inserted at the top, because settings
        /// are then kept under branch number 0. With it, the user's own branch gets a suffix and
        /// becomes the active row.
        /// </summary>
        private void ultraGrid1_refresh()
        {
            try
            {
                // Branches come from kabesql ordered by number. Nr is the key that every later
                // query, lock and copy uses.
                sSQL = "SELECT besqlnr AS Nr, RTRIM(besqlbez) AS Bezeichnung FROM kabesql ORDER BY besqlnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // Clearing instead of replacing keeps the Nr and Bezeichnung columns, so the row
                // inserted below can be addressed by name on every refill.
                tbl1.Clear();
                _da.Fill(tbl1);
                if (!formOBROVIK.bFilialverwZentrale && !formOBROVIK.bFilialverwFiliale)
                {
                    // Inserted at index 0 after the fill, so branch 0 comes first whatever ORDER
                    // BY returns.
                    tbl1.Rows.InsertAt(tbl1.NewRow(), 0);
                    tbl1.Rows[0]["Nr"] = 0;
                    tbl1.Rows[0]["Bezeichnung"] = "Betrieb 0";
                }
                // Binding also makes the grid fire ultraGrid1_InitializeLayout, which needs the Nr
                // column from the query above.
                ultraGrid1.DataSource = tbl1;

                if (formOBROVIK.bFilialverwZentrale || formOBROVIK.bFilialverwFiliale)
                {
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        // iBetriebsZuordnung is the branch the program runs for. Only the first
                        // matching row is marked, and the loop stops there.
                        if (Convert.ToInt32(row.Cells["Nr"].Value) == formOBROVIK.iBetriebsZuordnung)
                        {
                            // The suffix changes display text only; every query keys on Nr.
                            row.Cells["Bezeichnung"].SetValue(row.Cells["Bezeichnung"].Value + " (diese Filiale)", false);
                            row.Activate();
                            break;
                        }
                    }
                }

                // Runs after the suffix is set, so the combos show the marked name too.
                comboEditorAusgabe_fuellen();
            }
            catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
        }

        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Right-aligns the branch number.
            e.Layout.Bands[0].Columns["Nr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // Cancelling keeps the column chooser from opening at all.
            e.Cancel = true;
        }

        private void ultraGrid1_BeforeRowDeactivate(object sender, CancelEventArgs e)
        {
            // While editing, ultraGrid1 refuses to move its active row. The ranges in ultraGrid2,
            // the held lock and the branch number used by save therefore all keep pointing at the
            // same branch.
            if (btnZuBearbeiten.Text == "Abbrechen") e.Cancel = true;
        }

        /// <summary>
        /// Second half of copying. After btnKopieren arms iKopieren, clicking another branch row
        /// overwrites that branch with the source's ranges. Clicking the source row itself, or
        /// clicking while unarmed, does nothing.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, ClickCellEventArgs e)
        {
            // With iKopieren 2, clicking row 2 returns at once, and clicking row 5 goes on to the
            // prompt.
            if (iKopieren == -1 || iKopieren == Convert.ToInt32(e.Cell.Row.Cells["Nr"].Value)) return;

            if (formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, 
                "Einstellungen von Filiale " + iKopieren + " kopieren auf Filiale " + e.Cell.Row.Cells["Nr"].Value + "?", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                // Answering Cancel disarms copy mode and restores the button colour, so the next
                // click on a row does nothing.
                iKopieren = -1;
                btnKopieren.BackColor = this.BackColor;
                return;
            }

            // Source and target are both checked, and either existing lock stops the copy with a
            // short message. This step only checks for locks and inserts none.
            if (formOBROVIK.help.kalock.Check_lock_exists(iKopieren.ToString(), kalock.clsKalock.enumTabellen.Kunden, kalock.clsKalock.enumShowMessage.Kurztext) ||
                formOBROVIK.help.kalock.Check_lock_exists(e.Cell.Row.Cells["Nr"].Value.ToString(), kalock.clsKalock.enumTabellen.Kunden, kalock.clsKalock.enumShowMessage.Kurztext))
            {
                iKopieren = -1;
                btnKopieren.BackColor = this.BackColor;
                return;
            }

            try
            {
                // Cleared once for all three statements below, since none of them uses parameters.
                cmd.Parameters.Clear();
                // The target is wiped before reading the source, so it ends up with exactly the
                // source's rows. If the source has none, the target is simply cleared.
                sSQL = "DELETE " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql WHERE arprbzfilnr = " + Convert.ToInt32(e.Cell.Row.Cells["Nr"].Value);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "SELECT arprbzprebene, arprbzarnrvon, arprbzarnrbis, arprbzbez FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql WHERE arprbzfilnr = " + iKopieren;
                cmd.CommandText = sSQL;
                // The reader stays open while the Btrieve writes below go through the help object,
                // not through cmd.
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // Each source row is rewritten under the target branch number through the
                    // Btrieve record, while the reader on the shared cmd is still open.
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzfilnr"] = e.Cell.Row.Cells["Nr"].Value;
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzprebene"] = _dr.GetValue(0);
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzarnrvon"] = _dr.GetValue(1);
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzarnrbis"] = _dr.GetValue(2);
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzbez"] = _dr.GetValue(3);
                    // Writes one record per source row. The target number was set in the first
                    // field, so the source's rows are left as they were.
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql].Write(Operation.InsertUnsuccessfulUpdateAllowed);
                }
                _dr.Close();

                // Disarmed only after every row has been written. An exception leaves iKopieren
                // armed and the button orange.
                iKopieren = -1;
                btnKopieren.BackColor = this.BackColor;
                formOBROVIK.help.kalock.Delete_lock(iKopieren.ToString(), kalock.clsKalock.enumTabellen.Kunden);
                formOBROVIK.help.kalock.Delete_lock(e.Cell.Row.Cells["Nr"].Value.ToString(), kalock.clsKalock.enumTabellen.Kunden);
                // Shown only when every write above succeeded, since any exception jumps past it
                // to a catch.
                formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Kopieren OK", MessageBoxButtons.OK);
            }
            catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (BtLib.Exception Ex) { formOBROVIK.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
        }

        #endregion ultraGrid1

        #region ultraGrid2

        /// <summary>
        /// Reads the ranges of the active ultraGrid1 row, ordered by level and then start article.
        /// The value lists are attached after each new DataSource.
        /// </summary>
        private void ultraGrid2_refresh(int Nr)
        {
            try
            {
                // The branch number in the WHERE clause is read from ultraGrid1's active row. The
                // aliases Preisebene, ArtikelVon, ArtikelBis and Bezeichnung are the column keys
                // that every ultraGrid2 handler and the save code rely on.
                sSQL = "SELECT arprbzprebene AS Preisebene, arprbzarnrvon AS ArtikelVon, arprbzarnrbis AS ArtikelBis, RTRIM(arprbzbez) AS Bezeichnung " +
                    " FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql WHERE arprbzfilnr = " + Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Nr"].Value) + " ORDER BY arprbzprebene, arprbzarnrvon";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // Clearing keeps the columns in place while rows from the previous branch are
                // removed.
                tbl2.Clear();
                _da.Fill(tbl2);
                // Setting DataSource again after Reset_Controls set it to null rebuilds the band,
                // which is why the value lists are reattached on the lines that follow.
                ultraGrid2.DataSource = tbl2;
                // Preisebene values 1 to 9 map to themselves, and DisplayStyle DataValue shows
                // just the digit.
                ultraGrid2.DisplayLayout.Bands[0].Columns["Preisebene"].ValueList = ultraGrid2.DisplayLayout.ValueLists["ValueListPreisebene"];
                ultraGrid2.DisplayLayout.Bands[0].Columns["ArtikelVon"].ValueList = ultraGrid2.DisplayLayout.ValueLists["ValueListArtikel"];
                ultraGrid2.DisplayLayout.Bands[0].Columns["ArtikelBis"].ValueList = ultraGrid2.DisplayLayout.ValueLists["ValueListArtikel"];
            }
            catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
        }

        private void ultraGrid2_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs on every new DataSource, so these settings are applied again on each edit
            // start.
            e.Layout.Bands[0].Columns["Preisebene"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["ArtikelVon"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // Width 150 matters beyond looks: ultraGridDropDownLocation adds these column widths
            // to place the picker.
            e.Layout.Bands[0].Columns["ArtikelVon"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            e.Layout.Bands[0].Columns["ArtikelVon"].Width = 150;
            e.Layout.Bands[0].Columns["ArtikelBis"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            e.Layout.Bands[0].Columns["ArtikelBis"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDown;
            e.Layout.Bands[0].Columns["ArtikelBis"].Width = 150;
            // DropDownList on Preisebene allows only the values 1 to 9. The article columns use
            // DropDown, so a number can also be typed.
            e.Layout.Bands[0].Columns["Preisebene"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            e.Layout.Bands[0].Columns["Preisebene"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            // Filtering Preisebene compares for equality, through a drop-down in the filter row
            // with the operator shown next to the operand.
            e.Layout.Bands[0].Columns["Preisebene"].FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Equals;
            e.Layout.Bands[0].Columns["Preisebene"].FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
            e.Layout.Bands[0].Columns["Preisebene"].FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.DropDownList;
            // Bezeichnung input is limited to 20 characters.
            e.Layout.Bands[0].Columns["Bezeichnung"].MaxLength = 20;
        }

        private void ultraGrid2_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // Same as in ultraGrid1: the column chooser never opens for ultraGrid2.
            e.Cancel = true;
        }

        /// <summary>
        /// For article columns this opens the floating picker grid next to the cell. A second
        /// request on the same cell while open closes it; moving to another cell closes the old one
        /// first.
        /// </summary>
        private void ultraGrid2_BeforeCellListDropDown(object sender, CancelableCellEventArgs e)
        {
            // Only ArtikelVon and ArtikelBis contain "Artikel", so Preisebene keeps its plain list
            // of 1 to 9.
            if (!e.Cell.Column.Key.Contains("Artikel")) return;

            // A second request for the cell whose picker is showing acts as a close.
            if (cell == e.Cell && ultraGridArtikel.Visible)
            {
                ultraGridArtikel.Visible = false;
                return;
            }

            // Switching to another cell first hides the picker that was opened for the old one.
            if (cell != null && cell != e.Cell)
            {
                ultraGridArtikel.Visible = false;
            }

            cell = e.Cell;
            // Clearing the filters first lets the search below run over all articles, not just
            // those left by the previous filter text.
            ultraGridArtikel.Rows.ColumnFilters.ClearAllFilters();
            // Preselects and scrolls to the cell's current article. Empty, DBNull and 0 mean no
            // article, so the list opens at the top.
            if (cell.Value != null && !DBNull.Value.Equals(cell.Value) && Convert.ToInt32(cell.Value) != 0 && ultraGridArtikel.Rows.Count > 0)
            {
                foreach (UltraGridRow row in ultraGridArtikel.Rows)
                {
                    if (row.Index == 0)
                    {
                        continue;
                    }
                    // Both sides are converted to Int32, so a cell value 1234 matches row number
                    // 1234 whatever their boxed types are.
                    if (Convert.ToInt32(cell.Value) == Convert.ToInt32(row.Cells[0].Value))
                    {
                        row.Activate();
                        // Puts the matched article at the top of the picker's visible area.
                        ultraGridArtikel.ActiveRowScrollRegion.FirstRow = row;
                        break;
                    }
                }
            }

            // Positioned before it is shown, so it never appears at a stale place.
            ultraGridDropDownLocation(e.Cell);

            if (ultraGridArtikel.Visible)
            {
                ultraGridArtikel.Visible = false;
                return;
            }
            // Shown and focused, so the following key strokes go to the picker and not to
            // ultraGrid2.
            ultraGridArtikel.Visible = true;
            ultraGridArtikel.Focus();
            // Focus goes to the Bezeichnung filter cell, then tabs one cell on so typing filters
            // at once.
            ultraGridArtikel.ActiveCell = ultraGridArtikel.Rows.FilterRow.Cells["Bezeichnung"];
            // Tabbing lands the cursor in the edit part of the filter cell, so the first typed
            // character starts a StartsWith filter.
            ultraGridArtikel.PerformAction(UltraGridAction.NextCellByTab, false, false);
        }

        /// <summary>
        /// Runs from last to first so each Delete leaves the unvisited indexes intact.
        /// Delete(false) skips the confirmation prompt.
        /// </summary>
        private void ultraGrid2_Zeilen_loeschen()
        {
            //Löscht alle Zeilen des ultraGrid2
            for (int i = ultraGrid2.Rows.Count - 1; i >= 0; i--)
            {
                ultraGrid2.Rows[i].Delete(false);
            }
        }

        /// <summary>
        /// Same toggle and preselection as ultraGrid2_BeforeCellListDropDown, reached through the
        /// cell button and without the column-key check.
        /// </summary>
        private void ultraGrid2_ClickCellButton(object sender, CellEventArgs e)
        {
            // Reached when an article cell's button is clicked, with the same
            // close-on-second-click rule as the drop-down path.
            if (cell == e.Cell && ultraGridArtikel.Visible)
            {
                ultraGridArtikel.Visible = false;
                return;
            }

            if (cell != null && cell != e.Cell)
            {
                ultraGridArtikel.Visible = false;
            }

            cell = e.Cell;
            // Filters are cleared here too, so the search and the list the user sees start from
            // all articles.
            ultraGridArtikel.Rows.ColumnFilters.ClearAllFilters();
            if (cell.Value != null && !DBNull.Value.Equals(cell.Value) && Convert.ToInt32(cell.Value) != 0 && ultraGridArtikel.Rows.Count > 0)
            {
                foreach (UltraGridRow row in ultraGridArtikel.Rows)
                {
                    if (row.Index == 0)
                    {
                        continue;
                    }
                    if (Convert.ToInt32(cell.Value) == Convert.ToInt32(row.Cells[0].Value))
                    {
                        row.Activate();
                        ultraGridArtikel.ActiveRowScrollRegion.FirstRow = row;
                        break;
                    }
                }
            }

            // Uses the same placement routine as the drop-down path, so both ways of opening put
            // the picker in the same spot.
            ultraGridDropDownLocation(e.Cell);

            if (ultraGridArtikel.Visible)
            {
                ultraGridArtikel.Visible = false;
                return;
            }
            ultraGridArtikel.Visible = true;
            ultraGridArtikel.Focus();
            ultraGridArtikel.ActiveCell = ultraGridArtikel.Rows.FilterRow.Cells["Bezeichnung"];
            ultraGridArtikel.PerformAction(UltraGridAction.NextCellByTab, false, false);
        }

        /// <summary>
        /// Keeps the open picker attached to its cell while ultraGrid2 scrolls.
        /// </summary>
        private void ultraGrid2_AfterColRegionScroll(object sender, ColScrollRegionEventArgs e)
        {
            // Nothing is repositioned while the picker is hidden. The next open computes its place
            // afresh.
            if (!(ultraGridArtikel.Visible)) return;

            ultraGridDropDownLocation(cell);
        }

        private void ultraGrid2_AfterRowRegionScroll(object sender, RowScrollRegionEventArgs e)
        {
            // Vertical scrolling moves the cell's row, so Y is recomputed from the rows now
            // visible.
            if (!(ultraGridArtikel.Visible)) return;

            ultraGridDropDownLocation(cell);
        }

        /// <summary>
        /// Computes the picker position in form coordinates, starting from ultraGrid2.Location. X
        /// adds the widths of all columns left of the cell and subtracts the horizontal scroll
        /// offset. Y adds the header height and then each visible row up to and including the
        /// cell's row, so the picker's top edge lands just under the cell. For example, with a 25
        /// px header, 20 px rows and the cell in the third visible row, Y = grid top + 25 + 3 × 19
        /// = grid top + 82.
        /// </summary>
        private void ultraGridDropDownLocation(UltraGridCell ultraGridCell)
        {
            Point loc = ultraGrid2.Location;
            loc.X += 20;
            // Sums the widths of the columns by index. Column moving and swapping are turned off
            // in ultraGrid2, so index order matches the order on screen.
            for (int i = 0; i < ultraGridCell.Column.Index; i++)
            {
                loc.X += ultraGrid2.DisplayLayout.Bands[0].Columns[i].Width;
            }
            if (ultraGridCell.Column.Index > 3)
            {
                // For columns past index 3, the picker's right edge is aligned with the cell's
                // right edge instead of its left.
                loc.X -= ultraGridArtikel.Width - ultraGridCell.Column.Width;
            }
            // Scrolling right by 40 px moves the picker 40 px left, keeping it under the cell.
            loc.X -= ultraGrid2.ActiveColScrollRegion.Position;

            // Starts Y below the header band, since VisibleRows lists data rows only.
            loc.Y += ultraGrid2.DisplayLayout.Bands[0].GetColumnHeaderHeight();
            for (int i = 0; i < ultraGrid2.DisplayLayout.RowScrollRegions[0].VisibleRows.Count; i++)
            {
                // Each row counts one pixel less than its height, so adjacent rows share a border
                // line.
                loc.Y += ultraGrid2.DisplayLayout.RowScrollRegions[0].VisibleRows[i].Row.Height - 1;
                // Stops at the cell's own row, so rows below it do not add height.
                if (ultraGridCell.Row.Index == ultraGrid2.DisplayLayout.RowScrollRegions[0].VisibleRows[i].Row.Index)
                {
                    break;
                }
            }
            // If the picker would run past the form's bottom edge, it opens above the cell
            // instead. It is clamped at 0, so at the form top it overlaps the cell rather than
            // leaving the form.
            if (this.Height - loc.Y < ultraGridArtikel.Height)
            {
                // Example: with the cell's bottom at Y 600, a form height of 760, a 350 px picker
                // and a 20 px row, 760 − 600 = 160 < 350, so Y = 600 − (350 + 20 + 1) = 229.
                loc.Y -= ultraGridArtikel.Height + ultraGridCell.Row.Height + 1;
                if (loc.Y < 0)
                    loc.Y = 0;
            }

            // The location is in form coordinates, which works because the picker is a direct
            // child of the form.
            ultraGridArtikel.Location = loc;
        }

        #endregion ultraGrid2

        #region ultraGridArtikel

        /// <summary>
        /// The picker is created in code and added straight to the form, not to ultraGrid2, so it
        /// can float over any part of the form. BringToFront keeps it above ultraGrid2. Its data
        /// loads only when editing starts.
        /// </summary>
        private void ultraGridArtikel_Initialize()
        {
            // Built in code with no designer entry, so its events are attached on the lines that
            // follow.
            ultraGridArtikel = new UltraGrid();
            ultraGridArtikel.Visible = false;
            // InitializeLayout fires on the first DataSource assignment in
            // ultraGridArtikel_refresh. The fixed size and the column settings take effect only
            // then.
            ultraGridArtikel.InitializeLayout += new InitializeLayoutEventHandler(ultraGridArtikel_InitializeLayout);
            ultraGridArtikel.DoubleClickRow += new DoubleClickRowEventHandler(ultraGridArtikel_DoubleClickRow);
            ultraGridArtikel.ClickCellButton += new CellEventHandler(ultraGridArtikel_ClickCellButton);
            // Key handling gives Enter and Down their picker behaviour.
            ultraGridArtikel.KeyDown += new KeyEventHandler(ultraGridArtikel_KeyDown);
            this.Controls.Add(ultraGridArtikel);
            ultraGridArtikel.BringToFront();
        }

        /// <summary>
        /// Loads the picker with every article and nine price columns, Preis_1 to Preis_9, one
        /// subquery per level, e.g. "... arprpreisebene = 3 AND arprfilnr = 0) AS Preis_3". Prices
        /// always come from branch 0, whichever branch is being edited. The column names must match
        /// ultraGridArtikel_InitializeLayout.
        /// </summary>
        private void ultraGridArtikel_refresh()
        {
            // Nr must stay the first column: DoubleClickRow and the preselection in the ultraGrid2
            // handlers read Cells[0] as the article number.
            sSQL = "SELECT arnr AS Nr, RTRIM(arbez) AS Bezeichnung, ";
            for (int i = 1; i <= 9; i++)
            {
                // Each subquery is correlated through arnr to the outer article row, with the
                // level fixed by i. For i = 3 it yields the Preis_3 column.
                sSQL += "(SELECT ISNULL(arprpreis, 0) FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = " + i + " AND arprfilnr = 0) AS Preis_" + i + ", ";
            }
            // The constant 'OK' column becomes the per-row selection button in the layout.
            sSQL += "'OK' AS OK FROM " + formOBROVIK.help.DB_NameEX_AR + "obrovik ORDER BY arnr";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // Cleared and refilled on every edit start, so the picker reflects articles and
                // prices at that moment.
                tbl3.Clear();
                _da.Fill(tbl3);
                // The first binding triggers ultraGridArtikel_InitializeLayout, which needs Nr,
                // Bezeichnung, Preis_1 to Preis_9 and OK.
                ultraGridArtikel.DataSource = tbl3;
            }
            catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// The fixed 1000 × 350 size is the height ultraGridDropDownLocation uses when deciding to
        /// open above the cell. The grid is read-only, and Bezeichnung defaults to StartsWith so
        /// typing narrows by prefix.
        /// </summary>
        private void ultraGridArtikel_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            ultraGridArtikel.Size = new Size(1000, 350);
            // A larger font than ultraGrid2's 9.75 pt, matching the fixed picker size.
            ultraGridArtikel.Font = new Font("Microsoft Sans Serif", 10f);

            e.Layout.Appearance.ForeColor = Color.FromArgb(53, 79, 112);
            e.Layout.Appearance.BackColor = Color.FromArgb(231, 235, 239);
            // The active row is the only highlight, since row selection is turned off below.
            e.Layout.Override.ActiveRowAppearance.BackColor = Color.FromArgb(251, 230, 148);


            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            e.Layout.Override.AllowAddNew = AllowAddNew.No;
            e.Layout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            e.Layout.Override.AllowColSwapping = AllowColSwapping.NotAllowed;
            e.Layout.Override.AllowDelete = DefaultableBoolean.False;
            e.Layout.Override.AllowUpdate = DefaultableBoolean.False;
            // A click activates a whole row and never starts editing, which matches AllowUpdate
            // False.
            e.Layout.Override.CellClickAction = CellClickAction.RowSelect;
            e.Layout.Override.CellMultiLine = DefaultableBoolean.False;
            e.Layout.Override.FilterOperandStyle = FilterOperandStyle.DropDownList;
            // The filter row is the row with Index −1 that the KeyDown handler and DoubleClickRow
            // test for.
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
            e.Layout.Override.RowSelectors = DefaultableBoolean.False;
            e.Layout.Override.FilterOperatorDropDownItems = FilterOperatorDropDownItems.Contains | FilterOperatorDropDownItems.EndsWith | FilterOperatorDropDownItems.Equals | FilterOperatorDropDownItems.StartsWith;
            // With selection off, the active row alone marks the current article, and it is the
            // row that Enter picks.
            e.Layout.Override.SelectTypeRow = SelectType.None;
            e.Layout.Override.SelectTypeCol = SelectType.None;
            e.Layout.ScrollBounds = ScrollBounds.ScrollToFill;

            e.Layout.Bands[0].Columns["Nr"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Default;
            e.Layout.Bands[0].Columns["Nr"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            // StartsWith on Bezeichnung means typing "Br" keeps "Brot" but drops "Schwarzbrot".
            e.Layout.Bands[0].Columns["Bezeichnung"].FilterOperatorDefaultValue = FilterOperatorDefaultValue.StartsWith;
            e.Layout.Bands[0].Columns["Bezeichnung"].Width = 180;
            for (int i = 1; i <= 9; i++)
            {
                e.Layout.Bands[0].Columns["Preis_" + i].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                // The format uses the current culture's separators. For example, 1234.5 shows as
                // "1.234,50" under German settings.
                e.Layout.Bands[0].Columns["Preis_" + i].Format = "#,0.00";
                e.Layout.Bands[0].Columns["Preis_" + i].FilterOperatorDefaultValue = FilterOperatorDefaultValue.Default;
            }
            e.Layout.ScrollStyle = ScrollStyle.Immediate;
            e.Layout.ScrollBarLook.ShowMinMaxButtons = DefaultableBoolean.True;
            // A single row scroll region makes RowScrollRegions[0] in KeyDown the only region.
            e.Layout.MaxRowScrollRegions = 1;

            // A button column raises ClickCellButton, which picks the row just like a
            // double-click.
            e.Layout.Bands[0].Columns["OK"].Style = ColumnStyle.Button;
            e.Layout.Bands[0].Columns["OK"].ButtonDisplayStyle = ButtonDisplayStyle.Always;
            // Min and max width are both 95, so AutoFitStyle ResizeAllColumns cannot stretch or
            // shrink the button column.
            e.Layout.Bands[0].Columns["OK"].MinWidth = 95;
            e.Layout.Bands[0].Columns["OK"].MaxWidth = 95;
            // The constant text "OK" would match every row, so this column gets no filter cell.
            e.Layout.Bands[0].Columns["OK"].AllowRowFiltering = DefaultableBoolean.False;
            e.Layout.Bands[0].Columns["OK"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        /// <summary>
        /// Writes the chosen article number into the cell that opened the picker. Index below 0 is
        /// the filter row and is ignored. cell is always set before the picker can become visible.
        /// </summary>
        private void ultraGridArtikel_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index < 0) return;
            // Cells[0] is Nr. Assigning it to the ultraGrid2 cell stores the article number, which
            // the value list then shows as that number.
            cell.Value = e.Row.Cells[0].Value;
            ultraGridArtikel.Visible = false;
        }

        private void ultraGridArtikel_ClickCellButton(object sender, CellEventArgs e)
        {
            // Turns the button click into the double-click path for the button's row.
            // RowArea.Scrolling only serves to build the event arguments.
            ultraGridArtikel_DoubleClickRow(ultraGridArtikel, new DoubleClickRowEventArgs(e.Cell.Row, RowArea.Scrolling));
        }

        /// <summary>
        /// Enter picks the active row like a double-click. Down from the filter row (index -1)
        /// jumps to VisibleRows[1] when more than one row is visible. Handled stops the grid's own
        /// Down handling.
        /// </summary>
        private void ultraGridArtikel_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue is compared with Keys.Enter, so the pick happens for a plain Enter key.
            if (e.KeyValue == (int)Keys.Enter && ultraGridArtikel.ActiveRow != null)
            {
                // The handler ignores its sender, so any object serves here.
                ultraGridArtikel_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGridArtikel.ActiveRow, RowArea.Scrolling));
            }
            if (e.KeyValue == (int)Keys.Down && ultraGridArtikel.ActiveRow != null && ultraGridArtikel.ActiveRow.Index == -1 && ultraGridArtikel.Rows.VisibleRowCount > 1)
            {
                ultraGridArtikel.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                e.Handled = true;
            }
        }
        #endregion ultraGridArtikel

        /// <summary>
        /// Leaves edit mode and releases the lock of the active branch row. ultraGrid2 is unbound,
        /// so unsaved edits are dropped.
        /// </summary>
        private void Reset_Controls()
        {
            btnKopieren.Enabled = true;
            btnLoeschen.Enabled = true;
            btnZuBearbeiten.Enabled = true;
            btnZuBearbeiten.Text = "Einstellungen Filiale bearbeiten";
            btnZuSpeichern.Enabled = false;
            btnZuZeileNeu.Enabled = false;
            btnZuZeileLoeschen.Enabled = false;
            // Unbinding empties ultraGrid2. The next edit start binds tbl2 again.
            ultraGrid2.DataSource = null;
            // Released for whichever branch row is active. Because BeforeRowDeactivate held the
            // row during editing, this is the locked one.
            if (ultraGrid1.ActiveRow != null)
                formOBROVIK.help.kalock.Delete_lock(ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString(), kalock.clsKalock.enumTabellen.Kunden);
        }

        /// <summary>
        /// Only arms copy mode: the orange button marks it, and the actual copy happens when the
        /// next branch row is clicked.
        /// </summary>
        private void btnKopieren_Click(object sender, EventArgs e)
        {
            // Hides the picker, like every button handler does, so it never stays over a dialog.
            ultraGridArtikel.Visible = false;
            if (ultraGrid1.Rows.Count == 0)
                return;

            // Without an active row there is no source branch, so the user is asked to pick one.
            if (ultraGrid1.ActiveRow == null)
            {
                formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Bitte Variante auswählen", MessageBoxButtons.OK);
                return;
            }

            UltraGridRow ultraGridRow = ultraGrid1.ActiveRow;
            int iFilialnummerActive = Convert.ToInt32(ultraGridRow.Cells["Nr"].Value);
            if (formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden,
                "Zum Kopieren der Einstellungen von Filiale " + iFilialnummerActive + " klicken Sie auf 'OK' und anschließend auf die Filiale, deren Einstellungen Sie überschreiben wollen.", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            // Arming only records the number. The locks are checked later, when the target is
            // clicked.
            iKopieren = iFilialnummerActive;
            btnKopieren.BackColor = Color.Orange;
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;
            // An empty branch list leaves nothing to delete, so the handler returns without a
            // message.
            if (ultraGrid1.Rows.Count == 0)
                return;

            if (ultraGrid1.ActiveRow == null)
            {
                formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            UltraGridRow ultraGridRow = ultraGrid1.ActiveRow;
            // The branch number is read before the prompt and used unchanged for the lock check
            // and the DELETE.
            int iFilialnummerActive = Convert.ToInt32(ultraGridRow.Cells["Nr"].Value);
            if (formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden,
                "Einstellungen Filiale " + iFilialnummerActive + " löschen?", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Deleting is refused while the branch is locked, e.g. being edited elsewhere.
            if (formOBROVIK.help.kalock.Check_lock_exists(iFilialnummerActive.ToString(), kalock.clsKalock.enumTabellen.Kunden, kalock.clsKalock.enumShowMessage.Langtext))
                return;

            try
            {
                // Removes all ranges of the branch. Afterwards the first branch row becomes
                // active.
                sSQL = "DELETE " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql WHERE arprbzfilnr = " + iFilialnummerActive + "";
                // Parameters are cleared because the DELETE has none and the shared cmd may still
                // hold some from another caller.
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Reloads the branch list. Only kaarprbzsql rows were removed, so the branch rows
                // themselves, Betrieb 0 included, remain.
                ultraGrid1_refresh();
                // Row 0 is activated only when it is not already active.
                if (ultraGrid1.Rows.Count > 0 && ! (ultraGrid1.ActiveRow == ultraGrid1.Rows[0]))
                    ultraGrid1.Rows[0].Activate();
            }
            catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// The button caption doubles as the edit-mode flag: "Abbrechen" means editing, and
        /// FormClosing tests the same text. Changing either caption string without the other breaks
        /// the toggle and the close prompt.
        /// </summary>
        private void btnZuBearbeiten_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;
            // The exact caption string is compared. Any other text takes the else branch and ends
            // editing.
            if (btnZuBearbeiten.Text == "Einstellungen Filiale bearbeiten")
            {
                // An empty branch list returns silently.
                if (ultraGrid1.Rows.Count == 0) return;

                if (ultraGrid1.ActiveRow == null)
                {
                    formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }
                
                try
                {
                    // Branch 0 has no kabesql record, so only branch numbers above 0 are checked
                    // against kabesql with GetEqual.
                    if (Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Nr"].Value) > 0)
                    {
                        // Sets the key field, and GetEqual then looks for exactly that branch
                        // number. A nonzero status means no record was found.
                        formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kabesql]["besqlnr"] = ultraGrid1.ActiveRow.Cells["Nr"].Value;
                        if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kabesql].Read(Operation.GetEqual) != 0)
                        {
                            formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Filiale ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                            // Reloads the list so the branch that has gone disappears before the
                            // user tries again.
                            ultraGrid1_refresh();
                            return;                        
                        }
                    }
                }
                catch (BtLib.Exception Ex) { formOBROVIK.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
                catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
                
                // Editing holds a lock on the branch number. Reset_Controls and FormClosing
                // release it for the active ultraGrid1 row, so the active row must stay on the
                // locked branch while editing.
                if (!formOBROVIK.help.kalock.Try_insert_lock(ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString(), kalock.clsKalock.enumTabellen.Kunden, true))
                    return;

                // From here on this caption switches the button to cancel, blocks row changes in
                // ultraGrid1 and makes closing ask first.
                btnZuBearbeiten.Text = "Abbrechen";
                // Copy and delete work on whole branches and are switched off while one branch is
                // being edited.
                btnKopieren.Enabled = false;
                btnLoeschen.Enabled = false;
                btnZuSpeichern.Enabled = true;
                btnZuZeileNeu.Enabled = true;
                btnZuZeileLoeschen.Enabled = true;
                // Loads the picker before ultraGrid2, so an article cell can open the picker as
                // soon as the ranges appear.
                ultraGridArtikel_refresh();
                // Cells[0] is Nr, the same branch that was just locked.
                ultraGrid2_refresh(Convert.ToInt32(ultraGrid1.ActiveRow.Cells[0].Value));
                if (ultraGrid2.Rows.Count > 0)
                    ultraGrid2.Rows[0].Activate();
            }
            else
            {
                Reset_Controls();
            }
        }

        /// <summary>
        /// Save runs in three steps: drop blank rows, validate, then replace all stored rows for
        /// the branch. Validation stops at the first bad cell, puts the cursor in it and scrolls
        /// its row to the top; nothing is written in that case.
        /// </summary>
        private void btnZuSpeichern_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;
            //leere Zeilen entfernen
            for (int i = ultraGrid2.Rows.Count - 1; i >= 0; i--)
            {
                // A DBNull cell gives an empty string from ToString. A row that only has its
                // default Preisebene therefore counts as blank and is dropped.
                if (ultraGrid2.Rows[i].Cells["ArtikelVon"].Value.ToString() == string.Empty && ultraGrid2.Rows[i].Cells["ArtikelBis"].Value.ToString() == string.Empty && ultraGrid2.Rows[i].Cells["Bezeichnung"].Value.ToString() == string.Empty)
                    ultraGrid2.Rows[i].Delete(false);
            }

            //Prüfen auf gültige Eingabe
            foreach (UltraGridRow row in ultraGrid2.Rows)
            {
                // ArtikelVon and ArtikelBis must both be set, nonzero and at most
                // MaxArtikelNummer, and ArtikelVon must not exceed ArtikelBis. Int64 is used so
                // oversized input still reaches the maximum check.
                if ((Convert.ToString(row.Cells["ArtikelVon"].Value) == string.Empty || Convert.ToInt64(row.Cells["ArtikelVon"].Value) == 0) || Convert.ToInt64(row.Cells["ArtikelVon"].Value) > formOBROVIK.help.MaxArtikelNummer)
                {
                    // Tabbing from the bad cell moves the cursor into the next cell in tab order
                    // before its row is scrolled to the top.
                    ultraGrid2.ActiveCell = row.Cells["ArtikelVon"];
                    ultraGrid2.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    ultraGrid2.ActiveRowScrollRegion.FirstRow = row;
                    return;
                }
                // Same rules as for ArtikelVon. For example, an empty ArtikelBis or one above
                // MaxArtikelNummer stops the save here.
                if ((Convert.ToString(row.Cells["ArtikelBis"].Value) == string.Empty || Convert.ToInt64(row.Cells["ArtikelBis"].Value) == 0) || Convert.ToInt64(row.Cells["ArtikelBis"].Value) > formOBROVIK.help.MaxArtikelNummer)
                {
                    ultraGrid2.ActiveCell = row.Cells["ArtikelBis"];
                    ultraGrid2.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    ultraGrid2.ActiveRowScrollRegion.FirstRow = row;
                    return;
                }
                // Both values have passed the checks above, so Int32 is enough. Von 500 with Bis
                // 200 stops here and puts the cursor back at Von.
                if (Convert.ToInt32(row.Cells["ArtikelVon"].Value) > Convert.ToInt32(row.Cells["ArtikelBis"].Value))
                {
                    ultraGrid2.ActiveCell = row.Cells["ArtikelVon"];
                    ultraGrid2.PerformAction(UltraGridAction.NextCellByTab, false, false);
                    ultraGrid2.ActiveRowScrollRegion.FirstRow = row;
                    return;
                }
            }
            try
            {
                // Save replaces the branch's whole set: every stored row is deleted, then every
                // remaining grid row is written with Preisebene as shown. Rows deleted in the grid
                // therefore vanish from the table.
                sSQL = "DELETE " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql WHERE arprbzfilnr = " + Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Nr"].Value) + "";
                // Cleared because this DELETE has no parameters and cmd is shared.
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                foreach (UltraGridRow row in ultraGrid2.Rows)
                {
                    // The branch number comes from ultraGrid1's active row, which the row-change
                    // block keeps on the edited branch.
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzfilnr"] = ultraGrid1.ActiveRow.Cells["Nr"].Value;
                    // Preisebene defaults to 1 in new rows and is limited by its list, so one of 1
                    // to 9 is written.
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzprebene"] = row.Cells["Preisebene"].Value;
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzarnrvon"] = row.Cells["ArtikelVon"].Value;
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzarnrbis"] = row.Cells["ArtikelBis"].Value;
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql]["arprbzbez"] = row.Cells["Bezeichnung"].Value;
                    // InsertUnsuccessfulUpdateAllowed writes the record as an update when the
                    // insert does not succeed.
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.kaarprbzsql].Write(Operation.InsertUnsuccessfulUpdateAllowed);
                }
                // Centres the save icon on the form, then pulls it back inside the primary screen.
                // For example, a 400 px wide form at screen X 1800 on a 1920 px screen gives left
                // 136, so screen X 1936 + 128 > 1920, and the icon moves to screen X 1792.
                pictureBoxSave.Left = this.Width / 2 - pictureBoxSave.Width / 2;
                pictureBoxSave.Top = this.Height / 2 - pictureBoxSave.Height / 2;

                // Bounds of the primary screen only. On another monitor the icon is still clamped
                // to the primary screen's area.
                int iMaxPrimaryScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                int iMaxPrimaryScreenHeight = Screen.PrimaryScreen.Bounds.Height;
                if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iMaxPrimaryScreenWidth)
                {
                    pictureBoxSave.Left = this.PointToClient(new Point(iMaxPrimaryScreenWidth - pictureBoxSave.Width, 0)).X;
                }
                if (this.PointToScreen(pictureBoxSave.Location).X < 0)
                {
                    pictureBoxSave.Left = this.PointToClient(new Point(0, 0)).X;
                }
                if (this.PointToScreen(pictureBoxSave.Location).Y + pictureBoxSave.Height > iMaxPrimaryScreenHeight)
                {
                    pictureBoxSave.Top = this.PointToClient(new Point(0, iMaxPrimaryScreenHeight - pictureBoxSave.Height)).Y;
                }
                if (this.PointToScreen(pictureBoxSave.Location).Y < 0)
                {
                    pictureBoxSave.Top = this.PointToClient(new Point(0, 0)).Y;
                }

                // Made visible only after the position is final, so it never flashes at its old
                // place.
                pictureBoxSave.Visible = true;
                pictureBoxSave.BringToFront();

                // DoEvents paints the icon before the 100 ms pause and again after hiding it,
                // since the UI thread is blocked in between.
                Application.DoEvents();
                Thread.Sleep(100);
                pictureBoxSave.Visible = false;
                Application.DoEvents();

                // Ends editing and releases the lock, only after every write has succeeded. On an
                // exception edit mode and the lock stay as they were.
                Reset_Controls();
            }
            catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (BtLib.Exception Ex) { formOBROVIK.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
        }

        /// <summary>
        /// A new row gets the level after the previous last row's, e.g. 3 → 4. After 9, or when it
        /// is the only row, it starts at 1.
        /// </summary>
        private void btnZuZeileNeu_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;
            // AddNew appends a row and makes it active, which the lines below rely on through
            // ActiveRow.
            ultraGrid2.DisplayLayout.Bands[0].AddNew();
            // Set to 1 first, so a lone row, or one following a row at level 9, keeps 1.
            ultraGrid2.ActiveRow.Cells["Preisebene"].SetValue(1, false);
            if (ultraGrid2.Rows.Count > 1)
            {
                // Rows.Count - 2 is the row before the newly added one.
                int iPreisebeneZeile = Convert.ToInt32(ultraGrid2.Rows[ultraGrid2.Rows.Count - 2].Cells["Preisebene"].Value);
                // A previous row at level 9 leaves the new row at 1.
                if (iPreisebeneZeile < 9)
                    ultraGrid2.ActiveRow.Cells["Preisebene"].SetValue(iPreisebeneZeile + 1, false);
            }
        }

        private void btnZuZeileLoeschen_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;
            // Removing a row affects the grid only; the table changes on save.
            if (ultraGrid2.Rows.Count == 0) return;

            if (ultraGrid2.ActiveRow == null)
            {
                formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                return;
            }

            if (formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden,
                "Zeile löschen?", MessageBoxButtons.YesNo) == DialogResult.No) return;

            // Delete(false) skips the grid's own prompt, since the user has just confirmed.
            ultraGrid2.ActiveRow.Delete(false);
            // Activates the first remaining row, so ActiveRow stays set for the next delete.
            if (ultraGrid2.Rows.Count > 0) ultraGrid2.Rows[0].Activate();
        }

        /// <summary>
        /// Prints or previews the ranges of branches Von to Bis by number. Von greater than Bis
        /// puts the focus on Bis and stops.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;

            // A null collection sends the focus to the list and stops output.
            if (ulvAusgabe.SelectedItems == null)
            {
                ulvAusgabe.Focus();
                return;
            }

            // No branches means no range to print, so output stops without a message.
            if (uComboEditorAusgabeVon.Items.Count == 0 || uComboEditorAusgabeBis.Items.Count == 0)
            {
                return;
            }

            // Example: Von 3 and Bis 1 puts the focus on Bis and stops. Von 1 and Bis 3 goes on.
            if (Convert.ToInt32(uComboEditorAusgabeVon.SelectedItem.DataValue) > Convert.ToInt32(uComboEditorAusgabeBis.SelectedItem.DataValue))
            {
                uComboEditorAusgabeBis.Focus();
                return;
            }

            // A new report object and an empty data set are built per run.
            rpt = new StiReport();
            DataSet dsReportdata = new DataSet();
            int iAnzahlArtikel = ultraGrid1.Rows.FilteredInRowCount;

            string sAusgabeText = "Lese Daten... ";

            lblAusgabe.Text = sAusgabeText;
            // The progress bar stays on screen until Ausgabe_Status_Reset, which the finally block
            // below always calls.
            ultraProgressBar1.Visible = true;
            
            // Only the report item at index 0 loads the data table below. Static fields and output
            // follow for every item.
            if(ulvAusgabe.ActiveItem.Index == 0)
            {
                // Selects the A4 or the other layout file in sReportPath. A missing file stops
                // output with a message.
                string sReportDatei = formOBROVIK.sReportPath;
                // The A4 flag chooses the layout file, and it later decides on paper feed handling
                // and the printer dialog as well.
                if (formOBROVIK.bAusgabe_A4)
                    sReportDatei += @"DA4_ArtikelPreisebenenBez.drabelio";
                else
                    sReportDatei += @"DBO_ArtikelPreisebenenBez.drabelio";

                if (!File.Exists(sReportDatei))
                {
                    formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Datei nicht vorhanden: " + sReportDatei, MessageBoxButtons.OK);
                    Ausgabe_Status_Reset();
                    return;
                }
                // Loaded before the query, so a layout that fails to load stops the run before any
                // data is read.
                rpt.Load(sReportDatei);
                try
                {
                    cmd.Parameters.Clear();
                    // The LEFT JOIN keeps branch 0, which has no kabesql row, and the CASE names
                    // it "Betrieb 0". The table name "PreisebenenBez" is the data source name the
                    // report layout is bound to.
                    sSQL = "SELECT arprbzfilnr AS FilialNr, CASE arprbzfilnr WHEN 0 THEN 'Betrieb 0' ELSE RTRIM(besqlbez) END AS FilialBez, "
                            + "arprbzprebene AS Preisebene, arprbzarnrvon AS ArtikelVon, arprbzarnrbis AS ArtikelBis, RTRIM(arprbzbez) AS Bezeichnung "
                            + " FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql LEFT JOIN kabesql ON arprbzfilnr = besqlnr WHERE arprbzfilnr BETWEEN " 
                            + Convert.ToInt32(uComboEditorAusgabeVon.SelectedItem.DataValue).ToString()
                            + " AND " + Convert.ToInt32(uComboEditorAusgabeBis.SelectedItem.DataValue).ToString()
                            + " ORDER BY arprbzfilnr, arprbzprebene, arprbzarnrvon";
                    cmd.CommandText = sSQL;
                    _da.SelectCommand = cmd;
                    // A failed query is reported by the catches below, and the run goes on with
                    // whatever the data set holds.
                    _da.Fill(dsReportdata, "PreisebenenBez");
                }
                catch (PsqlException Ex) { formOBROVIK.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
                catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }

                // The progress shows 100% once the single query is done. No steps are shown in
                // between.
                lblAusgabe.Text = sAusgabeText + "100%";
                ultraProgressBar1.Value = 100;
                Application.DoEvents(); //Statusanzeige aktualisieren
            }

            // One-row table carrying the licence name for the report header fields.
            dsReportdata.Tables.Add("StatischeFelder");
            // The field name Lizenzname and the table name StatischeFelder are what the layout
            // refers to.
            dsReportdata.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
            dsReportdata.Tables["StatischeFelder"].Rows.Add(new object[] { formOBROVIK.sFaName });
            
            lblAusgabe.Text = "Bericht wird erstellt...";
            Application.DoEvents(); //Statusanzeige aktualisieren

            // The page break option applies only when the box is checked. Unchecked, the layout's
            // own setting stays.
            if(ucbAusgabeSeite.Checked){
                try
                {
                    // The page break per branch relies on a component named GroupFooterBand1 in
                    // the layout. If it is missing, an error is shown and output continues without
                    // breaks.
                    var GroupFooterBand1 = (Stimulsoft.Report.Components.StiGroupFooterBand)rpt.Pages[0].Components["GroupFooterBand1"];
                    GroupFooterBand1.NewPageAfter = true;
                }
                catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            }

            try
            {
                // ReportSeiteneinzug is applied to non-A4 output only.
                if (! formOBROVIK.bAusgabe_A4)
                    formOBROVIK.help.ReportSeiteneinzug(rpt);
                // Registers every table of the data set under its name, so PreisebenenBez and
                // StatischeFelder reach the layout's data sources.
                rpt.RegData(dsReportdata);

                // The pages are rendered here once. Show or Print then use those pages.
                rpt.Render(false);

                if (rbAusgabeBildschirm.Checked)
                {
                    try
                    {
                        StiConfig.LoadLocalization("Localization\\de.xml");
                    }
                    catch
                    {
                        //keine Reaktion erforderlich--damit wird nur 'Page:' statt 'Seite:' verwendet
                    }
                    // Opens the preview. Any error in rendering or output is reported by the catch
                    // below.
                    rpt.Show();
                }
                else
                {
                    // The printer dialog appears only for A4 output.
                    rpt.PrinterSettings.ShowDialog = formOBROVIK.bAusgabe_A4;
                    // Output goes to the printer, with the dialog shown only when ShowDialog was
                    // set above.
                    rpt.Print();
                }
            }
            catch (Exception Ex) { formOBROVIK.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Kunden, Ex, MessageBoxButtons.OK); }
            finally
            {
                // Hides the progress display whether output succeeded or failed.
                Ausgabe_Status_Reset();
            }
        }

        private void Ausgabe_Status_Reset()
        {
            // Clears the label, sets the bar back to 0 and hides it, so the next run starts empty.
            lblAusgabe.Text = string.Empty;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Visible = false;
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            ultraGridArtikel.Visible = false;
            // Close raises FormClosing, which handles the edit-mode prompt and the lock release.
            this.Close();
        }

        /// <summary>
        /// Copy mode is dropped even if closing is then cancelled. In edit mode, closing needs
        /// confirmation and releases the branch lock.
        /// </summary>
        private void formOBROVIKprebenebez_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Reset first, so a cancelled close still leaves copy mode off and the button in its
            // normal colour.
            iKopieren = -1;
            btnKopieren.BackColor = this.BackColor;

            if (btnZuBearbeiten.Text == "Abbrechen")
            {
                // Answering No cancels the close and keeps both the edit state and the lock.
                if (formOBROVIK.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Kunden, "Beenden ohne zu Speichern?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                // Guarded because ultraGrid1 may be empty or have no active row.
                if (ultraGrid1.Rows.Count > 0 && ultraGrid1.ActiveRow != null)
                    formOBROVIK.help.kalock.Delete_lock(ultraGrid1.ActiveRow.Cells["Nr"].Value.ToString(), kalock.clsKalock.enumTabellen.Kunden);
            }
            // Runs on every close that is not cancelled, in edit mode or not. It passes the parent
            // form and this form to the helper.
            formOBROVIK.help.SetWindowStateLocationSize(false, _form, this);
        }

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the designer controls and wires their events. Control_Click is
        /// attached to the form, ultraGrid1, the output group box, its radio buttons, list and
        /// check box, and the progress bar, while ultraGrid2 gets its own scroll, cell button and
        /// drop-down handlers. The "Daten einlesen" menu is created both disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook2 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewItem ultraListViewItem2 = new Infragistics.Win.UltraWinListView.UltraListViewItem("Standard", null, null);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGrid2 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uGroupBoxAusgabe = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnAusgabe = new System.Windows.Forms.Button();
            this.ucbAusgabeSeite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uComboEditorAusgabeBis = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uComboEditorAusgabeVon = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rbAusgabeDrucker = new System.Windows.Forms.RadioButton();
            this.ulvAusgabe = new Infragistics.Win.UltraWinListView.UltraListView();
            this.rbAusgabeBildschirm = new System.Windows.Forms.RadioButton();
            this.ultraProgressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.lblAusgabe = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.datenEinlesenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausTRANSxyz00ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ausDateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnZuBearbeiten = new System.Windows.Forms.Button();
            this.btnZuSpeichern = new System.Windows.Forms.Button();
            this.btnZuZeileNeu = new System.Windows.Forms.Button();
            this.btnZuZeileLoeschen = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.btnKopieren = new System.Windows.Forms.Button();
            this.btnSchliessen = new System.Windows.Forms.Button();
            this.lblInfo2 = new System.Windows.Forms.Label();
            this.lblInfo1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).BeginInit();
            this.uGroupBoxAusgabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAusgabeSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorAusgabeBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorAusgabeVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvAusgabe)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.EndsWith;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.StartsWith;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.EndsWith) 
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals));
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            this.ultraGrid1.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.FontData.BoldAsString = "True";
            appearance3.FontData.Name = "Arial";
            appearance3.FontData.SizeInPoints = 10F;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            scrollBarLook1.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(12, 27);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(330, 175);
            this.ultraGrid1.TabIndex = 1;
            this.ultraGrid1.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid1_InitializeLayout);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.ultraGrid1.BeforeRowDeactivate += new System.ComponentModel.CancelEventHandler(this.ultraGrid1_BeforeRowDeactivate);
            this.ultraGrid1.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid1_BeforeColumnChooserDisplayed);
            this.ultraGrid1.Click += new System.EventHandler(this.Control_Click);
            // 
            // ultraGrid2
            // 
            this.ultraGrid2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraGrid2.DisplayLayout.Appearance = appearance7;
            this.ultraGrid2.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ExtendLastColumn;
            this.ultraGrid2.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid2.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid2.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ultraGrid2.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ultraGrid2.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.ultraGrid2.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.ultraGrid2.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid2.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid2.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.EndsWith;
            this.ultraGrid2.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.Edit;
            this.ultraGrid2.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.StartsWith;
            this.ultraGrid2.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.EndsWith) 
            | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals)));
            this.ultraGrid2.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.Hidden;
            this.ultraGrid2.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.FontData.BoldAsString = "True";
            appearance9.FontData.Name = "Arial";
            appearance9.FontData.SizeInPoints = 10F;
            appearance9.ForeColor = System.Drawing.Color.White;
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Opaque;
            this.ultraGrid2.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.ultraGrid2.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            appearance10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ultraGrid2.DisplayLayout.Override.RowAlternateAppearance = appearance10;
            this.ultraGrid2.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorAppearance = appearance11;
            this.ultraGrid2.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid2.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid2.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid2.DisplayLayout.Override.SelectedRowAppearance = appearance12;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid2.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            scrollBarLook2.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            scrollBarLook2.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.ultraGrid2.DisplayLayout.ScrollBarLook = scrollBarLook2;
            this.ultraGrid2.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid2.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid2.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid2.Location = new System.Drawing.Point(12, 208);
            this.ultraGrid2.Name = "ultraGrid2";
            this.ultraGrid2.Size = new System.Drawing.Size(984, 411);
            this.ultraGrid2.TabIndex = 11;
            this.ultraGrid2.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGrid2_InitializeLayout);
            this.ultraGrid2.AfterColRegionScroll += new Infragistics.Win.UltraWinGrid.ColScrollRegionEventHandler(this.ultraGrid2_AfterColRegionScroll);
            this.ultraGrid2.AfterRowRegionScroll += new Infragistics.Win.UltraWinGrid.RowScrollRegionEventHandler(this.ultraGrid2_AfterRowRegionScroll);
            this.ultraGrid2.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid2_ClickCellButton);
            this.ultraGrid2.BeforeCellListDropDown += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ultraGrid2_BeforeCellListDropDown);
            this.ultraGrid2.BeforeColumnChooserDisplayed += new Infragistics.Win.UltraWinGrid.BeforeColumnChooserDisplayedEventHandler(this.ultraGrid2_BeforeColumnChooserDisplayed);
            // 
            // uGroupBoxAusgabe
            // 
            this.uGroupBoxAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.uGroupBoxAusgabe.Controls.Add(this.btnAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.ucbAusgabeSeite);
            this.uGroupBoxAusgabe.Controls.Add(this.uComboEditorAusgabeBis);
            this.uGroupBoxAusgabe.Controls.Add(this.uComboEditorAusgabeVon);
            this.uGroupBoxAusgabe.Controls.Add(this.label2);
            this.uGroupBoxAusgabe.Controls.Add(this.label1);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeDrucker);
            this.uGroupBoxAusgabe.Controls.Add(this.ulvAusgabe);
            this.uGroupBoxAusgabe.Controls.Add(this.rbAusgabeBildschirm);
            this.uGroupBoxAusgabe.Location = new System.Drawing.Point(81, 625);
            this.uGroupBoxAusgabe.Name = "uGroupBoxAusgabe";
            this.uGroupBoxAusgabe.Size = new System.Drawing.Size(768, 73);
            this.uGroupBoxAusgabe.TabIndex = 12;
            this.uGroupBoxAusgabe.Click += new System.EventHandler(this.Control_Click);
            // 
            // btnAusgabe
            // 
            this.btnAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAusgabe.Location = new System.Drawing.Point(7, 10);
            this.btnAusgabe.Name = "btnAusgabe";
            this.btnAusgabe.Size = new System.Drawing.Size(118, 53);
            this.btnAusgabe.TabIndex = 0;
            this.btnAusgabe.Text = "Ausgabe";
            this.btnAusgabe.UseVisualStyleBackColor = true;
            this.btnAusgabe.Click += new System.EventHandler(this.btnAusgabe_Click);
            // 
            // ucbAusgabeSeite
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.BorderColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor2 = System.Drawing.Color.Transparent;
            appearance13.FontData.BoldAsString = "False";
            appearance13.FontData.SizeInPoints = 8F;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbAusgabeSeite.Appearance = appearance13;
            this.ucbAusgabeSeite.BackColor = System.Drawing.Color.Transparent;
            this.ucbAusgabeSeite.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbAusgabeSeite.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbAusgabeSeite.Location = new System.Drawing.Point(636, 8);
            this.ucbAusgabeSeite.Name = "ucbAusgabeSeite";
            this.ucbAusgabeSeite.Size = new System.Drawing.Size(126, 35);
            this.ucbAusgabeSeite.TabIndex = 8;
            this.ucbAusgabeSeite.Text = "Seitenumbruch nach jeder Filiale";
            this.ucbAusgabeSeite.Click += new System.EventHandler(this.Control_Click);
            // 
            // uComboEditorAusgabeBis
            // 
            appearance14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorAusgabeBis.Appearance = appearance14;
            this.uComboEditorAusgabeBis.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.uComboEditorAusgabeBis.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorAusgabeBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorAusgabeBis.ItemAppearance = appearance15;
            this.uComboEditorAusgabeBis.Location = new System.Drawing.Point(473, 42);
            this.uComboEditorAusgabeBis.MaxDropDownItems = 20;
            this.uComboEditorAusgabeBis.Name = "uComboEditorAusgabeBis";
            this.uComboEditorAusgabeBis.Size = new System.Drawing.Size(145, 24);
            this.uComboEditorAusgabeBis.TabIndex = 7;
            this.uComboEditorAusgabeBis.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.uComboEditorAusgabe_BeforeDropDown);
            // 
            // uComboEditorAusgabeVon
            // 
            appearance16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorAusgabeVon.Appearance = appearance16;
            this.uComboEditorAusgabeVon.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.WindowsVista;
            this.uComboEditorAusgabeVon.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uComboEditorAusgabeVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.uComboEditorAusgabeVon.ItemAppearance = appearance17;
            this.uComboEditorAusgabeVon.Location = new System.Drawing.Point(473, 12);
            this.uComboEditorAusgabeVon.MaxDropDownItems = 20;
            this.uComboEditorAusgabeVon.Name = "uComboEditorAusgabeVon";
            this.uComboEditorAusgabeVon.Size = new System.Drawing.Size(145, 24);
            this.uComboEditorAusgabeVon.TabIndex = 5;
            this.uComboEditorAusgabeVon.BeforeDropDown += new System.ComponentModel.CancelEventHandler(this.uComboEditorAusgabe_BeforeDropDown);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.label2.Location = new System.Drawing.Point(441, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 18);
            this.label2.TabIndex = 6;
            this.label2.Text = "bis";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.label1.Location = new System.Drawing.Point(441, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "von";
            // 
            // rbAusgabeDrucker
            // 
            this.rbAusgabeDrucker.AutoSize = true;
            this.rbAusgabeDrucker.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeDrucker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeDrucker.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeDrucker.Location = new System.Drawing.Point(343, 40);
            this.rbAusgabeDrucker.Name = "rbAusgabeDrucker";
            this.rbAusgabeDrucker.Size = new System.Drawing.Size(68, 19);
            this.rbAusgabeDrucker.TabIndex = 3;
            this.rbAusgabeDrucker.TabStop = true;
            this.rbAusgabeDrucker.Text = "Drucker";
            this.rbAusgabeDrucker.UseVisualStyleBackColor = false;
            this.rbAusgabeDrucker.Click += new System.EventHandler(this.Control_Click);
            // 
            // ulvAusgabe
            // 
            appearance18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulvAusgabe.Appearance = appearance18;
            appearance19.Image = global::OBROVIK.Properties.Resources.Stimulsoft;
            ultraListViewItem2.Appearance = appearance19;
            this.ulvAusgabe.Items.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewItem[] {
            ultraListViewItem2});
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            appearance20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulvAusgabe.ItemSettings.ActiveAppearance = appearance20;
            this.ulvAusgabe.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ulvAusgabe.ItemSettings.SelectedAppearance = appearance21;
            this.ulvAusgabe.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Extended;
            this.ulvAusgabe.Location = new System.Drawing.Point(135, 8);
            this.ulvAusgabe.Name = "ulvAusgabe";
            this.ulvAusgabe.ScrollBarLook.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.Office2007;
            this.ulvAusgabe.Size = new System.Drawing.Size(200, 58);
            this.ulvAusgabe.TabIndex = 1;
            this.ulvAusgabe.Text = "ultraListView1";
            this.ulvAusgabe.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ulvAusgabe.ViewSettingsList.MultiColumn = false;
            this.ulvAusgabe.Click += new System.EventHandler(this.Control_Click);
            // 
            // rbAusgabeBildschirm
            // 
            this.rbAusgabeBildschirm.AutoSize = true;
            this.rbAusgabeBildschirm.BackColor = System.Drawing.Color.Transparent;
            this.rbAusgabeBildschirm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAusgabeBildschirm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.rbAusgabeBildschirm.Location = new System.Drawing.Point(343, 14);
            this.rbAusgabeBildschirm.Name = "rbAusgabeBildschirm";
            this.rbAusgabeBildschirm.Size = new System.Drawing.Size(83, 19);
            this.rbAusgabeBildschirm.TabIndex = 2;
            this.rbAusgabeBildschirm.TabStop = true;
            this.rbAusgabeBildschirm.Text = "Bildschirm";
            this.rbAusgabeBildschirm.UseVisualStyleBackColor = false;
            this.rbAusgabeBildschirm.Click += new System.EventHandler(this.Control_Click);
            // 
            // ultraProgressBar1
            // 
            this.ultraProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraProgressBar1.BorderStyle = Infragistics.Win.UIElementBorderStyle.RaisedSoft;
            this.ultraProgressBar1.Location = new System.Drawing.Point(216, 701);
            this.ultraProgressBar1.Name = "ultraProgressBar1";
            this.ultraProgressBar1.Size = new System.Drawing.Size(200, 15);
            this.ultraProgressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Continuous;
            this.ultraProgressBar1.TabIndex = 14;
            this.ultraProgressBar1.Text = "[Formatted]";
            this.ultraProgressBar1.TextVisible = false;
            this.ultraProgressBar1.Visible = false;
            this.ultraProgressBar1.Click += new System.EventHandler(this.Control_Click);
            // 
            // lblAusgabe
            // 
            this.lblAusgabe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAusgabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAusgabe.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblAusgabe.Location = new System.Drawing.Point(78, 701);
            this.lblAusgabe.Name = "lblAusgabe";
            this.lblAusgabe.Size = new System.Drawing.Size(130, 15);
            this.lblAusgabe.TabIndex = 13;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenEinlesenToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1008, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // datenEinlesenToolStripMenuItem
            // 
            this.datenEinlesenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ausTRANSxyz00ToolStripMenuItem,
            this.ausDateiToolStripMenuItem});
            this.datenEinlesenToolStripMenuItem.Enabled = false;
            this.datenEinlesenToolStripMenuItem.Name = "datenEinlesenToolStripMenuItem";
            this.datenEinlesenToolStripMenuItem.Size = new System.Drawing.Size(96, 20);
            this.datenEinlesenToolStripMenuItem.Text = "Daten einlesen";
            this.datenEinlesenToolStripMenuItem.Visible = false;
            // 
            // ausTRANSxyz00ToolStripMenuItem
            // 
            this.ausTRANSxyz00ToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ausTRANSxyz00ToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ausTRANSxyz00ToolStripMenuItem.Name = "ausTRANSxyz00ToolStripMenuItem";
            this.ausTRANSxyz00ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.ausTRANSxyz00ToolStripMenuItem.Text = "Aus TRANSxyz.#00";
            // 
            // ausDateiToolStripMenuItem
            // 
            this.ausDateiToolStripMenuItem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ausDateiToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ausDateiToolStripMenuItem.Name = "ausDateiToolStripMenuItem";
            this.ausDateiToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.ausDateiToolStripMenuItem.Text = "Aus Datei";
            // 
            // btnZuBearbeiten
            // 
            this.btnZuBearbeiten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZuBearbeiten.Location = new System.Drawing.Point(348, 162);
            this.btnZuBearbeiten.Name = "btnZuBearbeiten";
            this.btnZuBearbeiten.Size = new System.Drawing.Size(122, 40);
            this.btnZuBearbeiten.TabIndex = 7;
            this.btnZuBearbeiten.Text = "Einstellungen Filiale bearbeiten";
            this.btnZuBearbeiten.UseVisualStyleBackColor = true;
            this.btnZuBearbeiten.Click += new System.EventHandler(this.btnZuBearbeiten_Click);
            // 
            // btnZuSpeichern
            // 
            this.btnZuSpeichern.Enabled = false;
            this.btnZuSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZuSpeichern.Location = new System.Drawing.Point(476, 162);
            this.btnZuSpeichern.Name = "btnZuSpeichern";
            this.btnZuSpeichern.Size = new System.Drawing.Size(122, 40);
            this.btnZuSpeichern.TabIndex = 8;
            this.btnZuSpeichern.Text = "Einstellungen speichern";
            this.btnZuSpeichern.UseVisualStyleBackColor = true;
            this.btnZuSpeichern.Click += new System.EventHandler(this.btnZuSpeichern_Click);
            // 
            // btnZuZeileNeu
            // 
            this.btnZuZeileNeu.Enabled = false;
            this.btnZuZeileNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZuZeileNeu.Location = new System.Drawing.Point(619, 162);
            this.btnZuZeileNeu.Name = "btnZuZeileNeu";
            this.btnZuZeileNeu.Size = new System.Drawing.Size(122, 40);
            this.btnZuZeileNeu.TabIndex = 9;
            this.btnZuZeileNeu.Text = "Neue Zeile";
            this.btnZuZeileNeu.UseVisualStyleBackColor = true;
            this.btnZuZeileNeu.Click += new System.EventHandler(this.btnZuZeileNeu_Click);
            // 
            // btnZuZeileLoeschen
            // 
            this.btnZuZeileLoeschen.Enabled = false;
            this.btnZuZeileLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnZuZeileLoeschen.Location = new System.Drawing.Point(747, 162);
            this.btnZuZeileLoeschen.Name = "btnZuZeileLoeschen";
            this.btnZuZeileLoeschen.Size = new System.Drawing.Size(122, 40);
            this.btnZuZeileLoeschen.TabIndex = 10;
            this.btnZuZeileLoeschen.Text = "Zeile löschen";
            this.btnZuZeileLoeschen.UseVisualStyleBackColor = true;
            this.btnZuZeileLoeschen.Click += new System.EventHandler(this.btnZuZeileLoeschen_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoeschen.Location = new System.Drawing.Point(476, 27);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(122, 40);
            this.btnLoeschen.TabIndex = 6;
            this.btnLoeschen.Text = "Einstellungen Filiale löschen";
            this.btnLoeschen.UseVisualStyleBackColor = true;
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnKopieren
            // 
            this.btnKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKopieren.Location = new System.Drawing.Point(348, 27);
            this.btnKopieren.Name = "btnKopieren";
            this.btnKopieren.Size = new System.Drawing.Size(122, 40);
            this.btnKopieren.TabIndex = 5;
            this.btnKopieren.Text = "Kopiere Einstell- ungen auf Filiale ...";
            this.btnKopieren.UseVisualStyleBackColor = true;
            this.btnKopieren.Click += new System.EventHandler(this.btnKopieren_Click);
            // 
            // btnSchliessen
            // 
            this.btnSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchliessen.Location = new System.Drawing.Point(876, 635);
            this.btnSchliessen.Name = "btnSchliessen";
            this.btnSchliessen.Size = new System.Drawing.Size(120, 53);
            this.btnSchliessen.TabIndex = 15;
            this.btnSchliessen.Text = "Schließen";
            this.btnSchliessen.UseVisualStyleBackColor = true;
            this.btnSchliessen.Click += new System.EventHandler(this.btnSchliessen_Click);
            // 
            // lblInfo2
            // 
            this.lblInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblInfo2.Location = new System.Drawing.Point(345, 98);
            this.lblInfo2.Name = "lblInfo2";
            this.lblInfo2.Size = new System.Drawing.Size(432, 15);
            this.lblInfo2.TabIndex = 22;
            this.lblInfo2.Text = "Filialverwaltung ist nicht aktiviert. In diesem Fall Einstellungen bei \'0 - Betrie" +
    "b 0\' tätigen.";
            this.lblInfo2.Visible = false;
            // 
            // lblInfo1
            // 
            this.lblInfo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblInfo1.Location = new System.Drawing.Point(345, 83);
            this.lblInfo1.Name = "lblInfo1";
            this.lblInfo1.Size = new System.Drawing.Size(130, 15);
            this.lblInfo1.TabIndex = 21;
            this.lblInfo1.Text = "Info:";
            this.lblInfo1.Visible = false;
            // 
            // formOBROVIKprebenebez
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.lblInfo2);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.btnSchliessen);
            this.Controls.Add(this.btnLoeschen);
            this.Controls.Add(this.btnKopieren);
            this.Controls.Add(this.btnZuZeileLoeschen);
            this.Controls.Add(this.btnZuZeileNeu);
            this.Controls.Add(this.btnZuSpeichern);
            this.Controls.Add(this.btnZuBearbeiten);
            this.Controls.Add(this.uGroupBoxAusgabe);
            this.Controls.Add(this.ultraProgressBar1);
            this.Controls.Add(this.lblAusgabe);
            this.Controls.Add(this.ultraGrid2);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "formOBROVIKprebenebez";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Preisebenen Bezeichnung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formOBROVIKprebenebez_FormClosing);
            this.Load += new System.EventHandler(this.formOBROVIKformOBROVIKprebenebez_Load);
            this.Shown += new System.EventHandler(this.formOBROVIKformOBROVIKprebenebez_Shown);
            this.Click += new System.EventHandler(this.Control_Click);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uGroupBoxAusgabe)).EndInit();
            this.uGroupBoxAusgabe.ResumeLayout(false);
            this.uGroupBoxAusgabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucbAusgabeSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorAusgabeBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uComboEditorAusgabeVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvAusgabe)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
