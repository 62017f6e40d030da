/*
 * Shows one supplier record of the dalnenor table for creating or editing, on top of the
 * formDALNENOR list form, which it hides once shown. Records are read and navigated through the
 * shared record object formDALNENOR.help.BtrvRec, while saving goes through the list form's shared
 * PsqlCommand as a parameterised INSERT or UPDATE. The form has two modes: new (bNeuanlage true,
 * iLiefNr 0, number field editable) and edit (number locked, previous/next navigation shown).
 * While a record is edited, this form holds a kalock lock on its number and hands it over when
 * paging. Saving and navigating set formDALNENOR.bRefresh so the list form can reload.
 */
using System;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using Infragistics.Win;
using kahelp;
using kalock;
using kalog;

namespace DALNENOR
{
    public partial class formDALNENORdetails : Form
    {
        /// <summary>
        /// Holds the SQL text last assigned to cmd; it is reused for both the payment type query
        /// and the save statement.
        /// </summary>
        private string sSQL;
        /// <summary>
        /// The list form's command object, shared with it, so its CommandText and Parameters are
        /// always overwritten before each use here.
        /// </summary>
        private PsqlCommand cmd;
        /// <summary>
        /// Reader for the payment type list; it is closed right after the rows are read, because
        /// the same command is later used for saving.
        /// </summary>
        private PsqlDataReader _dr;
        /// <summary>
        /// Status of the last record read; in these reads 0 means the key was found and any other
        /// value means it was not.
        /// </summary>
        private short retval;
        /// <summary>
        /// The list form that opened this one; it is hidden in Shown and passed to
        /// SetWindowStateLocationSize on closing.
        /// </summary>
        private formDALNENOR _form;
        private int iMaxNumber;
        private string[,] sSpaltennamen;

        // Diese Variable wird benötigt, um per Mausklick den gesamten Inhalt selektieren zu können
        private bool bAlreadyFocused;

        /// <summary>
        /// Number of the record currently shown and locked; 0 while a new record is being entered,
        /// which is what FormClosing uses to skip releasing a lock.
        /// </summary>
        private int iLiefNr = 0;
        /// <summary>
        /// True in new mode; it picks INSERT over UPDATE on save, enables the number check on
        /// leaving the number field, and blocks PageUp/PageDown paging.
        /// </summary>
        private bool bNeuanlage = false;

        /// <summary>
        /// Image shown briefly in the middle of the form after a successful save; it is created in
        /// Load, so saving before Load has run would find it null.
        /// </summary>
        private PictureBox pictureBoxSave = null;



        // Bei Lieferantennummer 0 wird ein neuer Lieferant angelegt, sonst der vorhandene bearbeitet
        public formDALNENORdetails(formDALNENOR form, int LieferantenNr)
        {
            // The command must be taken from the list form before Auswahllisten_fuellen runs,
            // because that method executes its query on it.
            _form = form;
            cmd = _form.cmd;
            // InitializeComponent has to run before any of the following calls, since they all
            // write to the controls it creates.
            InitializeComponent();
            iLiefNr = LieferantenNr;
            // The payment type list is filled before Felder_fuellen, so the stored payment type of
            // the record can be matched against the list entries.
            InitializeMembers();
            Auswahllisten_fuellen();
            if (LieferantenNr == 0)
            {
                // On the first call no lock is released and no fields are cleared, because nothing
                // has been loaded or locked by this form yet.
                SetToStatusNeu(true);
            }
            else
            {
                // With ErsterAufruf true no lock is requested here; only later mode switches call
                // Try_insert_lock.
                SetToStatusBearbeiten(LieferantenNr, true);
                Felder_fuellen();
            }
        }

        /// <summary>
        /// Copies two static values of the list form into this instance.
        /// </summary>
        private void InitializeMembers()
        {
            iMaxNumber = formDALNENOR.iMaxNumber;
            sSpaltennamen = formDALNENOR.sSpaltennamen;
            // Hier werden die MembersVariables vom Vorgängerfenster übergeben
        }

