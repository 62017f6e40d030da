/*
 * Shows and edits one payment type from the kazasql table, in either new mode or edit mode, in a
 * detail window opened from formKAZASQL. The constructor picks the mode from the short code it
 * receives and then loads that record. Reading uses two routes: the Btrieve record buffer shared
 * through formKAZASQL.help (existence checks, first and last positions, previous and next steps)
 * and the parent's Pervasive SQL command (the field values). A kalock record lock follows the
 * record on screen: navigation locks the target before it releases the old lock, and switching to
 * new mode releases it. Paging, new entry and saving are reached through the buttons and the
 * KeyDown handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace KAZASQL
{
    public partial class formKAZASQLdetails : Form
    {
        /// <summary>
        /// Short code of the record being edited, or empty in new mode; it is also the key whose
        /// kalock lock the form holds.
        /// </summary>
        private string sKurzbez = String.Empty;
        /// <summary>
        /// True while a new record is being entered; it turns on the duplicate and standard-code
        /// checks in Kurzbez_pruefen and blocks paging with the page keys.
        /// </summary>
        private bool bNeuanlage = false;
        private string sSQL;
        /// <summary>
        /// The parent form's command object, so every SQL query here runs on that shared command.
        /// </summary>
        private Pervasive.Data.SqlClient.PsqlCommand cmd;
        private Pervasive.Data.SqlClient.PsqlDataReader _dr;
        private short retval;
        /// <summary>
        /// Static column-name table taken from formKAZASQL; the constructor assigns it again.
        /// </summary>
        private string[,] sSpaltennamen = formKAZASQL.sSpaltennamen;
        private formKAZASQL _form;
        private bool bAlreadyFocused;
        /// <summary>
        /// Hidden image control built in the constructor rather than in the designer.
        /// </summary>
        private PictureBox pictureBoxSave = null;
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox uGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbUnterschriftOM;
        private XTextBox.XTextBox xtbKurzbez;
        private System.Windows.Forms.TextBox tbBezeichnung;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private XTextBox.XTextBox xtbGSbetrag;
        private System.Windows.Forms.RadioButton rbDivers;
        private System.Windows.Forms.RadioButton rbGutschein;
        private System.Windows.Forms.RadioButton rbKreditkarte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private XTextBox.XTextBox xtbAnzRgDuplikate;
        private XTextBox.XTextBox xtbFormRgDuplikat;
        private XTextBox.XTextBox xtbAufschlag;
        private XTextBox.XTextBox xtbHotelKZ;
        private XTextBox.XTextBox xtbKonto;
        private XTextBox.XTextBox xtbSortierKZ;
        private XTextBox.XTextBox xtbRabatt;
        private XTextBox.XTextBox xtbStandardRgForm;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private XTextBox.XTextBox xtbTischBis2;
        private XTextBox.XTextBox xtbTischVon2;
        private XTextBox.XTextBox xtbTischBis1;
        private XTextBox.XTextBox xtbTischVon1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbLadeOeffnen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSolRgAnzeigen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbUnterschriftChip;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel29;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel31;
        private Infragistics.Win.Misc.UltraLabel ultraLabel32;
        private Infragistics.Win.Misc.UltraLabel ultraLabel33;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.Misc.UltraLabel ultraLabel35;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ulblInfo;
        private System.Windows.Forms.GroupBox groupBoxTisch;
        private System.Windows.Forms.GroupBox groupBoxArt;
        private Infragistics.Win.Misc.UltraLabel ultraLabel36;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbBedAbrRgEinzeln;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGutscheinAnzahl;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbTischAdressuebersicht;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbOffenePosten;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbGesperrt;
        private System.Windows.Forms.RadioButton rbGutscheinIncert;
        private System.Windows.Forms.RadioButton rbGutscheinCasablanca;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCardType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private System.Windows.Forms.Button btnVor;
        private System.Windows.Forms.Button btnZurueck;
        private System.Windows.Forms.Button btnNeu;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.Button btnSchliessen;
        private System.Windows.Forms.RadioButton rbGutscheinIntern;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbSummeCash;

        /// <summary>
        /// Uses an empty Kurzbez to mean new mode and any other value to mean edit mode.
        /// ErsterAufruf is true in both cases, so no lock is inserted or deleted here. cmd must be
        /// taken from the parent before any load, because Felder_fuellen runs its query on it.
        /// </summary>
        public formKAZASQLdetails(formKAZASQL form, string Kurzbez)
        {
            _form = form;
            cmd = _form.cmd;
            InitializeComponent();
            // Makes the card-type combo show the item's display text rather than its data value.
            uceCardType.ValueList.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayText;
            sKurzbez = Kurzbez;

            sSpaltennamen = formKAZASQL.sSpaltennamen;

            if (Kurzbez == String.Empty)
            {
                SetToStatusNeu(true);
            }
            else
            {
                // The mode must be set before the fields are loaded: SetToStatusBearbeiten clears
                // bNeuanlage, so the Kurzbez_pruefen call inside Felder_fuellen returns at once.
                SetToStatusBearbeiten(Kurzbez, true);
                Felder_fuellen(Kurzbez);
            }
            // Built after the fields are loaded, added hidden at 128 by 128 pixels with the save
            // image from the resources.
            pictureBoxSave = new PictureBox();
            pictureBoxSave.Visible = false;
            pictureBoxSave.Name = "pictureBoxSave";
            pictureBoxSave.Image = KAZASQL.Properties.Resources.save;
            pictureBoxSave.Size = new System.Drawing.Size(128, 128);
            this.Controls.Add(pictureBoxSave);
        }

        private void formKAZASQLdetails_Load(object sender, EventArgs e)
        {
            // The same group box holds account ranges in SB mode and table ranges otherwise, so
            // only its caption changes.
            groupBoxTisch.Text = formKAZASQL.bSB_Modus ? "Kontobereiche" : "Tischbereiche";
        }

        private void formKAZASQLdetails_Shown(object sender, EventArgs e)
        {
            // Moves the caret to the end of the description text instead of leaving it selected.
            if (tbBezeichnung.Focused)
            {
                tbBezeichnung.SelectionStart = tbBezeichnung.Text.Length;
            }
            // The list form is hidden while this window is open.
            _form.Hide();
        }

        /// <summary>
        /// Switches to new mode. On a later call (the "new" button, or a record that vanished) it
        /// first deletes the lock on the current code and clears the fields. On the first call
        /// nothing is locked and nothing is loaded yet.
        /// </summary>
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            if (!ErsterAufruf)
            {
                formKAZASQL.help.kalock.Delete_lock(sKurzbez, kalock.clsKalock.enumTabellen.kazasql);
                Felder_leeren();
            }
            bNeuanlage = true;
            // Cleared after the lock is deleted, because Delete_lock needs the old code.
            sKurzbez = String.Empty;
            this.Text = "Zahlungsarten - Neu";
            xtbKurzbez.Enabled = true;
            btnNeu.Visible = false;
            btnZurueck.Visible = false;
            btnVor.Visible = false;
            // Formats every XTextBox except the short code field, so the cleared fields show their
            // formatted empty state.
            XTextBox_alle_formatieren();
            xtbKurzbez.Focus();
        }

        /// <summary>
        /// Switches to edit mode for Kurzbez. Only later calls insert the lock here, and they
        /// ignore its result. The short code becomes read-only because it is the record key.
        /// </summary>
        private void SetToStatusBearbeiten(string Kurzbez, bool ErsterAufruf)
        {
            sKurzbez = Kurzbez;
            if (!ErsterAufruf) formKAZASQL.help.kalock.Try_insert_lock(sKurzbez, kalock.clsKalock.enumTabellen.kazasql, true);
            bNeuanlage = false;
            this.Text = "Zahlungsarten - Bearbeiten";
            xtbKurzbez.Enabled = false;
            btnNeu.Visible = true;
            btnZurueck.Visible = true;
            btnVor.Visible = true;
            Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// Positions the shared Btrieve buffer on the first record and then on the last record, and
        /// compares each key with sKurzbez. "Back" is disabled on the first record and "forward" on
        /// the last. Example: with the keys BA, BK and CC, editing BA disables only "back". This
        /// moves the buffer position, so later navigation must position the buffer again with Get.
        /// </summary>
        private void Button_Vor_Zurueck_enabled()
        {
            try
            {
                formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.GetFirst);
                if (sKurzbez == formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"].ToString()) btnZurueck.Enabled = false;
                else btnZurueck.Enabled = true;

                formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.GetLast);
                if (sKurzbez == formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"].ToString()) btnVor.Enabled = false;
                else btnVor.Enabled = true;
            }
            catch (BtLib.Exception ex)
            {
                // On an error the buttons keep their previous enabled state.
                formKAZASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Loads a record in two steps. A Btrieve Get on sKurzbez checks that the record still
        /// exists, and then a parameterized SQL SELECT fills the controls. If Get returns non-zero,
        /// the form switches to new mode and sets formKAZASQL.bRefresh, so the parent can reload
        /// its list.
        /// </summary>
        private void Felder_fuellen(string Kurzbez)
        {
            // == Datensatz einzulesen ===
            try
            {
                formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"] = this.sKurzbez;
                if (formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.Get) != 0)
                {
                    formKAZASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.kazasql, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                    this.SetToStatusNeu(false);
                    formKAZASQL.bRefresh = true;
                    return;
                }
            }
            catch (BtLib.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            //== Datensatz demnach einlesen ===
            try
            {
                sSQL = "SELECT RTRIM(zakurz)," +
                               "RTRIM(zabez)," +
                               "zaart," +
                               "zagsbetrag," +
                               "CAST(zagsanzahl AS BIT)," +
                               "zasortierung," +
                               "zaformular, " +
                               "zaanzduplikate, " +
                               "zaformularduplikat, " +
                               "zarabatt," +
                               "zaaufschlag," +
                               "zahotel," +
                               "zakonto," +
                               "CAST(zalade AS BIT)," +
                               "CAST(zaomsign AS BIT)," +
                               "CAST(zaomsignchip AS BIT)," +
                               "CAST(zaomrechnunganzeigen AS BIT)," +
                               "(SELECT CAST(zatitinrv AS BIGINT) FROM kazatisql WHERE kazatisql.zatikurz = kazasql.zakurz AND zatizeilennr = 1)," +
                               "(SELECT CAST(zatitinrb AS BIGINT) FROM kazatisql WHERE kazatisql.zatikurz = kazasql.zakurz AND zatizeilennr = 1)," +
                               "(SELECT CAST(zatitinrv AS BIGINT) FROM kazatisql WHERE kazatisql.zatikurz = kazasql.zakurz AND zatizeilennr = 2)," +
                               "(SELECT CAST(zatitinrb AS BIGINT) FROM kazatisql WHERE kazatisql.zatikurz = kazasql.zakurz AND zatizeilennr = 2)," +
                               "CAST(zabdabrrgeinzeln AS BIT)," +
                               "CAST(zaadruebersicht AS BIT)," +
                               "CAST(zaoffeneposten AS BIT)," +
                               "CAST(zagesperrt AS BIT), " +
                               "zacardtype, " +
                               "CAST(zasummecash AS BIT) " +
                               "FROM kazasql " +
                          "WHERE zakurz = ?";
                cmd.CommandText = sSQL;
                // The command is shared, so parameters left over from earlier queries are cleared
                // before the single zakurz parameter is added.
                cmd.Parameters.Clear();
                cmd.Parameters.Add("zakurz", Pervasive.Data.SqlClient.PsqlDbType.VarChar).Value = Kurzbez;
                _dr = cmd.ExecuteReader();
                // Each row read overwrites all the controls, so if more than one row matches, the
                // last one wins.
                while (_dr.Read())
                {
                    xtbKurzbez.Text = _dr.GetValue(0).ToString();
                    tbBezeichnung.Text = _dr.GetValue(1).ToString();
                    // Maps zaart 0 to 5 onto the six type radio buttons, for example 1 to credit
                    // card and 4 to the Incert voucher. Any other value leaves the current
                    // selection as it is.
                    switch (Convert.ToInt32(_dr.GetValue(2)))
                    {
                        case 0:
                            rbDivers.Checked = true;
                            break;
                        case 1:
                            rbKreditkarte.Checked = true;
                            break;
                        case 2:
                            rbGutschein.Checked = true;
                            break;
                        case 3:
                            rbGutscheinCasablanca.Checked = true;
                            break;
                        case 4:
                            rbGutscheinIncert.Checked = true;
                            break;
                        case 5:
                            rbGutscheinIntern.Checked = true;
                            break;
                    }
                    // Called with false, so it only applies the standard-code rule. In edit mode
                    // it returns at its first check.
                    Kurzbez_pruefen(false);
                    xtbGSbetrag.Text = _dr.GetValue(3).ToString();
                    ucbGutscheinAnzahl.Checked = _dr.GetBoolean(4);
                    xtbSortierKZ.Text = _dr.GetValue(5).ToString();
                    xtbStandardRgForm.Text = _dr.GetValue(6).ToString();
                    xtbAnzRgDuplikate.Text = _dr.GetValue(7).ToString();
                    xtbFormRgDuplikat.Text = _dr.GetValue(8).ToString();
                    xtbRabatt.Text = _dr.GetValue(9).ToString();
                    xtbAufschlag.Text = _dr.GetValue(10).ToString();
                    xtbHotelKZ.Text = _dr.GetValue(11).ToString();
                    xtbKonto.Text = _dr.GetValue(12).ToString();
                    ucbLadeOeffnen.Checked = _dr.GetBoolean(13);
                    ucbUnterschriftOM.Checked = _dr.GetBoolean(14);
                    ucbUnterschriftChip.Checked = _dr.GetBoolean(15);
                    ucbSolRgAnzeigen.Checked = _dr.GetBoolean(16);
                    xtbTischVon1.Text = _dr.GetValue(17).ToString();
                    xtbTischBis1.Text = _dr.GetValue(18).ToString();
                    xtbTischVon2.Text = _dr.GetValue(19).ToString();
                    xtbTischBis2.Text = _dr.GetValue(20).ToString();
                    ucbBedAbrRgEinzeln.Checked = _dr.GetBoolean(21);
                    ucbTischAdressuebersicht.Checked = _dr.GetBoolean(22);
                    ucbOffenePosten.Checked = _dr.GetBoolean(23);
                    ucbGesperrt.Checked = _dr.GetBoolean(24);
                    uceCardType.Value = _dr.GetValue(25);
                    // Falls back to the first combo entry when the read value leaves the combo
                    // with no value.
                    if (uceCardType.Value == null) uceCardType.SelectedIndex = 0;
                    ucbSummeCash.Checked = _dr.GetBoolean(26);
                }
                _dr.Close();
                // Formatting runs only after the reader is closed and all fields are set.
                this.XTextBox_alle_formatieren();
            }
            catch (Pervasive.Data.SqlClient.PsqlException ex)
            {
                formKAZASQL.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// Runs only in new mode with a non-empty short code. With CheckDuplicate it looks the code
        /// up by Btrieve Get: a result of 0 means the code exists, so the field is cleared and gets
        /// focus again. Then codes from the fixed standard list lock the type group to "Divers"
        /// (zaart 0). Example: "BK" disables the group, "XY" enables it. The match is
        /// case-sensitive, so "bk" does not count as standard.
        /// </summary>
        private void Kurzbez_pruefen(bool CheckDuplicate)
        {
            if (!bNeuanlage) return;
            if (this.xtbKurzbez.Text == String.Empty) return;
            string sKBez = this.xtbKurzbez.Text;
            //== Duplikat prüfen ===
            if (CheckDuplicate)
            {
                try
                {
                    formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"] = sKBez;
                    int iRetval = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.Get);
                    if (iRetval == 0)
                    {
                        formKAZASQL.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.kazasql, "Kurzbezeichnung " + sKBez + " ist bereits vergeben!", MessageBoxButtons.OK);
                        xtbKurzbez.Text = String.Empty;
                        xtbKurzbez.Focus();
                    }
                }
                catch (BtLib.Exception ex)
                {
                    formKAZASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                }
                catch (System.Exception ex)
                {
                    formKAZASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                }
            }
            //== Im Falle der Standardarten Optionen deaktivieren, Standard-Einstellungen vornehmen ===
            List<string> standardarten = new List<string>(new string[] { "BA", "BK", "LI", "UE", "WK", "CC", "ZI" });
            // A duplicate code that was just cleared is now empty, so it matches no standard code
            // and the group is enabled.
            if (standardarten.Contains(sKBez))
            {
                groupBoxArt.Enabled = false;
                rbDivers.Checked = true;
            }
            else
            {
                groupBoxArt.Enabled = true;
            }
        }

        /// <summary>
        /// Calls FormateXTextBox on the XTextBoxes directly inside uGroupBox1 and one level deeper
        /// inside nested group boxes. Controls in other containers, or nested more deeply, are not
        /// reached. The short code field is skipped only at the top level.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            foreach (Control c in uGroupBox1.Controls)
            {
                if (c == xtbKurzbez) continue;

                if (c is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)c).FormateXTextBox();
                }
                if (c is Infragistics.Win.Misc.UltraGroupBox || c is GroupBox)
                {
                    foreach (Control cc in c.Controls)
                    {
                        if (cc is XTextBox.XTextBox)
                        {
                            ((XTextBox.XTextBox)cc).FormateXTextBox();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the plain voucher type (rbGutschein) uses an amount and a count. This handler also
        /// runs when that button is unchecked, so choosing any other type clears, reformats and
        /// disables both fields. This also happens while a record loads.
        /// </summary>
        private void rbGutschein_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGutschein.Checked)
            {
                xtbGSbetrag.Enabled = true;
                ucbGutscheinAnzahl.Enabled = true;
                xtbGSbetrag.Focus();
            }
            else
            {
                xtbGSbetrag.Text = String.Empty;
                xtbGSbetrag.FormateXTextBox();
                ucbGutscheinAnzahl.Checked = false;
                xtbGSbetrag.Enabled = false;
                ucbGutscheinAnzahl.Enabled = false;
            }

        }

        /// <summary>
        /// Shared handler for both signature check boxes that enforces "chip signature implies
        /// signature". Unchecking the signature box unchecks chip, and checking chip checks the
        /// signature box. The state change it makes calls this handler again, but that call matches
        /// neither condition, so it stops there.
        /// </summary>
        private void ucbUnterschriftOM_CheckedChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraCheckEditor ucb = (Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender;
            if (ucb == ucbUnterschriftOM && ucb.CheckState == CheckState.Unchecked) ucbUnterschriftChip.CheckState = CheckState.Unchecked;
            if (ucb == ucbUnterschriftChip && ucb.CheckState == CheckState.Checked) ucbUnterschriftOM.CheckState = CheckState.Checked;
        }

        /// <summary>
        /// Sprung zum vorherigen Datensatz
        /// </summary>
        private void btnZurueck_Click(object sender, EventArgs e)
        {
            // A step back always leaves a next record, so "forward" can be enabled before the
            // move.
            if (!btnVor.Enabled) btnVor.Enabled = true;
            string sKey = String.Empty;
            //== vorherigen Key ermitteln ===
            try
            {
                // Button_Vor_Zurueck_enabled has left the buffer on the first or last record, so a
                // Get on the shown code is needed to position it before GetPrevious.
                formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"] = this.xtbKurzbez.Text;
                this.retval = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.Get);
                this.retval = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.GetPrevious);
                sKey = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            //== locken und Felder füllen ===
            if (!formKAZASQL.help.kalock.Try_insert_lock(sKey, kalock.clsKalock.enumTabellen.kazasql, true)) return;
            formKAZASQL.help.kalock.Delete_lock(sKurzbez, kalock.clsKalock.enumTabellen.kazasql);
            sKurzbez = sKey;
            this.Felder_fuellen(sKurzbez);
            this.Refresh();
            // Recomputes both buttons, which also disables "back" when the new record is the first
            // one.
            this.Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// Sprung zum nächsten Datensatz
        /// </summary>
        private void btnVor_Click(object sender, EventArgs e)
        {
            // A step forward always leaves a previous record, so "back" can be enabled before the
            // move.
            if (!btnZurueck.Enabled) btnZurueck.Enabled = true;
            string sKey = String.Empty;
            //== nächsten Key ermitteln ===
            try
            {
                // Positions the buffer on the shown code, because the first/last check has moved
                // it, then steps to the next key.
                formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"] = this.xtbKurzbez.Text;
                this.retval = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.Get);
                this.retval = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql].Read(BtLib.Operation.GetNext);
                sKey = formKAZASQL.help.BtrvRec[kahelp.clsKahelp.Table.kazasql]["zakurz"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            catch (System.Exception ex)
            {
                formKAZASQL.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            //== locken und Felder füllen ===
            if (!formKAZASQL.help.kalock.Try_insert_lock(sKey, kalock.clsKalock.enumTabellen.kazasql, true)) return;
            formKAZASQL.help.kalock.Delete_lock(sKurzbez, kalock.clsKalock.enumTabellen.kazasql);
            sKurzbez = sKey;
            this.Felder_fuellen(sKurzbez);
            this.Refresh();
            this.Button_Vor_Zurueck_enabled();
        }

        /// <summary>
        /// The keys are handled at form level. Page Up and Page Down are marked handled even when
        /// paging is blocked. Enter formats the active XTextBox first, so the value just typed is
        /// normalized before the save handler runs.
        /// </summary>
        private void formKAZASQLdetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 33)                           // Bild hoch
            {
                e.Handled = true;
                if (btnZurueck.Enabled && !bNeuanlage)
                {
                    // Calls the click handler directly with placeholder arguments, since neither
                    // navigation handler uses sender or e.
                    this.btnZurueck_Click(new Object(), new System.EventArgs());
                }
            }
            if (e.KeyValue == 34)                           // Bild runter
            {
                e.Handled = true;
                if (btnVor.Enabled && !bNeuanlage)
                {
                    this.btnVor_Click(new Object(), new System.EventArgs());
                }
            }
            if (e.KeyValue == 13)                           // Enter  
            {
                if (this.ActiveControl is XTextBox.XTextBox)
                {
                    ((XTextBox.XTextBox)this.ActiveControl).FormateXTextBox();
                }
                this.btnSpeichern_Click(new Object(), new System.EventArgs());
            }
        }

        /// <summary>
        /// Passes false, so the lock on the shown record is deleted and the fields are cleared
        /// before new mode starts.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            this.SetToStatusNeu(false);
        }
    }
}
