/*
 * Handles the events of the workstation settings form: building the form, loading and saving,
 * browsing, copying and deleting workstations, and the input helpers on its pages. All database
 * work here reuses one PsqlCommand on the shared connection, so each query sets its own text and
 * parameters before it runs. sWSNR is the workstation shown and sMyWSNR the one passed in at
 * start. Every switch to another workstation calls Speichern first and only then reloads the mask
 * with Felder_fuellen. Four pages are built on first selection, and bon controls live in
 * oJagArrayForm until they are saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using kahelp;

namespace OBDALIN
{
    public partial class formOBDALIN : Form
    {
        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Zeigt den vollen Text der schmalen Formular- und Druckerfelder.
        /// </summary>
        private ToolTip toolTipForm = new ToolTip();

        /// <summary>
        /// Both sWSNR and sMyWSNR start at the given number; later only sWSNR changes, so sMyWSNR
        /// keeps marking the workstation that must not be deleted.
        /// </summary>
        public formOBDALIN(PsqlConnection con, string DataPath, string PRSTART, clsKahelp kahelp, string WSNR, Form formParent)
        {
            _con = con;
            // This single command serves every query in the form, which is why each caller clears
            // Parameters before it adds its own.
            cmd = new PsqlCommand();
            cmd.Connection = _con;
            sDataPath = DataPath;
            sPRSTART = PRSTART;
            help = kahelp;
            sMyWSNR = WSNR;
            sWSNR = WSNR;
            // The splash screen opens before InitializeComponent so it covers the slow setup, and
            // it is closed in formOBDALIN_Shown once the form is visible.
            help.SplashScreenShow(formParent.Location, formParent.Size);
            help.SetWindowStateLocationSize(true, formParent, this);
            InitializeComponent();
            // Nine rows with two columns each; the printer dialogs work on these arrays directly,
            // and the first row's value decides the button colour.
            oArrayDruckerSeiteneinzug = new object[9, 2];
            sArrayDruckerAliase = new string[9, 2];
            sTooltipFormBonStTiGr = "Tischgruppen, getrennt durch '/'";
            sTooltipFormBonStLa = "Lager, getrennt durch '/'";
            sTooltipFormBonStSc = "Schanknummern, getrennt durch '/'";
            bSB_Modus = help.SB_Modus;

            //--- Erstellen der PictureBox für das ToolTip "Änderungen speichern"
            pictureBoxSave = new PictureBox();
            // Created hidden at 128×128 and added to Controls, so it is present on the form before
            // any code shows it.
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = Properties.Resources.save;
            pictureBoxSave.Size = new Size(128, 128);
            Controls.Add(pictureBoxSave);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard designer pattern: components are released only on an explicit Dispose, not
            // when called from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Form-Ereignisse

        private void formOBDALIN_Load(object sender, EventArgs e)
        {
            // Passing false reads every selection list, not only the warehouse lists, before
            // Felder_fuellen sets values that must be found in those lists.
            Auswahllisten_fuellen(false);
            Felder_fuellen();
            ultraTabControl1.Tabs[0].Selected = true;
        }

        private void formOBDALIN_Shown(object sender, EventArgs e)
        {
            help.SplashScreenClose();
        }

        private void ultraTabControl1_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            // Die Seiten Preise, Schnittstellen, Transfer und COM werden erst beim ersten Öffnen aufgebaut.
            if (e.Tab == null) return;
            // Each flag is set inside its Initialize method, so selecting the same tab again never
            // builds a second panel.
            if (e.Tab.Key == "Preise" && !bInitializedPreise) Initialize_Preise();
            if (e.Tab.Key == "Schnittstellen" && !bInitializedSchnittstellen) Initialize_Schnittstellen();
            if (e.Tab.Key == "Transfer" && !bInitializedTransfer) Initialize_Transfer();
            if (e.Tab.Key == "COM" && !bInitializedCOM) Initialize_COM();
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            // The form stays open when Speichern returns false, so the user can correct the input.
            if (Speichern())
                Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            // Closes without calling Speichern in this handler.
            Close();
        }

        #region Arbeitsplatz wählen, kopieren, löschen

        private void btnUp_Click(object sender, EventArgs e)
        {
            // The largest number below the current one is the previous workstation; with 1, 3 and
            // 7 on file and 3 shown, Up gives 1 and Down gives 7.
            Arbeitsplatz_blaettern("SELECT MAX(fapwsnr) FROM kafapsql WHERE fapwsnr < ?");
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            Arbeitsplatz_blaettern("SELECT MIN(fapwsnr) FROM kafapsql WHERE fapwsnr > ?");
        }

        /// <summary>
        /// Speichert den gezeigten Arbeitsplatz und zeigt den vorigen bzw. nächsten.
        /// </summary>
        private void Arbeitsplatz_blaettern(string sSQLWSNR)
        {
            // Parameters are cleared first because the shared command may still hold those of an
            // earlier query.
            cmd.Parameters.Clear();
            cmd.CommandText = sSQLWSNR;
            var parWsnr = cmd.CreateParameter();
            parWsnr.Value = int.Parse(sWSNR);
            cmd.Parameters.Add(parWsnr);
            object oWSNR = cmd.ExecuteScalar();
            // When no neighbour exists, MAX or MIN returns NULL (DBNull) and nothing is saved or
            // changed. Because of short-circuit evaluation Speichern runs only when a neighbour
            // was found, and a failed save keeps the current workstation on screen.
            if (oWSNR == null || oWSNR == DBNull.Value || !Speichern()) return;
            sWSNR = oWSNR.ToString();
            Felder_fuellen();
        }

        /// <summary>
        /// Legt einen Arbeitsplatz unter der eingegebenen Nummer mit den Einstellungen des gezeigten an und zeigt ihn.
        /// </summary>
        private void btnKopieren_Click(object sender, EventArgs e)
        {
            // The printer dialog is reused as a plain input box: with an empty list it only takes
            // the new number, returned in sWert.
            frmDrucker = new formOBDALINformDrucker("Arbeitsplatz " + sWSNR + " kopieren auf Arbeitsplatz", string.Empty, new List<string>());
            int iWSNRneu;
            // Gespeichert wird vorher, damit auch die noch nicht geöffneten Seiten aus dem gezeigten Arbeitsplatz gefüllt sind
            if (frmDrucker.ShowDialog() != DialogResult.OK || !int.TryParse(frmDrucker.sWert, out iWSNRneu) || iWSNRneu < 1 || !Speichern())
                return;
            // A Read with GetEqual that returns 0 means a record with that key exists, so the copy
            // stops before anything is written.
            help.BtrvRec[clsKahelp.Table.FAP]["fapwsnr"] = iWSNRneu;
            if (help.BtrvRec[clsKahelp.Table.FAP].Read(BtLib.Operation.GetEqual) == 0)
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Arbeitsplatz " + iWSNRneu + " ist bereits vorhanden!", MessageBoxButtons.OK);
                return;
            }
            sWSNRalt = sWSNR;
            // The source record is read back into the buffer, only its key is changed to the new
            // number, and Insert then writes a new FAP record holding all the source's fields.
            help.BtrvRec[clsKahelp.Table.FAP]["fapwsnr"] = sWSNRalt;
            help.BtrvRec[clsKahelp.Table.FAP].Read(BtLib.Operation.GetEqual);
            help.BtrvRec[clsKahelp.Table.FAP]["fapwsnr"] = iWSNRneu;
            help.BtrvRec[clsKahelp.Table.FAP].Write(BtLib.Operation.Insert);
            // Speichern schreibt alle Einstellungen der Maske unter die neue Nummer
            sWSNR = iWSNRneu.ToString();
            // Felder_fuellen runs only when saving under the new number succeeds.
            if (Speichern())
                Felder_fuellen();
        }

        /// <summary>
        /// Löscht den gezeigten Arbeitsplatz mit allen Zeilen und zeigt danach den eigenen.
        /// </summary>
        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            // Compared as integers so that different text forms of the same number still count as
            // the own workstation.
            if (int.Parse(sWSNR) == int.Parse(sMyWSNR))
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Der eigene Arbeitsplatz kann nicht gelöscht werden.", MessageBoxButtons.OK);
                return;
            }
            if (help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Arbeitsstation, "Arbeitsplatz " + sWSNR + " löschen?", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Each entry holds a table name and its workstation column separated by a space; all
            // five tables lose their rows for the shown number.
            foreach (string sTabelleFeld in new string[] { "kafapsql fapwsnr", "kafapxsql fapxwsnr", "kafapprsql fapprwsnr", "kafapbssql fapbswsnr", "kafapcomsql fapcomwsnr" })
            {
                cmd.Parameters.Clear();
                // Only the fixed names from the array are joined into the SQL, and the workstation
                // number goes in as a parameter.
                cmd.CommandText = "DELETE FROM " + sTabelleFeld.Split(' ')[0] + " WHERE " + sTabelleFeld.Split(' ')[1] + " = ?";
                var parWsnr = cmd.CreateParameter();
                parWsnr.Value = int.Parse(sWSNR);
                cmd.Parameters.Add(parWsnr);
                cmd.ExecuteNonQuery();
            }
            // After the delete the shown number no longer exists, so the mask switches to the own
            // workstation.
            sWSNR = sMyWSNR;
            Felder_fuellen();
        }

        #endregion

        private void btnRptDesigner_Click(object sender, EventArgs e)
        {
            _formOBDALINreportDesigner = new formOBDALINreportDesigner(this);
            _formOBDALINreportDesigner.form_show(string.Empty);
            Show();
        }

        private void btnSchnittKassenladeCashdrawerIO_Click(object sender, EventArgs e)
        {
            // The dialog starts from the seven current values; they are taken over only when the
            // dialog sets bRefresh, otherwise the old values stay.
            formOBDALINschnittCashdrawerIO frmIO = new formOBDALINschnittCashdrawerIO(iCashdrawerIO_Adr1, iCashdrawerIO_Adr2, iCashdrawerIO_Adr3, iCashdrawerIO_Comm1, iCashdrawerIO_Comm2, iCashdrawerIO_Comm3, iCashdrawerIO_RetVal);
            frmIO.ShowDialog();
            if (!frmIO.bRefresh) return;
            iCashdrawerIO_Adr1 = frmIO.iAdresse1;
            iCashdrawerIO_Adr2 = frmIO.iAdresse2;
            iCashdrawerIO_Adr3 = frmIO.iAdresse3;
            iCashdrawerIO_Comm1 = frmIO.iCommand1;
            iCashdrawerIO_Comm2 = frmIO.iCommand2;
            iCashdrawerIO_Comm3 = frmIO.iCommand3;
            iCashdrawerIO_RetVal = frmIO.iReturnValue;
        }

        #endregion

        #region Textfelder

        private void textBox_Enter(object sender, EventArgs e)
        {
            // No mouse button pressed means focus came by keyboard, so the whole text is selected
            // at once; for a mouse click the selection is done in textBox_MouseUp, because the
            // click would otherwise place the caret and undo it.
            if (Control.MouseButtons == MouseButtons.None)
            {
                if (sender is TextBox)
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
            // Selects everything only on the first click after entering and only when the user has
            // not dragged a selection; later clicks place the caret normally.
            if (sender is TextBox && !bAlreadyFocused && ((TextBox)sender).SelectionLength == 0)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void textBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Keeps the text selected after paging keys, so typing replaces the value.
            if ((e.KeyValue == (int)Keys.PageDown || e.KeyValue == (int)Keys.PageUp) && sender is TextBox)
                ((TextBox)sender).SelectAll();
        }

        #endregion

        #region Formulare

        /// <summary>
        /// Wählt eine Formulardatei aus dem Verzeichnis des Arbeitsplatzes; eingetragen wird nur der Dateiname.
        /// </summary>
        private void tbForm_DoubleClick(object sender, EventArgs e)
        {
            // Opens in the WS folder of the shown workstation; only the file name is stored, so
            // the folder is not saved with the form.
            openFileDialogForm.InitialDirectory = help.WorkingDirectory + "\\WS" + sWSNR;
            openFileDialogForm.FileName = ((TextBox)sender).Text;
            if (openFileDialogForm.ShowDialog() == DialogResult.OK)
                ((TextBox)sender).Text = Path.GetFileName(openFileDialogForm.FileName);
        }

        private void tbFormDrucker_DoubleClick(object sender, EventArgs e)
        {
            List<string> sListDrucker = new List<string>();
            // The choice offers the installed printers followed by every non-empty alias name from
            // column 0 of the nine alias rows.
            foreach (string sDrucker in PrinterSettings.InstalledPrinters)
                sListDrucker.Add(sDrucker);
            for (int i = 0; i < sArrayDruckerAliase.GetLength(0); i++)
            {
                if (sArrayDruckerAliase[i, 0] != null && sArrayDruckerAliase[i, 0] != string.Empty)
                    sListDrucker.Add(sArrayDruckerAliase[i, 0]);
            }
            frmDrucker = new formOBDALINformDrucker("Drucker", ((TextBox)sender).Text, sListDrucker);
            if (frmDrucker.ShowDialog() == DialogResult.OK)
                ((TextBox)sender).Text = frmDrucker.sWert;
        }

        private void tbFormDrucker_MouseHover(object sender, EventArgs e)
        {
            // Shows the full text while the mouse rests on the field and removes it again on
            // leave.
            toolTipForm.SetToolTip((Control)sender, ((Control)sender).Text);
        }

        private void tbFormDrucker_MouseLeave(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, null);
        }

        private void tbFormBonStTiGr_MouseHover(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, sTooltipFormBonStTiGr);
        }

        private void tbFormBonStTiGr_MouseLeave(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, null);
        }

        private void tbFormBonStLa_MouseHover(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, sTooltipFormBonStLa);
        }

        private void tbFormBonStLa_MouseLeave(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, null);
        }

        private void tbFormBonStSc_MouseHover(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, sTooltipFormBonStSc);
        }

        private void tbFormBonStSc_MouseLeave(object sender, EventArgs e)
        {
            toolTipForm.SetToolTip((Control)sender, null);
        }

        /// <summary>
        /// Blättert zur vorigen bzw. nächsten Bonsteuerung; die Eingaben der aktiven werden vorher übernommen.
        /// </summary>
        private void btnFormBonStVor_Click(object sender, EventArgs e)
        {
            // Bon controls are numbered from 1, so the last one is the length of oJagArrayForm;
            // the current values are saved before the number changes so no input is lost.
            if (iFormBonStAktiv >= oJagArrayForm.GetLength(0)) return;
            Felder_speichern_Bonsteuerung();
            iFormBonStAktiv++;
            Felder_fuellen_Bonsteuerung();
        }

        private void btnFormBonStZurueck_Click(object sender, EventArgs e)
        {
            // Number 1 is the first bon control; going below it is ignored.
            if (iFormBonStAktiv <= 1) return;
            Felder_speichern_Bonsteuerung();
            iFormBonStAktiv--;
            Felder_fuellen_Bonsteuerung();
        }

        /// <summary>
        /// Kopiert die aktive Bonsteuerung auf die Nummer in xtbFormBonStKop.
        /// </summary>
        private void btnFormBonStKop_Click(object sender, EventArgs e)
        {
            int iZiel;
            // The target must be a number from 1 to the array length and not the active one;
            // otherwise focus returns to the field for correction.
            if (!int.TryParse(xtbFormBonStKop.Text, out iZiel) || iZiel < 1 || iZiel > oJagArrayForm.GetLength(0) || iZiel == iFormBonStAktiv)
            {
                xtbFormBonStKop.Focus();
                return;
            }
            Felder_speichern_Bonsteuerung();
            // Clone makes a new array with the same element references; the elements are strings
            // and boxed numbers, which cannot be changed, so later edits of either bon control do
            // not affect the other. The copied bon control is not shown.
            oJagArrayForm[iZiel - 1] = (object[,])oJagArrayForm[iFormBonStAktiv - 1].Clone();
            xtbFormBonStKop.Text = string.Empty;
        }

        private void ucbFormBonStErl_CheckedChanged(object sender, EventArgs e)
        {
            // Clearing this box also clears the chief-only option, and checking that option checks
            // this one, so the chief-only option never stays on alone; the nested change event
            // does nothing more, so the two handlers do not loop.
            if (!ucbFormBonStErl.Checked)
                ucbFormBonStErlNurChef.Checked = false;
        }

        private void ucbFormBonStErlNurChef_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbFormBonStErlNurChef.Checked)
                ucbFormBonStErl.Checked = true;
        }

        private void btnFormDruckerAlias_Click(object sender, EventArgs e)
        {
            frmOBDALINformDruckerAlias = new formOBDALINformDruckerAliase(sArrayDruckerAliase);
            frmOBDALINformDruckerAlias.ShowDialog();
            // The dialog gets the same array reference, so its edits are in place; the button
            // turns red when the first alias name is not empty.
            btnFormDruckerAlias.ForeColor = sArrayDruckerAliase[0, 0].ToString() == String.Empty ? this.ForeColor : Color.Red;
        }

        private void btnFormDruckerSeiteneinzug_Click(object sender, EventArgs e)
        {
            frmOBDALINformDruckerSeiteneinzug = new formOBDALINformDruckerSeiteneinzug(oArrayDruckerSeiteneinzug);
            frmOBDALINformDruckerSeiteneinzug.ShowDialog();
            // Same rule as the alias button, checked on the first paper source entry.
            btnFormDruckerSeiteneinzug.ForeColor = oArrayDruckerSeiteneinzug[0, 0].ToString() == String.Empty ? this.ForeColor : Color.Red;
        }

        /// <summary>
        /// Umleitung der Bondrucker A bis H, wenn die Kasse offline ist: je Bon ein Buchstabe.
        /// </summary>
        private void btnFormDruckerOffline_Click(object sender, EventArgs e)
        {
            // Shown without trailing spaces for editing.
            frmDrucker = new formOBDALINformDrucker("Bondrucker A-H offline umleiten auf", sDruckerUmlOffline.TrimEnd(), new List<string>());
            if (frmDrucker.ShowDialog() == DialogResult.OK)
                sDruckerUmlOffline = frmDrucker.sWert.ToUpper().PadRight(8).Substring(0, 8);
        }

        /// <summary>
        /// Jedes Zeichen des Kombibons muss ein vorhandener Bon sein.
        /// </summary>
        private bool KombiBonPruefen()
        {
            // Letters are compared in upper case, so "ac" is valid; an empty text passes because
            // the loop never runs.
            foreach (char ch in tbFormKombiBon.Text.ToUpper())
            {
                if (!chListFormBons.Contains(ch))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Legt die Bonsteuerungen (je 51 Spalten für 8 Zeilen) und die Listen an, über die die Formulare gespeichert und geprüft werden.
        /// </summary>
        private void Initialize_oJagArrayForm()
        {
            // The bons A to H used by KombiBonPruefen.
            chListFormBons = new List<char>(new char[] { 'A', 'B', 'C', 'D', 'E', 'F', 'G', 'H' });
            iListFormIndex = new List<int>(new int[] { 0, 2, 4, 6, 8, 10, 12, 14, 16, 19, 30, 32, 34, 42 });
            // Nine bon controls, addressed elsewhere as iFormBonStAktiv - 1.
            oJagArrayForm = new object[9][,];
            for (int a = 0; a < oJagArrayForm.Length; a++)
            {
                oJagArrayForm[a] = new object[51, 8];
                // Every cell starts as an empty string so later reads never meet null.
                for (int i = 0; i < 51; i++)
                    for (int b = 0; b < 8; b++)
                        oJagArrayForm[a][i, b] = string.Empty;
                // Schalter und Zahlen (z.B. Einzelmenge, Layout) sind Zahlen, alle übrigen Felder Texte
                foreach (int i in new int[] { 24, 25, 27, 28, 29, 44, 46, 47, 48, 49 })
                    for (int b = 0; b < 8; b++)
                        oJagArrayForm[a][i, b] = 0;
                // Row 43 starts at 1 in every column, unlike the other number rows, which start at
                // 0.
                for (int b = 0; b < 8; b++)
                    oJagArrayForm[a][43, b] = 1;
            }
            // The first bon control is active after a reset.
            iFormBonStAktiv = 1;
        }

        #endregion

        #region Diverses

        private void rbDivOM_CheckedChanged(object sender, EventArgs e)
        {
            // The four options can be set only while this button is checked; disabling them does
            // not change their checked state.
            ucbDivOM_RgAnzVor.Enabled = rbDivOM.Checked;
            ucbDivOM_RgAnzNach.Enabled = rbDivOM.Checked;
            ucbDivOM_ZI_SortName.Enabled = rbDivOM.Checked;
            ucbDivOM_ZI_SortZI.Enabled = rbDivOM.Checked;
        }

        private void rbDivSP_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbDivOM_RgAnzVor_CheckedChanged(object sender, EventArgs e)
        {
            // These pairs act like radio buttons that may also both be off: checking one clears
            // the other, and the cleared box's event does nothing because it is unchecked.
            if (ucbDivOM_RgAnzVor.Checked) ucbDivOM_RgAnzNach.Checked = false;
        }

        private void ucbDivOM_RgAnzNach_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDivOM_RgAnzNach.Checked) ucbDivOM_RgAnzVor.Checked = false;
        }

        private void ucbDivOM_ZI_SortName_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDivOM_ZI_SortName.Checked) ucbDivOM_ZI_SortZI.Checked = false;
        }

        private void ucbDivOM_ZI_SortZI_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDivOM_ZI_SortZI.Checked) ucbDivOM_ZI_SortName.Checked = false;
        }

        private void ucbDivRgDruckVerpfl_CheckedChanged(object sender, EventArgs e)
        {
            // Three print options with at most one checked; all three may be unchecked.
            if (ucbDivRgDruckVerpfl.Checked) { ucbDivRgDruckKein.Checked = false; ucbDivRgDruckFrage.Checked = false; }
        }

        private void ucbDivRgDruckKein_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDivRgDruckKein.Checked) { ucbDivRgDruckVerpfl.Checked = false; ucbDivRgDruckFrage.Checked = false; }
        }

        private void ucbDivRgDruckFrage_CheckedChanged(object sender, EventArgs e)
        {
            if (ucbDivRgDruckFrage.Checked) { ucbDivRgDruckVerpfl.Checked = false; ucbDivRgDruckKein.Checked = false; }
        }

        private void ucbDivProgstartBonier_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbDivPwVorg_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbDivSB_Loesung_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbDivLagerBed_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbDivLagerNr_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbDivBonSortEingabe_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbDivNachBonTischEing_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ucbTischGleichZimmer_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Füllt die Lager-, Rezeptur-, Raum- und Tischgruppenlisten. Mit NurLager wird nur die Lagerliste neu gelesen.
        /// </summary>
        private void Auswahllisten_fuellen(bool NurLager)
        {
            // The warehouse list has no empty entry, while the recipe warehouse list starts with 0
            // "keine".
            Liste_lesen("SELECT lasqlnr, RTRIM(lasqlbez) FROM " + help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr", null, null, uceDivLager);
            Liste_lesen("SELECT lasqlnr, RTRIM(lasqlbez) FROM " + help.DB_NameEX_AR + "kalasql ORDER BY lasqlnr", 0, "keine", uceDivLagerRezeptur);
            // With NurLager only the two warehouse lists are read again; the rest keep their
            // contents.
            if (NurLager) return;

            Liste_lesen("SELECT bdsqlkurz, RTRIM(bdsqlname) FROM " + help.DB_NameEX_BD + "lorvoro ORDER BY bdsqlkurz", 0, "kein", uceDivBed);
            // One query fills all three menu lists, whose empty entry has an empty string as key
            // because kakurz is text.
            Liste_lesen("SELECT kakurz, RTRIM(kabez) FROM " + help.DB_NameEX_AR + "obvaro ORDER BY kakurz", string.Empty, "keine", uceDivKarte, uceDivKarteMenu, uceDivKarteLager);
            Liste_lesen("SELECT raumnummer, RTRIM(raumbezeichnung) FROM " + help.DB_NameEX_BD + "katpsqlraum ORDER BY raumnummer", 0, "keiner", uComboEditorTischRaeume);

            // The room list view takes the rooms from the combo, leaving out the 0 "keiner" entry,
            // so the view holds only real rooms.
            ulvTischRaeume.Items.Clear();
            foreach (Infragistics.Win.ValueListItem item in uComboEditorTischRaeume.Items)
                if (Convert.ToInt32(item.DataValue) != 0) ulvTischRaeume.Items.Add(item.DataValue.ToString(), item.DisplayText);
            // The item counts are stored for code that compares against the full list.
            iULV_TischRaeumeCount = ulvTischRaeume.Items.Count;

            ulvTischTiGruppen.Items.Clear();
            // Parameters need no clearing here because the previous Liste_lesen call has just
            // cleared them.
            cmd.CommandText = "SELECT tgnr, RTRIM(tgbez) FROM " + help.DB_NameEX_BD + "katgsql ORDER BY tgnr";
            using (PsqlDataReader dr = cmd.ExecuteReader())
            {
                while (dr.Read())
                    ulvTischTiGruppen.Items.Add(dr[0].ToString(), dr[1].ToString());
            }
            iULV_TischGruppenCount = ulvTischTiGruppen.Items.Count;
        }

        /// <summary>
        /// Füllt die Auswahllisten mit Nummer und Bezeichnung aus sSQL, mit LeerText davor als Eintrag "keine Auswahl".
        /// </summary>
        private void Liste_lesen(string sSQL, object LeerWert, string LeerText, params UltraComboEditor[] Listen)
        {
            foreach (UltraComboEditor uce in Listen)
            {
                // The lists are emptied first, so calling this again does not add duplicates.
                uce.Items.Clear();
                // A null LeerText means the list gets no empty entry; LeerWert is then ignored.
                if (LeerText != null) uce.Items.Add(LeerWert, LeerText);
            }
            cmd.CommandText = sSQL;
            cmd.Parameters.Clear();
            using (PsqlDataReader dr = cmd.ExecuteReader())
            {
                // Each row is read once and added to every list given.
                while (dr.Read())
                    foreach (UltraComboEditor uce in Listen)
                        uce.Items.Add(dr[0] is string ? dr[0].ToString().Trim() : (object)Convert.ToInt32(dr[0]), dr[1].ToString());
            }
        }

        /// <summary>
        /// Füllt die Betriebsauswahl für die Zuordnung des Arbeitsplatzes (Eintrag 0: kein Betrieb).
        /// </summary>
        private void uComboEditorDivBetriebe_BetrZuordnung()
        {
            // Reads the Betriebe with 0 "kein" as the first choice.
            Liste_lesen("SELECT besqlnr, RTRIM(besqlbez) FROM kabesql ORDER BY besqlnr", 0, "kein", uceDivBetriebe);
        }

        private void XTextBox_alle_formatieren()
        {
            // Starts at the form's own controls and goes into every nested container.
            XTextBox_formatieren(Controls);
        }

        private void XTextBox_formatieren(Control.ControlCollection ctrls)
        {
            foreach (Control ctrl in ctrls)
            {
                if (ctrl is XTextBox.XTextBox)
                    ((XTextBox.XTextBox)ctrl).FormateXTextBox();
                // Recursion also reaches XTextBoxes inside group boxes and tab pages, and inside
                // other XTextBoxes if they have child controls.
                XTextBox_formatieren(ctrl.Controls);
            }
        }

        #endregion

        #region Seiten

        private void Initialize_Preise()
        {
            // The page content comes from a separate panel class; its panel is moved onto the tab
            // page and its controls are reached by name through ctrlPr.
            formOBDALINpanelPreise panel = new formOBDALINpanelPreise();
            ultraTabPageControlPreise.Controls.Add(panel._Panel);
            ctrlPr = panel._Panel.Controls;
            DataTable tbl = new DataTable();
            tbl.Columns.Add("Nr", typeof(int));
            tbl.Columns.Add("Priorität", typeof(string));
            // The three priorities get the numbers 1 to 3 in this order: Arbeitsplatz 1, Bediener
            // 2, Artikel 3.
            sListPreisePrior = new List<string>(new string[] { "Arbeitsplatz", "Bediener", "Artikel" });
            for (int i = 0; i < sListPreisePrior.Count; i++)
                tbl.Rows.Add(i + 1, sListPreisePrior[i]);
            ((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).DataSource = tbl;
            // The flag is set before filling, so a later tab change will not build the page again.
            bInitializedPreise = true;
            Felder_fuellen_Preise();
        }

        private void Initialize_Schnittstellen()
        {
            formOBDALINpanelSchnittstellen panel = new formOBDALINpanelSchnittstellen();
            // Das Panel steht in seinem Formular bei (37, 40); auf der Seite beginnt es oben links
            panel._Panel.Location = new Point(0, 0);
            ultraTabPageControlSchnittstellen.Controls.Add(panel._Panel);
            ctrlSc = panel._Panel.Controls;
            // The panel's button is wired to this form, so the cash drawer values stay in this
            // form's iCashdrawerIO fields.
            ctrlSc["uGroupBoxKassenlade"].Controls["btnSchnittKassenladeCashdrawerIO"].Click += new EventHandler(btnSchnittKassenladeCashdrawerIO_Click);
            bInitializedSchnittstellen = true;
            // The first call fills the page with the argument true; the meaning of the flag is
            // handled in Felder_fuellen_Schnittstellen.
            Felder_fuellen_Schnittstellen(true);
        }

        private void Initialize_Transfer()
        {
            formOBDALINpanelTransfer panel = new formOBDALINpanelTransfer();
            // Built like the other lazy pages: the panel is moved onto the tab page and ctrlTr
            // keeps its controls.
            ultraTabPageControlTransfer.Controls.Add(panel._Panel);
            ctrlTr = panel._Panel.Controls;
            bInitializedTransfer = true;
            Felder_fuellen_Transfer(true);
        }

        private void Initialize_COM()
        {
            formOBDALINpanelCOM panel = new formOBDALINpanelCOM();
            // The COM page is built the same way, with ctrlCo holding its controls before the
            // fields are filled.
            ultraTabPageControlCOM.Controls.Add(panel._Panel);
            ctrlCo = panel._Panel.Controls;
            bInitializedCOM = true;
            Felder_fuellen_COM();
        }

        #endregion
    }
}