        /// <summary>
        /// Builds the 128 by 128 save image as a hidden child of the form, to be positioned and
        /// flashed by btnSpeichern_Click.
        /// </summary>
        private void formDALNENORdetails_Load(object sender, EventArgs e)
        {
            // Hier wird die Zwischenablage für die grafische Umsetzung des Abspeicherns generiert
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = Properties.Resources.save;
            pictureBoxSave.Size = new Size(128, 128);
          
            
            this.Controls.Add(pictureBoxSave);
        }

        /// <summary>
        /// If the name field already has the focus, the caret is put at the end of its text instead
        /// of leaving it selected; afterwards the list form is hidden while this form is open.
        /// </summary>
        private void formDALNENORdetails_Shown(object sender, EventArgs e)
        {
           
            if (tbLiefName.Focused)
            {
                tbLiefName.SelectionStart = tbLiefName.Text.Length;
            }
            _form.Hide();
        }

        /// <summary>
        /// Switches to new mode. With ErsterAufruf false it first releases the lock of the record
        /// shown so far and empties every field, so the next save inserts rather than overwrites.
        /// </summary>
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            if (ErsterAufruf == false)
            {
                // Sperre des bisherigen Datensatzes aufheben
                formDALNENOR.help.kalock.Delete_lock(Convert.ToString(iLiefNr), clsKalock.enumTabellen.dalnenor);
                
                // Felder leeren
                Felder_leeren();
            }

            // Setting iLiefNr to 0 also means FormClosing will not try to release a lock while the
            // new record is unsaved.
            bNeuanlage = true;
            iLiefNr = 0;

            // Überschrift des Lieferanten setzen und auf neu stellen
            btnNeu.Visible = false;
            Text = "Lieferanten - Neu";

            // Reformats every numeric XTextBox so the emptied fields show in their configured
            // number format.
            XTextBox_alle_formatieren();

            // Textbox für die Lieferantennummer zum freien setzen aktiv schalten
            xtbLiefNr.Enabled = true;
            btnFreieNr.Visible = true;
            
            // Navigation im Lieferantenstamm ausschalten
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            
            // Focus auf das erste Feld im Lieferantenstamm
            xtbLiefNr.Focus();
        }

