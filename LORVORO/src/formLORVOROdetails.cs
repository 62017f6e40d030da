/*
 * Implements the modal details dialog that formLORVORO opens to create a new record or edit an
 * existing one selected by its number. form_show selects the first tab and fills the selection
 * lists. For number 0 it then switches to new mode; for any other number it switches to edit mode
 * and loads the fields before showing the dialog. The dialog borrows the parent's command and data
 * adapter, and uses the parent's static help object for record reads, locking and logging.
 * SetToStatusNeu and SetToStatusBearbeiten keep bNeuanlage, iBedNr, the number field and the
 * navigation buttons consistent with each other, and on later switches they delete or insert the
 * lock for the current number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using BtLib;

using kahelp;
using kalog;
using kalock;

using Pervasive.Data.SqlClient;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;

namespace LORVORO
{
    public partial class formLORVOROdetails : Form
    {
        private string sSQL;

        /// <summary>
        /// Taken from the parent form in the constructor, so both forms hold references to the same
        /// command object.
        /// </summary>
        private Pervasive.Data.SqlClient.PsqlCommand cmd;

        /// <summary>
        /// Like cmd, this is the parent's data adapter, assigned in the constructor rather than
        /// created here.
        /// </summary>
        private Pervasive.Data.SqlClient.PsqlDataAdapter _da;
        private Pervasive.Data.SqlClient.PsqlDataReader _dr;

        private short retval;

        /// <summary>
        /// Parent form that supplies cmd and _da, and that the Shown handler hides once the dialog
        /// is on screen.
        /// </summary>
        private formLORVORO _form;

        /// <summary>
        /// Number of the record being edited, or 0 in new mode. SetToStatusBearbeiten sets it,
        /// SetToStatusNeu clears it, and Button_Vor_Zurueck_enabled compares it with the bdsqlkurz
        /// value of the first and last records.
        /// </summary>
        private int iBedNr;
        private string[,] sSpaltennamen;

        private bool bAlreadyFocused;
        private string sCommis;
        private bool bErbRechte;

        /// <summary>
        /// These four list views get fixed default check states in SetToStatusNeu: Protokoll,
        /// InvListe and Rabatt are unchecked, WS is fully checked.
        /// </summary>
        private UltraListView ulvProtokoll;
        private UltraListView ulvInvListe;
        private UltraListView ulvWS;
        private UltraListView ulvRabatt;
        private int iULVcount;

        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        private List<int> iListErbBediener;

        private System.Windows.Forms.ToolTip tooltipRabatt;
        private UltraComboEditor uComboEditorLager;
        private UltraGroupBox uGroupBoxRevier;
        private XTextBox.XTextBox xtbRevierVon1;
        private UltraCheckEditor ucbLagerfassung;
        private UltraLabel ultraLabel4;
        private System.Windows.Forms.TextBox tbName;
        private UltraLabel ultraLabel1;
        private UltraLabel ultraLabel38;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl2;
        private UltraTabPageControl ultraTabPageControl1;
        private XTextBox.XTextBox xtbTischvorgabe;
        private UltraLabel ulblTischvorgabe;
        private XTextBox.XTextBox xtbBedEntgelt;
        private XTextBox.XTextBox xtbZimmerNr;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel5;
        private System.Windows.Forms.TextBox tbCode2;
        private System.Windows.Forms.TextBox tbCode1;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel27;
        private XTextBox.XTextBox xtbRevierPreis9;
        private UltraLabel ultraLabel28;
        private XTextBox.XTextBox xtbRevierBis9;
        private XTextBox.XTextBox xtbRevierVon9;
        private UltraLabel ultraLabel25;
        private XTextBox.XTextBox xtbRevierPreis8;
        private UltraLabel ultraLabel26;
        private XTextBox.XTextBox xtbRevierBis8;
        private XTextBox.XTextBox xtbRevierVon8;
        private UltraLabel ultraLabel23;
        private XTextBox.XTextBox xtbRevierPreis7;
        private UltraLabel ultraLabel24;
        private XTextBox.XTextBox xtbRevierBis7;
        private XTextBox.XTextBox xtbRevierVon7;
        private UltraLabel ultraLabel21;
        private XTextBox.XTextBox xtbRevierPreis6;
        private UltraLabel ultraLabel22;
        private XTextBox.XTextBox xtbRevierBis6;
        private XTextBox.XTextBox xtbRevierVon6;
        private UltraLabel ultraLabel20;
        private XTextBox.XTextBox xtbRevierPreis5;
        private UltraLabel ultraLabel19;
        private XTextBox.XTextBox xtbRevierPreis4;
        private UltraLabel ultraLabel18;
        private XTextBox.XTextBox xtbRevierPreis3;
        private UltraLabel ultraLabel17;
        private XTextBox.XTextBox xtbRevierPreis2;
        private UltraLabel ultraLabel16;
        private XTextBox.XTextBox xtbRevierPreis1;
        private UltraLabel ultraLabel15;
        private UltraLabel ultraLabel14;
        private UltraLabel ultraLabel12;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel10;
        private XTextBox.XTextBox xtbRevierBis5;
        private XTextBox.XTextBox xtbRevierBis4;
        private XTextBox.XTextBox xtbRevierBis3;
        private XTextBox.XTextBox xtbRevierBis2;
        private XTextBox.XTextBox xtbRevierBis1;
        private XTextBox.XTextBox xtbRevierVon5;
        private XTextBox.XTextBox xtbRevierVon4;
        private XTextBox.XTextBox xtbRevierVon3;
        private XTextBox.XTextBox xtbRevierVon2;
        private UltraGroupBox uGroupBoxBedienerFuer;
        private UltraGroupBox uGroupBoxBerechtigungen;
        private XTextBox.XTextBox xtbKassenlade;
        private UltraLabel ultraLabel13;
        private UltraOptionSet uOptionSetMinusmenge;
        private UltraLabel ultraLabel6;
        private UltraOptionSet uOptionSetBedienerFuer;
        private UltraCheckEditor ucbTischuebernahme;
        private UltraCheckEditor ucbTischUmbuchenBon;
        private UltraCheckEditor ucbTischUmbuchen;
        private UltraCheckEditor ucbPGM;
        private UltraCheckEditor ucbKartei;
        private UltraCheckEditor ucbMwStRechnung;
        private UltraCheckEditor ucbZwischenrechnung;
        private UltraCheckEditor ucbZimmerBuchen;
        private UltraCheckEditor ucbRgStornieren;
        private UltraCheckEditor ucbRgAendernStornoSperren;
        private UltraCheckEditor ucbTischuebergabe;
        private UltraCheckEditor ucbRechnung;
        private UltraCheckEditor ucbRgAendernAktuell;
        private UltraCheckEditor ucbRgAusdruckAktuell;
        private UltraCheckEditor ucbRgAusdruckFrueher;
        private UltraCheckEditor ucbPreisaenderung;
        private UltraCheckEditor ucbSchank;
        private UltraGroupBox uGroupBoxRabatt;
        private UltraGroupBox uGroupBoxChip;
        private UltraCheckEditor ucbChipNeu;
        private UltraCheckEditor ucbChipLoeschen;
        private UltraCheckEditor ucbChipAufwerten;
        private UltraGroupBox uGroupBoxSchankbediener;
        private UltraLabel ultraLabel29;
        private UltraGroupBox uGroupBoxLager;
        private UltraLabel ultraLabel31;
        private XTextBox.XTextBox xtbLagerUmbuchenNach;
        private XTextBox.XTextBox xtbLagerUmbuchenVon;
        private UltraLabel ultraLabel30;
        private UltraCheckEditor ucbLagerUmbuchenVorgabe;
        private UltraCheckEditor ucbLagerUmbuchen;
        private UltraCheckEditor ucbLagerNichtVeraendern;
        private UltraGroupBox uGroupBoxDiverses;
        private UltraCheckEditor ucbSofortkorrektur;
        private UltraCheckEditor ucbKartenwechsel;
        private UltraCheckEditor ucbTerminaljournal;
        private UltraCheckEditor ucbFassungAufHL;
        private UltraLabel ultraLabel33;
        private UltraLabel ultraLabel32;
        private XTextBox.XTextBox xtbPersonalNr;
        private UltraCheckEditor ucbZimmerzuordnung;
        private UltraCheckEditor ucbMaison;
        private UltraCheckEditor ucbNurEigeneTische;
        private UltraCheckEditor ucbAnzahlung;
        private UltraCheckEditor ucbSammeltischBuchen;
        private UltraCheckEditor ucbUmsatzabfrage;
        private UltraCheckEditor ucbAlleTischeAbrechnen;
        private UltraCheckEditor ucbSammeltischAbrechnen;
        private UltraCheckEditor ucbAdressUebersicht;
        private UltraCheckEditor ucbOffeneTischeDrucken;
        private UltraCheckEditor ucbIstbestand;
        private UltraCheckEditor ucbSB_ZW_Bon;
        private UltraCheckEditor ucbMenubestellung;
        private UltraCheckEditor ucbWareneingang;
        private UltraGroupBox uGroupBoxTischplan;
        private UltraCheckEditor ucbStammgaeste;
        private UltraCheckEditor ucbMitBelTiStarten;
        private UltraCheckEditor ucbMitZiStarten;
        private UltraCheckEditor ucbTischplanDrucken;
        private UltraLabel ultraLabel36;
        private UltraCheckEditor ucbRaumgestaltung;
        private UltraCheckEditor ucbTischgestaltung;
        private UltraCheckEditor ucbTischVerschieben;
        private UltraLabel ultraLabel35;
        private UltraLabel ultraLabel34;
        private UltraComboEditor uceSchank;
        private UltraCheckEditor ucbTischreservierung;
        private UltraLabel lblBediener;
        private UltraLabel ultraLabel3;
        private XTextBox.XTextBox xtbBargeldBestand;
        private UltraGroupBox uGroupBoxIK;
        private UltraCheckEditor ucbKontoVW;
        private UltraCheckEditor ucbKontoBR;
        private UltraCheckEditor ucbKontoSC;
        private UltraCheckEditor ucbKontoBS;
        private UltraCheckEditor ucbKontoPE;
        private UltraCheckEditor ucbKontoAI;
        private UltraCheckEditor ucbKontoEV;
        private UltraCheckEditor ucbKontoKU;
        private UltraCheckEditor ucbKontoAlleKeines;
        private XTextBox.XTextBox xtbNr;
        private UltraCheckEditor ucbProtInvKetteBeiUmsatz0;
        private UltraComboEditor uceKarte;
        private UltraDropDownButton uDropDownBtnInvListe;
        private UltraDropDownButton uDropDownBtnProtokoll;
        private UltraPopupControlContainer upccProtokoll;
        private UltraPopupControlContainer upccInvListe;
        private UltraDropDownButton uDropDownBtnWS;
        private UltraPopupControlContainer upccWS;
        private UltraCheckEditor ucbRgAendernFrueherZA;
        private UltraComboEditor uceRaeume;
        private UltraCheckEditor ucbZeiterfassung;
        private UltraCheckEditor ucbUebungBondruck;
        private UltraCheckEditor ucbChef;
        private XTextBox.XTextBox xtbBedNrSchankKredit;
        private XTextBox.XTextBox xtbBedNrSchankDebit;
        private UltraLabel ultraLabel39;
        private UltraComboEditor uceCommis;
        private UltraComboEditor uceErbRechte;
        private UltraCheckEditor ucbErbRechte;
        private System.Windows.Forms.Button btnErbRechteDeakt;
        private UltraLabel ultraLabel37;
        private UltraLabel ulblErbRechte;
        private System.Windows.Forms.RadioButton rbRabattSperren;
        private System.Windows.Forms.RadioButton rbRabattGruppen;
        private System.Windows.Forms.RadioButton rbRabattBeliebig;
        private UltraDropDownButton uDropDownBtnRabatt;
        private UltraPopupControlContainer upccRabatt;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnVor;
        private UltraCheckEditor ucbMitGaStarten;
        private UltraCheckEditor ucbShutdownRestart;
        private UltraCheckEditor ucbShutdown;
        private UltraLabel ultraLabel9;

        /// <summary>
        /// True only while the dialog is in new mode; the two status methods are the only shown
        /// code that changes it.
        /// </summary>
        private bool bNeuanlage = false;
        private string sBedienerFuer = String.Empty;

        /// <summary>
        /// Built in the constructor as an invisible 128 by 128 picture box showing the save image.
        /// </summary>
        private PictureBox pictureBoxSave = null;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Copies the shared command and adapter from the parent before the designer controls are
        /// created; the column names and the other fields are set up afterwards.
        /// </summary>
        public formLORVOROdetails(formLORVORO form)
        {
            _form = form;
            cmd = _form.cmd;
            _da = _form._da;

            // Creates the designer controls, so the picture box added below ends up after them in
            // the form's Controls collection.
            InitializeComponent();
            // The column names come from a static field of formLORVORO, so every instance of the
            // dialog sees the same array.
            sSpaltennamen = formLORVORO.sSpaltennamen;

            iListErbBediener = new List<int>();

            // The picture box starts hidden and is added directly to this form's Controls, not to
            // a tab page or group box.
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = LORVORO.Properties.Resources.save;
            pictureBoxSave.Size = new Size(128, 128);
            this.Controls.Add(pictureBoxSave);
        }
        /// <summary>
        /// Prepares the dialog for a record number and returns the ShowDialog result to the caller
        /// once the dialog closes. For example, form_show(0) opens new mode with the first option
        /// of uOptionSetBedienerFuer and the second of uOptionSetMinusmenge checked. form_show(17)
        /// sets iBedNr to 17 and fills the fields for record 17.
        /// </summary>
        public System.Windows.Forms.DialogResult form_show(int BedNr)
        {
            // Selects the first tab on every call, before any fields are filled.
            ultraTabControl1.Tabs[0].Selected = true;

            // Fills the selection lists before the mode is chosen, for both new and existing
            // records.
            Auswahllisten_fuellen();

            if (BedNr == 0)
            {
                // Passing true skips the lock deletion and field clearing that SetToStatusNeu
                // performs on later switches.
                SetToStatusNeu(true);

                uOptionSetBedienerFuer.CheckedIndex = 0;    // 0 = Bediener, 1 = Schankbediener

                uOptionSetMinusmenge.CheckedIndex = 1;      // 0 = ja, 1 = nein, 2 = nicht schankbar
            }
            else
            {
                // Passing true means no lock is inserted here. Felder_fuellen then reads iBedNr,
                // which this call has just set to BedNr.
                SetToStatusBearbeiten(BedNr, true);
                Felder_fuellen(iBedNr, false);
                lblBediener_Text();
            }

            // This caption and the ones below are set on every call, after the mode is chosen.
            // Each uses account wording when formLORVORO.bSB_Modus is true and table wording when
            // it is false.
            ulblTischvorgabe.Text = formLORVORO.bSB_Modus ? "Kontovorgabe" : "Tischvorgabe";
            this.uGroupBoxRevier.Text = formLORVORO.bSB_Modus ? "Revierzuteilung: Konto von-bis, Preisebene" : "Revierzuteilung: Tisch von-bis, Preisebene";
            ucbTischuebergabe.Text = formLORVORO.bSB_Modus ? "Kontoübergabe auf Bediener" : "Tischübergabe auf Bediener";
            ucbTischuebernahme.Text = formLORVORO.bSB_Modus ? "Kontoübernahme von Bediener" : "Tischübernahme von Bediener";
            ucbTischUmbuchen.Text = formLORVORO.bSB_Modus ? "Konto umbuchen" : "Tisch umbuchen";
            ucbSammeltischBuchen.Text = formLORVORO.bSB_Modus ? "Umbuchen auf Sammelkonto" : "Umbuchen auf Sammeltisch";
            ucbSammeltischAbrechnen.Text = formLORVORO.bSB_Modus ? "Abrechnung Sammelkonto" : "Abrechnung Sammeltisch";
            ucbAlleTischeAbrechnen.Text = formLORVORO.bSB_Modus ? "Alle Konten abrechnen" : "Alle Tische abrechnen";
            ucbNurEigeneTische.Text = formLORVORO.bSB_Modus ? "Nur eigene Konten anzeigen als Standard" : "Nur eigene Tische anzeigen als Standard";
            ucbZimmerzuordnung.Text = formLORVORO.bSB_Modus ? "Beim Öffnen eines Kontos zugeordnete Zimmer anzeigen" : "Beim Öffnen eines Tisches zugeordnete Zimmer anzeigen";

            // Blocks until the dialog closes; the caller receives the dialog result unchanged.
            return ShowDialog();
        }
        /// <summary>
        /// Runs once the dialog is first displayed: it adjusts the border, hides the parent and
        /// puts focus on the number field.
        /// </summary>
        private void formLORVOROdetails_Shown(object sender, EventArgs e)
        {
            // Changing FormBorderStyle can change the outer size of the form. The size is saved
            // and restored so the dialog keeps its layout. The form has no frame when
            // formLORVORO.sCode is set.
            System.Drawing.Size tempsize = this.Size;
            FormBorderStyle = string.IsNullOrEmpty(formLORVORO.sCode) ? FormBorderStyle.Sizable : FormBorderStyle.None;
            this.Size = tempsize;

            // Hides the parent form while this modal dialog is on screen.
            _form.Hide();

            // Puts the focus on the number field, which is enabled only in new mode.
            xtbNr.Focus();
        }

        #region Methoden
        //
        // Status: Neu bzw. Bearbeiten
        //
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            if (!ErsterAufruf)
            {
                formLORVORO.help.kalock.Delete_lock(iBedNr.ToString(), clsKalock.enumTabellen.BdSQl);

                Felder_leeren();
            }

            bNeuanlage = true;
            // 0 is the value form_show uses to request a new record, and
            // Button_Vor_Zurueck_enabled compares iBedNr against real record numbers.
            iBedNr = 0;

            this.Text = "Bediener - Neu";
            // The number can be typed only for a new record; SetToStatusBearbeiten disables this
            // field again.
            xtbNr.Enabled = true;

            // The new, previous and next buttons are hidden in new mode; SetToStatusBearbeiten
            // makes them visible again.
            btnNeu.Visible = false;
            btnZurueck.Visible = false;
            btnVor.Visible = false;

            XTextBox_alle_formatieren();

            // Resets the list check states to the new-record defaults: every WS entry is checked
            // and all the others are cleared.
            ulvProtokoll.Items.SetCheckState(CheckState.Unchecked);
            ulvInvListe.Items.SetCheckState(CheckState.Unchecked);
            ulvWS.Items.SetCheckState(CheckState.Checked);
            ulvRabatt.Items.SetCheckState(CheckState.Unchecked);

            // Calls the ClosedUp handlers directly with their buttons as senders, so whatever they
            // derive from the check states is refreshed without the user opening each drop-down.
            uDropDownBtnProtokoll_ClosedUp(uDropDownBtnProtokoll, new EventArgs());
            uDropDownBtnInvListe_ClosedUp(uDropDownBtnInvListe, new EventArgs());
            uDropDownBtnWS_ClosedUp(uDropDownBtnWS, new EventArgs());

            xtbNr.Focus();
        }
        /// <summary>
        /// Switches the dialog to editing record Nr. iBedNr is assigned first, so the lock and the
        /// previous/next checks both use the new number. A lock is inserted only on later switches
        /// (ErsterAufruf false), not when form_show opens the dialog.
        /// </summary>
        private void SetToStatusBearbeiten(int Nr, bool ErsterAufruf)
        {
            iBedNr = Nr;

            if (!ErsterAufruf)
                formLORVORO.help.kalock.Try_insert_lock(iBedNr.ToString(), clsKalock.enumTabellen.BdSQl, true);

            bNeuanlage = false;

            this.Text = "Bediener - Bearbeiten";
            btnNeu.Visible = true;
            // An existing record's number cannot be edited.
            xtbNr.Enabled = false;

            btnZurueck.Visible = true;
            btnVor.Visible = true;

            // Runs last, after iBedNr holds the new number and both navigation buttons are
            // visible.
            Button_Vor_Zurueck_enabled();
        }
        /// <summary>
        /// Enables the previous and next buttons by comparing iBedNr with the bdsqlkurz value of
        /// the first and last BdSQl records. For records 3, 5 and 9: iBedNr 3 disables previous,
        /// iBedNr 9 disables next, iBedNr 5 enables both, and a single record disables both.
        /// Afterwards the shared BdSQl record object holds the last record rather than the one
        /// shown.
        /// </summary>
        private void Button_Vor_Zurueck_enabled()
        {
            try
            {
                //
                // ersten Satz lesen
                //
                formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl].Read(Btrv.B_GET_FIRST);
                // The record is read as a Hashtable and its bdsqlkurz value is converted to int. A
                // value that cannot be converted throws, and the System.Exception handler below
                // catches it.
                if (iBedNr == Convert.ToInt32(((System.Collections.Hashtable)formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl])["bdsqlkurz"]))
                    btnZurueck.Enabled = false;
                else
                    btnZurueck.Enabled = true;

                //
                // letzten Satz lesen
                //
                formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl].Read(Btrv.B_GET_LAST);
                if (iBedNr == Convert.ToInt32(((System.Collections.Hashtable)formLORVORO.help.BtrvRec[kahelp.clsKahelp.Table.BdSQl])["bdsqlkurz"]))
                    btnVor.Enabled = false;
                else
                    btnVor.Enabled = true;
            }
            catch (BtLib.Exception ex)
            {
                // Btrieve read errors are reported with an OK message box for the Bediener table.
                // Any button not reached before the failure keeps its previous enabled state; for
                // example, if the first read fails, neither button is changed.
                formLORVORO.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Bediener, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                // Other errors, including a failed conversion of bdsqlkurz, are reported the same
                // way through the general exception message box.
                formLORVORO.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.Bediener, ex, MessageBoxButtons.OK);
            }
        }
        #endregion
    }
}