        /// <summary>
        /// Switches to edit mode for LiefNr. With ErsterAufruf false it asks kalock for a lock on
        /// that number first; the result of Try_insert_lock is not checked here.
        /// </summary>
        private void SetToStatusBearbeiten(int LiefNr, bool ErsterAufruf)
        {
            iLiefNr = LiefNr;

            if (ErsterAufruf == false)
                formDALNENOR.help.kalock.Try_insert_lock(Convert.ToString(iLiefNr), clsKalock.enumTabellen.dalnenor, true);

            bNeuanlage = false;

            // Überschrift des Lieferanten setzen und auf Bearbeiten stellen
            Text = "Lieferanten - Bearbeiten";
            btnNeu.Visible = true;

            // Textbox für die Lieferantennummer deaktivieren
            xtbLiefNr.Enabled = false;
            btnFreieNr.Visible = false;

            // Navigation im Lieferantenstamm einschalten
            btnZurueck.Visible = true;
            btnVor.Visible = true;

            // Navigationsbuttons je nach Position des Datensatzes freigeben
            Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// Enables the previous and next buttons by reading the first and the last record by key
        /// and comparing their number with iLiefNr; for example, if the first record has number 1
        /// and iLiefNr is 1, the back button is disabled. Both reads move the shared record
        /// position, which the paging handlers reset with FirstEqual before reading on.
        /// </summary>
        private void Button_Vor_Zurueck_enabled()
        {
            try
            {
                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.First);
                if (iLiefNr.ToString() == formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"].ToString())
                    btnZurueck.Enabled = false;
                else
                    btnZurueck.Enabled = true;

                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.Last);
                if (iLiefNr.ToString() == formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"].ToString())
                    btnVor.Enabled = false;
                else
                    btnVor.Enabled = true;
            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, e, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Fills the payment type combo with an empty first entry, then one entry per row of
        /// kazasql, with the trimmed code as value and "code - description" as display text; five
        /// codes are excluded by the query.
        /// </summary>
        private void Auswahllisten_fuellen()
        {
            // The empty first entry lets a supplier have no standard payment type, and index 0 is
            // what Felder_leeren and Felder_fuellen fall back to.
            uceZA.Items.Add(string.Empty, string.Empty);

            sSQL = "SELECT RTRIM(zakurz), RTRIM(zabez) FROM kazasql WHERE zakurz NOT IN ('BK', 'CC', 'LI', 'WK', 'ZI') ORDER BY zakurz";
            try
            {
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    uceZA.Items.Add(_dr.GetString(0), _dr.GetString(0) + " - " + _dr.GetString(1));
                }
                _dr.Close();
                // Selects the empty entry; on a failed query the entries read so far stay in the
                // list and the error is shown instead.
                uceZA.SelectedIndex = 0;
                
            }
            catch (PsqlException pe)
            {
                formDALNENOR.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kazasql, pe, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kazasql, e, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Loads the record iLiefNr into all fields. The first read only checks that the key still
        /// exists; if not, the user is told, the form switches to new mode and the list form is
        /// flagged for reload.
        /// </summary>
        private void Felder_fuellen()
        {
            try
            {
                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"] = iLiefNr;
                if (formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.FirstEqual) != 0)
                {
                    formDALNENOR.help.log.Show_MessageBox(clsKalog.enumTabellen.dalnenor, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    // SetToStatusNeu(false) releases the lock on the vanished number and clears
                    // the fields before iLiefNr is reset to 0.
                    SetToStatusNeu(false);
                    formDALNENOR.bRefresh = true;
                    return;
                }
            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
                return;
            }
            catch (Exception e)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, e, MessageBoxButtons.OK);
                return;
            }
            try
            {
                // Suche in der Lieferantendatei nach dem übergebenen Key
                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"] = iLiefNr;
                // Reads the record again by key; the values below are taken from the record object
                // after this read.
                retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.FirstEqual);


                // Lieferantendaten in den Textboxen anzeigen
                xtbLiefNr.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"].ToString();
                tbLiefName.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlname"].ToString();
                tbLiefName2.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlname2"].ToString();
                tbLiefStrasse.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlstr"].ToString();
                tbLiefPLZOrt.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlort"].ToString();
                tbLiefTelefon.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqltel"].ToString();
                tbLiefFax.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlfax"].ToString();
                tbLiefEmail.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlemail"].ToString();
                xtbLiefZiel.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlziel"].ToString();
                tbLiefKundennummer.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlkunr"].ToString();
                // The stored amount is converted with a point as separator, so the point is
                // replaced by the separator held in formDALNENOR.sDecSep before the XTextBox
                // parses it; for example "150.50" becomes "150,50" when sDecSep is a comma.
                xtbLiefMinBest.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlminbest"].ToString().Replace(".", formDALNENOR.sDecSep);
                // The flag columns hold integers; Convert.ToBoolean turns 0 into false and any
                // other value into true.
                ucbLiefNettoverrechnung.Checked = Convert.ToBoolean(Convert.ToInt32(formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqldrnetto"]));
                ucbImportLS.Checked = Convert.ToBoolean(Convert.ToInt32(formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlimportpfeiffer"]));
                tbRgText.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlrgtext"].ToString();
                tbLiefBemerkung.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlbem"].ToString();
                // The combo is selected by the stored code; if no entry matches, Value stays null
                // and the empty first entry is selected.
                uceZA.Value = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlzastandard"];
                if (uceZA.Value == null) uceZA.SelectedIndex = 0;

                // Formats the numeric fields after loading so they show with the configured digits
                // and group separator.
                XTextBox_alle_formatieren();
                
            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, e, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Clears the text of every TextBox and XTextBox and unchecks every check box inside the
        /// group box, then resets the payment type to the empty entry; labels and buttons are left
        /// unchanged.
        /// </summary>
        private void Felder_leeren()
        {
            foreach (Control c in ultraGroupBox1.Controls)
            {
                if (c is TextBox || c is XTextBox.XTextBox)
                    c.Text = string.Empty;
                if (c is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)c).Checked = false;
            }
            uceZA.SelectedIndex = 0;
      
        }

        /// <summary>
        /// Calls FormateXTextBox on each XTextBox in the group box so the number of, payment term
        /// and minimum order fields are shown in their own format.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            foreach (Control c in ultraGroupBox1.Controls)
            {
                if (c is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)c).FormateXTextBox();
                }
            }
        }

        /// <summary>
        /// Checks in new mode whether the number typed in xtbLiefNr already exists; it is called
        /// when that field loses focus.
        /// </summary>
        private void LiefNr_pruefen()
        {
            string sLiefNr;
            int retval;
            // In edit mode the number field is disabled and its value is the record being edited,
            // so no check is needed.
            if (bNeuanlage == false)
                return;

            // Test auf 0
            if (int.Parse(xtbLiefNr.Text) == 0) return;

            // A value of 0 means no number has been chosen yet, so the check stops before reading.
            sLiefNr = xtbLiefNr.Text;
            try
            {
                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"] = sLiefNr;
                retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.FirstEqual);
                // Status 0 means a record with this number was found; the field is reset to "0"
                // and refocused so the user must pick another one.
                if (retval == 0)
                {
                    formDALNENOR.help.log.Show_MessageBox(clsKalog.enumTabellen.dalnenor, "Nummer " + sLiefNr + " ist bereits vergeben!", MessageBoxButtons.OK);
                    xtbLiefNr.Text = "0";
                    xtbLiefNr.Focus();
                }
            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
            }
            catch (Exception e)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, e, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Searches the numbers 1 to 999 in ascending order and puts the first one without a record
        /// into the number field, then moves the focus to the name field. For example, if 1 and 2
        /// exist and 3 does not, the field gets 3.
        /// </summary>
        private void btnFreieNr_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 1; i <= 999; i++)
                {
                    formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"] = i;
                    retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.FirstEqual);
                    // Only when 999 is also taken does the loop report that no number is left; a
                    // free 999 falls through to the next check and is used.
                    if (i == 999 && retval == 0)
                    {
                        formDALNENOR.help.log.Show_MessageBox(clsKalog.enumTabellen.dalnenor, "Keine weitern Nummern verfügbar!", MessageBoxButtons.OK);
                        break;
                    }
                    if (retval != 0) // Nummer ist frei
                    {
                        // The key field of the record object still holds i after a failed read, so
                        // its value is the free number.
                        xtbLiefNr.Text = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"].ToString();
                        tbLiefName.Focus();
                        break;
                    }
                }
            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
            }
            catch (Exception err)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, err, MessageBoxButtons.OK);
            }

        }

        /// <summary>
        /// Pages back: the record object is positioned on the shown number with FirstEqual and then
        /// read with Previous to get the preceding number in key order.
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // Any step backwards leaves a record after the current one, so the next button can be
            // enabled before reading.
            if(btnVor.Enabled == false) btnVor.Enabled = true;

            string sGelesen = string.Empty;
            try
            {
                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"] = xtbLiefNr.Text;
                retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.FirstEqual);
                retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.Previous);

                sGelesen = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"].ToString();

            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
                return;
            }
            catch (Exception err)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, err, MessageBoxButtons.OK);
                return;
            }

            // The new record is locked before the old lock is released; if the lock is refused,
            // the form stays on the current record and keeps its lock.
            if (formDALNENOR.help.kalock.Try_insert_lock(sGelesen, clsKalock.enumTabellen.dalnenor, true) == false)
                return;

            // Lock in diesem Datensatz löschen
            formDALNENOR.help.kalock.Delete_lock(Convert.ToString(iLiefNr), clsKalock.enumTabellen.dalnenor);

            // Only after the lock swap is iLiefNr moved to the new number, so FormClosing releases
            // the lock that is actually held.
            iLiefNr = int.Parse(sGelesen);
            Felder_fuellen();
            Refresh();
            // The buttons are recomputed, which disables the back button when the new record is
            // the first one.
            Button_Vor_Zurueck_enabled();
            
        }

        /// <summary>
        /// Pages forward in the same way as btnZurueck_Click, reading Next after positioning on the
        /// shown number, with the same lock hand-over order.
        /// </summary>
        private void btnVor_Click(object sender, EventArgs e)
        {
            if (btnZurueck.Enabled == false) btnZurueck.Enabled = true;

            string sGelesen = string.Empty;
            try
            {
                formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"] = xtbLiefNr.Text;
                retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.FirstEqual);
                retval = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor].Read(BtLib.Operation.Next);

                sGelesen = formDALNENOR.help.BtrvRec[clsKahelp.Table.dalnenor]["lisqlnr"].ToString();

            }
            catch (BtLib.Exception be)
            {
                formDALNENOR.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.dalnenor, be, MessageBoxButtons.OK);
                return;
            }
            catch (Exception err)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, err, MessageBoxButtons.OK);
                return;
            }

            if (formDALNENOR.help.kalock.Try_insert_lock(sGelesen, clsKalock.enumTabellen.dalnenor, true) == false)
                return;

            // Lock in diesem Datensatz löschen
            formDALNENOR.help.kalock.Delete_lock(Convert.ToString(iLiefNr), clsKalock.enumTabellen.dalnenor);

            iLiefNr = int.Parse(sGelesen);
            Felder_fuellen();
            Refresh();
            Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// Handles paging and saving keys for the whole form; the Designer sets KeyPreview, so
        /// these keys reach the form even while a field has the focus.
        /// </summary>
        private void formDalneNordetails_KeyDown(object sender, KeyEventArgs e)
        {
            //Navigation im Datensatz blättern
            if (e.KeyValue == (int)Keys.PageUp) // bildauf
            {
                e.Handled = true;
                // Paging runs only through the enabled state of the buttons and never in new mode,
                // where no record is locked to hand over.
                if (btnZurueck.Enabled && !bNeuanlage)
                {
                    btnZurueck_Click(new object(), new EventArgs());
                }
            }
            if (e.KeyValue == (int)Keys.PageDown) // bildab
            {
                e.Handled = true;
                if (btnVor.Enabled && !bNeuanlage)
                {
                    btnVor_Click(new object(), new EventArgs());
                }
            }

            // Daten speichern
            if (e.KeyValue == (int)Keys.Enter)
            {
                // The active numeric field is formatted first so the value that save parses has
                // already been normalised.
                if (ActiveControl is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)ActiveControl).FormateXTextBox();
                }
                btnSpeichern_Click(new object(), new EventArgs());
            }
        }

        /// <summary>
        /// Returns to new mode, releasing the lock on the shown record and clearing all fields.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            SetToStatusNeu(false);
        }

        /// <summary>
        /// Validates, builds and runs the INSERT or UPDATE for the current fields, then flashes the
        /// save image. A number of 0 or a blank name stops the save and sets the focus to that
        /// field.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            int iScreenWidth, iScreenHeight;

            if (Convert.ToInt32(xtbLiefNr.Text) == 0)
            {
                xtbLiefNr.Focus();
                return;
            }

            if (tbLiefName.Text.Trim() == string.Empty)
            {
                // A name made only of spaces is cleared so the field is visibly empty when it gets
                // the focus.
                tbLiefName.Text = string.Empty;
                tbLiefName.Focus();
                return;
            }

            // The number from the field is taken over as iLiefNr before saving, both for the
            // insert and for the WHERE clause of the update.
            iLiefNr = int.Parse(xtbLiefNr.Text);

            // SQL-Befehl für Neuanlage bzw. Änderung des Lieferanten aufbauen
            if (bNeuanlage)
            {
                // The statement uses positional placeholders, so parameters must be added in
                // exactly the column order: the number first, then the 15 shared values, then the
                // filler column whose name comes from BtrvFiller, 17 values in all.
                sSQL = "INSERT INTO " + formDALNENOR.help.DB_NameEX_LI + "dalnenor (lisqlnr, lisqlname, lisqlname2, lisqlstr, lisqlort, lisqltel, lisqlbem, lisqlziel, lisqlkunr, lisqlfax, lisqlemail, lisqlminbest, lisqldrnetto, lisqlimportpfeiffer, lisqlzastandard, lisqlrgtext, " +
                    formDALNENOR.help.BtrvFiller[clsKahelp.Table.dalnenor] + ") " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                cmd.Parameters.Add("Liefnr", PsqlDbType.Integer).Value = iLiefNr;
            }
            else
            {
                // The 15 SET values come first in the same order as for the insert, and the number
                // for the WHERE clause is added last.
                sSQL = "UPDATE " + formDALNENOR.help.DB_NameEX_LI + "dalnenor " +
                        "SET lisqlname = ?, lisqlname2 = ?, lisqlstr = ?, lisqlort = ?, lisqltel = ?, lisqlbem = ?, lisqlziel = ?, lisqlkunr = ?, " +
                        "lisqlfax = ?, lisqlemail = ?, lisqlminbest = ?, lisqldrnetto = ?, lisqlimportpfeiffer = ?, lisqlzastandard = ?, lisqlrgtext = ? " +
                        "WHERE lisqlnr = ?";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
            }

            // These 15 parameters are shared by both statements and must stay in this order, which
            // matches both the INSERT column list and the UPDATE SET list.
            cmd.Parameters.Add("Liefname", PsqlDbType.Char, 25).Value = tbLiefName.Text;
            cmd.Parameters.Add("Liefname2", PsqlDbType.Char, 25).Value = tbLiefName2.Text;
            cmd.Parameters.Add("Liefstr", PsqlDbType.Char, 25).Value = tbLiefStrasse.Text;
            cmd.Parameters.Add("Liefort", PsqlDbType.Char, 25).Value = tbLiefPLZOrt.Text;
            cmd.Parameters.Add("Lieftel", PsqlDbType.Char, 25).Value = tbLiefTelefon.Text;
            cmd.Parameters.Add("Liefbemerkung", PsqlDbType.Char, 240).Value = tbLiefBemerkung.Text;
            // The payment term and minimum order fields are parsed here; with the XTextBox
            // settings NumericAcceptStringEmpty false they are expected to hold a number.
            cmd.Parameters.Add("Liefziel", PsqlDbType.Integer).Value = int.Parse(xtbLiefZiel.Text);
            cmd.Parameters.Add("Liefkundennr", PsqlDbType.Char, 15).Value = tbLiefKundennummer.Text;
            cmd.Parameters.Add("Lieffax", PsqlDbType.Char, 25).Value = tbLiefFax.Text;
            cmd.Parameters.Add("Liefemail", PsqlDbType.Char, 30).Value = tbLiefEmail.Text;
            cmd.Parameters.Add("Liefminbest", PsqlDbType.Decimal).Value = double.Parse(xtbLiefMinBest.Text);
            // The check boxes are stored as integers, 1 for checked and 0 for unchecked.
            cmd.Parameters.Add("Netto", PsqlDbType.Integer).Value = Convert.ToInt32(ucbLiefNettoverrechnung.Checked);
            cmd.Parameters.Add("Pfeiffer", PsqlDbType.Integer).Value = Convert.ToInt32(ucbImportLS.Checked);
            cmd.Parameters.Add("lisqlzastandard", PsqlDbType.Char).Value = uceZA.Value.ToString();
            cmd.Parameters.Add("lisqlrgtext", PsqlDbType.Char).Value = tbRgText.Text;
            // The last parameter differs: an empty filler value for the insert, the key for the
            // update's WHERE clause.
            if(bNeuanlage)
                cmd.Parameters.Add("Filler", PsqlDbType.Char).Value = string.Empty;
            else
                cmd.Parameters.Add("Liefnr", PsqlDbType.Integer).Value = iLiefNr;
            try
            {
                
                cmd.ExecuteNonQuery();

                // Centres the save image on the form; for example, a form 1024 wide and the 128
                // wide image give Left = 512 - 64 = 448.
                pictureBoxSave.Left = this.Width/2 - pictureBoxSave.Width/2;
                pictureBoxSave.Top = this.Height/2 - pictureBoxSave.Height/2;

                // The following checks move the image back inside the primary screen if the form
                // is partly off screen; positions are compared in screen coordinates and written
                // back as client coordinates.
                iScreenWidth = Screen.PrimaryScreen.Bounds.Width;
                iScreenHeight = Screen.PrimaryScreen.Bounds.Height;

                if (this.PointToScreen(pictureBoxSave.Location).X + pictureBoxSave.Width > iScreenWidth)
                {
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
                
                // The image is shown for 100 ms; DoEvents is called before and after so it is
                // painted and then removed while the UI thread sleeps.
                pictureBoxSave.Visible = true;
                pictureBoxSave.BringToFront();
                Application.DoEvents();
                Thread.Sleep(100);
                pictureBoxSave.Visible = false;
                Application.DoEvents();

                if (bNeuanlage)
                {
                    // Switching to edit mode after an insert takes the lock on the new number and
                    // disables the number field, so a second save updates instead of inserting
                    // again.
                    formDALNENOR.iNewRow = Convert.ToInt32(xtbLiefNr.Text);  // Damit der Datenbankupdate den neuen Lieferanten in den Datagrid einfügen kann
                    // Neu laden um Datensatz zu sperren
                    SetToStatusBearbeiten(Convert.ToInt32(xtbLiefNr.Text), false);
                }

                formDALNENOR.bRefresh = true;

            }
            catch (PsqlException pe)
            {
                // Only this error number is reported as an already used supplier number, resetting
                // the field to "0"; every other database error is shown as it is.
                if (pe.Number == -4994)
                {
                    formDALNENOR.help.log.Show_MessageBox(clsKalog.enumTabellen.dalnenor, "Lieferantennummer bereits vergeben!", MessageBoxButtons.OK);
                    xtbLiefNr.Text = "0";
                    xtbLiefNr.Focus();
                    return;
                }
                else formDALNENOR.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.dalnenor, pe, MessageBoxButtons.OK);
            }
            catch (Exception err)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, err, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Closing goes through FormClosing, which releases the lock.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Releases the lock of the record shown, if any, then empties the payment type list and
        /// saves the window position and size with the list form.
        /// </summary>
        private void formDALNENORdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // In new mode iLiefNr is 0, so no lock release is attempted.
                if (iLiefNr > 0)
                {
                    formDALNENOR.help.kalock.Delete_lock(Convert.ToString(iLiefNr), clsKalock.enumTabellen.dalnenor);
                }
            }
            catch (PsqlException pe)
            {
                formDALNENOR.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.dalnenor, pe, MessageBoxButtons.OK);
            }
            catch (Exception e2)
            {
                formDALNENOR.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.dalnenor, e2, MessageBoxButtons.OK);
            }
            finally
            {
                // Liste der Standardzahlungsarten löschen
                uceZA.Items.Clear();

                formDALNENOR.help.SetWindowStateLocationSize(false, _form, this);
            }
        }

        #region funktionen zum anspringen

        /// <summary>
        /// Resets the first-click flag so the next entry into any field selects its content again;
        /// leaving the number field also runs the duplicate check.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            bAlreadyFocused = false;
            if (sender == xtbLiefNr) LiefNr_pruefen();
        }

        /// <summary>
        /// When the field is entered by keyboard, its whole text is selected; when entered by a
        /// mouse click, the selection is left to MouseUp, since the click would otherwise replace
        /// it with a caret.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            if (Control.MouseButtons == MouseButtons.None)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        /// <summary>
        /// Every wired sender, including the XTextBox fields, is cast to TextBox here and in the
        /// other handlers of this region.
        /// </summary>
        private void textBox_MouseUp(object sender, MouseEventArgs e)
        {
            // Beim ersten Klick in ein Feld ohne Markierung den gesamten Inhalt markieren
            if (bAlreadyFocused == false && ((TextBox)sender).SelectionLength == 0)
            {
                // Setting the flag means further clicks in the same field place the caret normally
                // instead of selecting everything again.
                bAlreadyFocused = true;
                ((TextBox)sender).SelectAll();
            }
        }

        /// <summary>
        /// After paging with PageUp or PageDown the field holding the focus shows new data, so its
        /// whole text is selected again.
        /// </summary>
        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Only the two paging keys trigger the selection; other keys leave the user's
            // selection unchanged.
            if (e.KeyValue == (int)Keys.PageUp || e.KeyValue == (int)Keys.PageDown)
            {
                ((TextBox)sender).SelectAll();
            }
        }
        #endregion
    }
}
