/*
 * Runs a dialog that creates an item or copies one, and the item number passed in selects the
 * mode: 0 means a new item, any other value is the copy source. The constructor sets up the mode,
 * loads the item groups into the grid and, for a copy, activates the group containing the source.
 * "Freie Nr suchen" probes item numbers one by one through the Btrieve item table until it finds
 * an unused one. Kopieren validates the input, rejects any target that already exists, and then
 * either hands the number back or writes the copies. When opened from item details, a one-second
 * timer closes the dialog after a minute without input.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Pervasive.Data.SqlClient;
using kahelp;
using OpenNETCF.Desktop.Communication;
using XTextBox;
using System.IO.Ports;
using kalog; 

namespace OBROVIK
{
    /// <summary>
    /// Dialog for creating a new item (item number 0) or copying an existing item to one number or
    /// a range. Callers read iArtNr, bEinkauf, bArtikelOeffnen and bClose after it closes.
    /// </summary>
    public class formOBROVIKneu_kopieren : Form
    {
        #region Variablen
        /// <summary>
        /// Holds query text, and is also reused as the text of message boxes.
        /// </summary>
        private string sSQL;
        #region SQL-Variablen
        private PsqlCommand cmd;
        private PsqlDataAdapter _da;
        private DataTable tbl;
        private PsqlDataReader _dr;
        #endregion
        private short retval;
        /// <summary>
        /// The source number in copy mode. In new-item mode it starts at 0, and a successful
        /// Kopieren overwrites it with the chosen number for the caller.
        /// </summary>
        public int iArtNr;
        /// <summary>
        /// The target numbers of the last Kopieren call, without the source. It is cleared at the
        /// start of every call.
        /// </summary>
        public List<int> iListArtNrNeu;
        /// <summary>
        /// The group of the source item, set only by the constructor's range lookup and then used
        /// to pick the grid row.
        /// </summary>
        private int iArtGruppe;
        /// <summary>
        /// True only when the dialog was opened with item number 0. It decides between the
        /// hand-back branch and the write branch of Kopieren.
        /// </summary>
        private bool bNeuanlage;
        /// <summary>
        /// Set only by a successful new-item Kopieren.
        /// </summary>
        public bool bEinkauf;
        private clsStammdatenAend _clsStammdatenAend;
        /// <summary>
        /// Set only by "Kopieren + öffnen" after a successful copy.
        /// </summary>
        public bool bArtikelOeffnen;

        private AufrufAus _Aufruf;
        private formOBROVIK _form;
        public enum AufrufAus
        { 
            AufrufAusGrid,
            AufrufAusDetails
        }

        private Timer timerClose;
        /// <summary>
        /// Time of the last user input, updated by every input handler in details mode. The tick
        /// handler measures idle time from it.
        /// </summary>
        private DateTime dtInput;
        private TimeSpan timeSpanClose;
        /// <summary>
        /// Set only when the inactivity timer closes the dialog, so the caller can tell an
        /// automatic close from a user close.
        /// </summary>
        public bool bClose;

        private XTextBox.XTextBox xtbArtNr;
        private Infragistics.Win.Misc.UltraLabel ulblHinweis;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.Label ulblKopieren;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraLabel ulblOK;
        private System.Windows.Forms.Label lblCloseInfo;
        private System.Windows.Forms.Button btnFreieNr;
        private System.Windows.Forms.Button btnKopierenSchliessen;
        private System.Windows.Forms.Button btnKopierenOeffnen;
        private System.Windows.Forms.Button btnOK;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbEinkauf;
        private System.Windows.Forms.Label lblAufArtikel;
        private XTextBox.XTextBox xtbArtNrBis;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucbArtikelBis;
        #endregion

        /// <summary>
        /// ArtNr 0 selects new-item mode. Aufruf decides which copy buttons appear and whether the
        /// idle timer runs. EinkaufFix forces the purchase checkbox on and locks it.
        /// </summary>
        public formOBROVIKneu_kopieren(formOBROVIK form, int ArtNr, AufrufAus Aufruf, bool EinkaufFix) //Contructor
        {
            this._form = form;
            // The command and adapter belong to the parent form and are shared, so every query
            // here overwrites their CommandText and parameters. Only the table is owned by this
            // dialog.
            this.cmd = _form.cmd;
            this._da = _form._da;
            this.tbl = new DataTable();

            // Must run before anything below touches a control, because it creates them all.
            InitializeComponent();
            this._clsStammdatenAend = formOBROVIK._clsStammdatenAend;

            iArtNr = ArtNr;
            iListArtNrNeu = new List<int>();
            if (iArtNr == 0)
            {
                bNeuanlage = true;
                this.Text = "Artikel Neuanlage";
                ulblKopieren.Text = String.Empty;
                ucbEinkauf.Visible = true;
                // If the user lacks either the VK or the EK right, the checkbox is locked to the
                // EK right. Only a user with both rights may choose.
                if (!formOBROVIK.bPasswBerechtArtikelVK || !formOBROVIK.bPasswBerechtArtikelEK)
                {
                    // Example: a user with only the EK right gets the box checked, and a user with
                    // only the VK right gets it unchecked. Either way it cannot be changed.
                    ucbEinkauf.Checked = formOBROVIK.bPasswBerechtArtikelEK;
                    ucbEinkauf.Enabled = false;
                }
                lblAufArtikel.Visible = false;
                ucbArtikelBis.Visible = false;
                xtbArtNrBis.Visible = false;
                btnOK.Text = "OK";
                btnKopierenSchliessen.Visible = false; //Neuanlage ohne Kopierfunktion
                btnKopierenOeffnen.Visible = false; //Neuanlage ohne Kopierfunktion
            }
            else
            {
                ulblKopieren.Text = "Kopiere Artikel " + iArtNr.ToString() + " auf:";
                ucbEinkauf.Visible = false;
                btnOK.Text = "Kopieren";
                // btnKopierenOeffnen keeps its visible designer state here, so copy mode from the
                // grid shows all three buttons.
                btnKopierenSchliessen.Visible = true; //Kopieren mit Kopierfunktion
            }

            // Runs after the mode setup, so a fixed purchase flag also shows and locks the
            // checkbox in copy mode.
            if (EinkaufFix)
            {
                ucbEinkauf.Visible = true;
                ucbEinkauf.Checked = true;
                ucbEinkauf.Enabled = false;
            }

            _Aufruf = Aufruf;
            if (_Aufruf == AufrufAus.AufrufAusDetails)
            {
                btnKopierenSchliessen.Visible = false; //Kopieren aus Artikel-Details soll es ohne Kopier-Funktion nicht geben - verwirrend.
                btnKopierenOeffnen.Visible = false;
            }
            ulblHinweis.Text = String.Empty;

            // Loads the groups first, because the preselection below searches the grid rows.
            this.UltraGrid1_refresh();
            // Preselects the group whose range contains the source number, so 'Freie Nr suchen'
            // searches that group by default.
            if (!bNeuanlage && ultraGrid1.Rows.Count > 0) //Mauszeiger auf die Artikelgruppe setzen, von der Artikel kopiert wird
            {
                try
                {
                    // Matches groups whose inclusive range contains the source. Example: source
                    // 1005 matches a group with argrnrvon 1000 and argrnrbis 1099.
                    sSQL = "SELECT argrnr FROM " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql WHERE argrnrvon <= " + iArtNr + " AND argrnrbis >= " + iArtNr;
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Clear();
                    // The reader runs on the shared command and is closed right after the single
                    // read, before the grid is searched.
                    _dr = cmd.ExecuteReader();
                    // Read comes before HasRows, and only the first matching group is used. With
                    // no match, iArtGruppe keeps its previous value (0 on first use) and normally
                    // no row is activated.
                    _dr.Read();
                    if (_dr.HasRows)
                    {
                        iArtGruppe = Convert.ToInt32(_dr.GetValue(0));
                    }
                    _dr.Close();
                    // Linear search. The first row with the source's group number becomes active,
                    // and btnFreieNr_Click later reads its range from that row.
                    for (int i = 0; i < ultraGrid1.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(ultraGrid1.Rows[i].Cells[0].Value) == iArtGruppe)
                        {
                            ultraGrid1.ActiveRow = ultraGrid1.Rows[i];
                            break;
                        }
                    }
                }
                catch (PsqlException psqlEx)
                {
                    // A failure here only shows a message. The dialog still opens, possibly
                    // without an active group, and the free-number search then uses its default
                    // range.
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(formOBROVIK.enumThisTable, psqlEx, MessageBoxButtons.OK);
                }
                catch (Exception ex)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
                }
            }

            // Starts empty. Only the tick handler writes the countdown text.
            lblCloseInfo.Text = String.Empty;
            // The inactivity timer exists only when the dialog is opened from item details. The
            // other modes never close by themselves.
            if (_Aufruf == AufrufAus.AufrufAusDetails)
            {
                // Mouse movement over the form background also counts as input. The designer hooks
                // the same handler onto the individual controls.
                this.MouseMove += new MouseEventHandler(Control_MouseMove);
                timerClose = new Timer();
                // Checked once per second, so the countdown text and the close both move in
                // one-second steps.
                timerClose.Interval = 1000;
                timerClose.Tick += new EventHandler(timerClose_Tick);
                timerClose.Start();
            }
        }

        #region E R E I G N I S S E
        /// <summary>
        /// Focus entering a control counts as input in details mode.
        /// </summary>
        private void Control_Enter(object sender, EventArgs e)
        {
            if (_Aufruf == AufrufAus.AufrufAusDetails)
                SetLastInputTime();
        }

        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            if (_Aufruf == AufrufAus.AufrufAusDetails)
                SetLastInputTime();

            // Only the first number box starts OK from this shared handler. The range box and the
            // grid use the handler only to reset the idle time.
            if (sender == xtbArtNr && e.KeyValue == 13) //Enter-Taste gedrückt?
                btnOK_Click(btnOK, new EventArgs());
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (_Aufruf == AufrufAus.AufrufAusDetails)
                SetLastInputTime();
        }

        /// <summary>
        /// The only place where the idle start time is reset, and all input handlers go through it.
        /// </summary>
        private void SetLastInputTime()
        {
            dtInput = DateTime.Now;
        }

        private void timerClose_Tick(object sender, EventArgs e)
        {
            // Elapsed time since the last recorded input, kept in a field so both checks below use
            // the same value.
            timeSpanClose = DateTime.Now.Subtract(dtInput);
            // Warns from 40 s on. Example: 43.7 s idle gives 60 - 43 = "17 Sekunden".
            if (timeSpanClose.TotalSeconds >= 40) //20 Sekunden vor Schließen
                lblCloseInfo.Text = "Ohne Benutzereingabe wird Fenster in " + (60 - Math.Floor(timeSpanClose.TotalSeconds)).ToString() + " Sekunden geschlossen";
            else
                lblCloseInfo.Text = String.Empty;
            // Lets the label repaint before the close check below.
            Application.DoEvents();

            // Example: a tick at 60.2 s idle clears the warning, sets bClose and closes the
            // dialog.
            if (timeSpanClose.TotalSeconds >= 60) //Nach 60 Sekunden Inaktivität wird automatisch geschlossen
            {
                lblCloseInfo.Text = String.Empty;
                bClose = true;
                this.Close();
            }
        }
        #endregion

        #region M E T H O D E N

        #region PrivateMethoden

        /// <summary>
        /// Column order Nr, Bez, Nr_von, Nr_bis matters, because cells are read by index: 0 is the
        /// group number, 2 and 3 are the range bounds.
        /// </summary>
        private void UltraGrid1_refresh()
        {
            try
            {
                sSQL = "SELECT " +
                       "argrnr AS Nr, " +
                       "RTRIM(argrbez) AS Bez, " +
                       "argrnrvon AS Nr_von, " +
                       "argrnrbis AS Nr_bis " +
                       "FROM " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql " +
                       "ORDER BY argrnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // Binds the shared adapter to the command just prepared, and Fill then runs the
                // query.
                _da.SelectCommand = cmd;
                // Removes the old rows first, so a repeated load does not add the groups a second
                // time.
                tbl.Clear();
                _da.Fill(tbl);
                ultraGrid1.DataSource = tbl;
                // Indexes 0, 2 and 3 are Nr, Nr_von and Nr_bis, so only the number columns are
                // centred and the name stays left-aligned.
                ultraGrid1.DisplayLayout.Bands[0].Columns[0].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                ultraGrid1.DisplayLayout.Bands[0].Columns[2].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
                ultraGrid1.DisplayLayout.Bands[0].Columns[3].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
            }
            catch (PsqlException psqlEx)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(formOBROVIK.enumThisTable, psqlEx, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Fills the first free item number into the input box. The search uses the active group's
        /// range, or from the source number + 1 up to 99999 when no group is active.
        /// </summary>
        private void btnFreieNr_Click(object sender, EventArgs e)
        {
            int iArtNrVon;
            int iArtNrBis;

            // Default when no group is active: search from the number after the source. In
            // new-item mode iArtNr is 0, so the search starts at 1.
            iArtNrVon = iArtNr + 1;
            iArtNrBis = 99999;
            if (ultraGrid1.Rows.Count > 0 && ultraGrid1.ActiveRow != null)
            {
                // An active row replaces the default with its inclusive range. Example: a row with
                // 1000 and 1099 probes 1000 through 1099 in ascending order.
                iArtNrVon = Convert.ToInt32(ultraGrid1.ActiveRow.Cells[2].Value);
                iArtNrBis = Convert.ToInt32(ultraGrid1.ActiveRow.Cells[3].Value);
            }
            try
            {
                // Each step is a Btrieve GetEqual on the item key. Status 0 means the number is
                // taken.
                for (int i = iArtNrVon; i <= iArtNrBis; i++)
                {
                    //Lesen/prüfen Existenz des Artikels
                    //##################################
                    formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.Artikelstamm]["arnr"] = i;

                    retval = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.Artikelstamm].Read(BtLib.Operation.BtrvGetEqual);
                    // Must be checked before the free test. If even the last number of the range
                    // is taken, the range is full and nothing is filled in.
                    if (i == iArtNrBis && retval == 0) //Okay, bis zum Schluss gab es schon Einträge, also passt etwas in der Datenbank nicht zusammen 
                    {
                        // The message mentions the group only when a group range was searched.
                        sSQL = "Keine weiteren Nummern ";
                        if (ultraGrid1.Rows.Count > 0 && ultraGrid1.ActiveRow != null)
                            sSQL += "in dieser Artikelgruppe ";
                        sSQL += "verfügbar!";
                        formOBROVIK.help.log.Show_MessageBox(formOBROVIK.enumThisTable, sSQL, MessageBoxButtons.OK);
                        return;
                    }
                    // A nonzero status is treated as a free number, and the key just tried is
                    // shown.
                    if (retval != 0) //gefunden, also Nummer i zurückgeben
                    {
                        xtbArtNr.Text = formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.Artikelstamm]["arnr"].ToString();
                        // Re-evaluates the special-number warning for the number just filled in.
                        Hinweis_anzeigen();
                        break;
                    }
                }
            }
            catch (BtLib.Exception btrvEx)
            {
                formOBROVIK.help.log.Show_MessageBox_BtrieveException(formOBROVIK.enumThisTable, btrvEx, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // Focus returns to the number box in every case, so the user can type a number or
                // press Enter at once.
                xtbArtNr.Focus();
            }
        }


        /// <summary>
        /// Shows a warning for numbers with a special meaning. The ranges do not overlap, so at
        /// most one text applies. Throws if the box is empty or not an integer.
        /// </summary>
        private void Hinweis_anzeigen()
        {
            int _iArtNr;

            _iArtNr = int.Parse(xtbArtNr.Text);

            // Each test sets the text and the flag. Example: 80107 matches only the 80100–80119
            // test, while 80003 matches none and ends with an empty label.
            bool bHinweisAn = false;
            if (_iArtNr >= 9900 && _iArtNr <= 9999)
            {
                ulblHinweis.Text = "Hinweis: Artikel 9900-9999 sind Kommentar-Artikel";
                bHinweisAn = true;
            }
            if (_iArtNr == 80000)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.000 reserviert für Sammelrechnung";
                bHinweisAn = true;
            }
            if (_iArtNr == 80001)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.001 reserviert für Anzahlung Sammeltisch";
                bHinweisAn = true;
            }
            if (_iArtNr == 80002)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.002 reserviert für Anzahlung";
                bHinweisAn = true;
            }
            if (_iArtNr >= 80005 && _iArtNr <= 80009)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.005-80.009 reserviert für Chip aufwerten";
                bHinweisAn = true;
            }
            if (_iArtNr >= 80100 && _iArtNr <= 80119)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.100-80.119 sind Bar-Artikel (SB-Modus)";
                bHinweisAn = true;
            }
            if (_iArtNr == 80200)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.200 reserviert für Kreditkarte Trinkgeld";
                bHinweisAn = true;
            }
            if (_iArtNr == 80201)
            {
                ulblHinweis.Text = "Hinweis: Artikel 80.201 reserviert für Kreditkarte Gutschrift";
                bHinweisAn = true;
            }
            // Clears a warning left over from an earlier number.
            if (!bHinweisAn)
                ulblHinweis.Text = String.Empty;
        }

        private void ucbArtikelBis_CheckedChanged(object sender, EventArgs e)
        {
            // The upper-bound box is enabled only while range copy is checked. Unchecking also
            // empties it, so an old bound is gone when range copy is checked again.
            if (ucbArtikelBis.Checked)
            {
                xtbArtNrBis.Enabled = true;
                xtbArtNrBis.Focus();
            }
            else
            {
                xtbArtNrBis.Enabled = false;
                xtbArtNrBis.Text = String.Empty;
            }
        }


        /// <summary>
        /// After a successful copy from the grid, the dialog stays open for further copies. New
        /// items and copies from details close it.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // All three buttons validate and copy through Kopieren, and only what follows differs.
            if(Kopieren())
            {
                if (bNeuanlage)
                {
                    this.Close();
                }
                else if (_Aufruf == AufrufAus.AufrufAusGrid)
                {
                    // Clearing both boxes prepares the next copy from the same source, which stays
                    // in iArtNr.
                    xtbArtNr.Text = String.Empty;
                    xtbArtNrBis.Text = String.Empty;
                    xtbArtNr.Focus();
                }
                else if (_Aufruf == AufrufAus.AufrufAusDetails)
                {
                    formOBROVIKdetails.bArtikelListenRefresh = true; //ArtikelListe der Detail-Klasse muss aktualisiert werden
                    this.Close();
                }
            }
        }

        private void btnKopierenSchliessen_Click(object sender, EventArgs e)
        {
            // Closes only after success. On false the dialog stays open for correction, unless
            // Kopieren already closed it.
            if (Kopieren())
                this.Close();
        }

        private void btnKopierenOeffnen_Click(object sender, EventArgs e)
        {
            if (Kopieren())
            {
                // Set before Close, so the flag is already in place when the caller resumes after
                // the dialog ends.
                bArtikelOeffnen = true;
                this.Close();
            }
        }

        /// <summary>
        /// Returns true only when the caller may go on. For a new item, nothing is written here:
        /// only iArtNr and bEinkauf are set for the caller. For a copy, the records are written
        /// through ArtikelKopieren.
        /// </summary>
        private bool Kopieren()
        {
            // Cleared first, so the list reflects only this call even when validation fails below.
            iListArtNrNeu.Clear();
            ulblHinweis.Text = string.Empty;

            // Empty, zero or the source number itself are rejected. For a new item iArtNr is 0, so
            // the last test equals the zero test.
            if (xtbArtNr.Text == string.Empty || int.Parse(xtbArtNr.Text) == 0 || int.Parse(xtbArtNr.Text) == iArtNr) //ungültige Artikel-Nr
            {
                xtbArtNr.Text = String.Empty;
                xtbArtNr.Focus();
                return false;
            }

            if (ucbArtikelBis.Checked)
            {
                // In range mode the upper bound must be present and nonzero.
                if (xtbArtNrBis.Text == String.Empty || int.Parse(xtbArtNrBis.Text) == 0) //ungültige Artikel-Nr
                {
                    xtbArtNrBis.Text = String.Empty;
                    xtbArtNrBis.Focus();
                    return false;
                }
                else if (int.Parse(xtbArtNr.Text) > int.Parse(xtbArtNrBis.Text))
                {
                    xtbArtNr.Focus();
                    xtbArtNr.SelectAll();
                    return false;
                }
            }

            //Prüfen ob auf ein Artikelnummernbereich kopiert wird, in dem schon einzelne oder mehre Artikel vorhanden sind
            List<int> iListArtNrVorh = new List<int>();
            // Without a range, from and to are the same number. The source number is left out.
            // Example: source 1005, range 1000–1010 gives 10 target numbers. Because the start is
            // never the source, the list always has at least one entry.
            for (int i = int.Parse(xtbArtNr.Text); i <= (ucbArtikelBis.Checked ? int.Parse(xtbArtNrBis.Text) : int.Parse(xtbArtNr.Text)); i++)
            {
                if (i != iArtNr)
                {
                    iListArtNrNeu.Add(i);
                }
            }
            // Any existing target aborts the whole action, so partial copies over existing items
            // never start here.
            foreach (int ArtNr in iListArtNrNeu)
            {
                // Probes every target instead of stopping at the first hit, so the message can
                // list all existing numbers.
                formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.Artikelstamm]["arnr"] = ArtNr;
                if (formOBROVIK.help.BtrvRec[kahelp.clsKahelp.Table.Artikelstamm].Read(BtLib.Operation.BtrvGetEqual) == 0) //Eintrag vorhanden
                {
                    iListArtNrVorh.Add(ArtNr);
                }
            }
            if (iListArtNrVorh.Count > 0)
            {
                // The singular or plural wording follows the range checkbox, not the number of
                // items found.
                sSQL = ucbArtikelBis.Checked ? "Folgende Artikel sind bereits vorhanden: \n" : "Folgender Artikel ist bereits vorhanden: \n";
                foreach (int ArtNr in iListArtNrVorh)
                {
                    sSQL += ArtNr + ", ";
                }
                // Drops the trailing ", ". Example: "1001, 1003, " becomes "1001, 1003".
                sSQL = sSQL.Remove(sSQL.Length - 2) + "\nAktion  abgebrochen.";
                formOBROVIK.help.log.Show_MessageBox(formOBROVIK.enumThisTable, sSQL, MessageBoxButtons.OK);
                // The parent list is refreshed even on abort, because the existing numbers may
                // have been created elsewhere.
                formOBROVIK.bRefresh = true;

                xtbArtNr.Text = String.Empty;
                xtbArtNr.Focus();
                return false;
            }

            // A new item only hands the chosen number and purchase flag back to the caller.
            if (bNeuanlage)
            {
                // Parsed again from the box. The checks above ensure it is nonzero and does not
                // exist yet.
                iArtNr = int.Parse(xtbArtNr.Text);
                bEinkauf = ucbEinkauf.Checked;
            }
            else
            {
                try
                {
                    //Artikel-Kopiermethode
                    int retval = formOBROVIK.help.ArtikelKopieren(iArtNr, int.Parse(xtbArtNr.Text), ucbArtikelBis.Checked ? int.Parse(xtbArtNrBis.Text) : int.Parse(xtbArtNr.Text),
                        formOBROVIK.iBetriebsZuordnung, formOBROVIK.bAutoEAN, formOBROVIK.iAutoEAN_ArtikelVon, formOBROVIK.iAutoEAN_ArtikelBis, formOBROVIK.iAutoEAN_Praefix);
                    // Status 1 means the source record no longer exists. The dialog closes itself
                    // and returns false, so callers do not close it a second time.
                    if (retval == 1)
                    {
                        formOBROVIK.help.log.Show_MessageBox(formOBROVIK.enumThisTable, "Zu kopierender Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                        formOBROVIK.bRefresh = true;
                        this.Close();
                        return false;
                    }
                    else
                    {
                        // In copy mode the checkbox is visible only when the purchase flag is
                        // fixed, and then it is always checked.
                        if (ucbEinkauf.Checked)
                            formOBROVIK.bArtikeldatei2EK = true;
                        else
                            formOBROVIK.bArtikeldatei2VK = true;

                        // The first target number is still in the box, so the warning refers to
                        // that number.
                        Hinweis_anzeigen();

                        if (_Aufruf == AufrufAus.AufrufAusGrid)
                        {
                            // Index 0 exists because the list always holds the start number (see
                            // the loop above).
                            formOBROVIK.iNewRow = iListArtNrNeu[0]; //falls zusätzlich noch mehrere Artikel kopiert wurden, wird der erste markiert
                        }
                        else if (_Aufruf == AufrufAus.AufrufAusDetails)
                        {
                            formOBROVIKdetails.bKopieren = true; 
                        }
                        formOBROVIK.bRefresh = true;

                        // Written only on this success path. Aborts and errors above are not
                        // logged here.
                        formOBROVIK.help.log.Logfiles_write(formOBROVIK.enumThisTable, "Kopieren OK", clsKalog.enumLogModus.MitUser);
                        ulblOK.Visible = true;
                        Application.DoEvents();
                        // Blocks the UI thread for 400 ms so the "KOPIEREN OK" label stays
                        // visible. The DoEvents calls before and after repaint it on and off.
                        System.Threading.Thread.Sleep(400);
                        ulblOK.Visible = false;
                        Application.DoEvents();
                        
                        return true;
                    }
                }
                catch (PsqlException psqlEx)
                {
                    // Every failure shows the error and returns false, so the calling buttons
                    // neither close the dialog nor set bArtikelOeffnen.
                    formOBROVIK.help.log.Show_MessageBox_PSQLException(formOBROVIK.enumThisTable, psqlEx, MessageBoxButtons.OK);
                    return false;
                }
                catch (BtLib.Exception btrvEx)
                {
                    formOBROVIK.help.log.Show_MessageBox_BtrieveException(formOBROVIK.enumThisTable, btrvEx, MessageBoxButtons.OK);
                    return false;
                }
                catch (Exception ex)
                {
                    formOBROVIK.help.log.Show_MessageBox_Exception(formOBROVIK.enumThisTable, ex, MessageBoxButtons.OK);
                    return false;
                }
            }
            // Reached only for a new item. Every copy path returns inside the try block.
            return true;
        }

        #endregion PrivateMethoden

        #endregion Methoden

        /// <summary>
        /// Form-level Enter handling. btnOK_Click does not use its arguments, so any sender works,
        /// and the idle time is reset first as in the other input handlers.
        /// </summary>
        private void formOBROVIKneu_kopieren_KeyDown(object sender, KeyEventArgs e)
        {
            if (_Aufruf == AufrufAus.AufrufAusDetails)
                SetLastInputTime();

            if (e.KeyValue == 13) //Enter-Taste gedrückt?
            {
                btnOK_Click(new object(), new EventArgs());
            }
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formOBROVIKneu_kopieren));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinScrollBar.ScrollBarLook scrollBarLook1 = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
            this.xtbArtNr = new XTextBox.XTextBox();
            this.ulblHinweis = new Infragistics.Win.Misc.UltraLabel();
            this.ulblKopieren = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ulblOK = new Infragistics.Win.Misc.UltraLabel();
            this.lblCloseInfo = new System.Windows.Forms.Label();
            this.btnFreieNr = new System.Windows.Forms.Button();
            this.btnKopierenSchliessen = new System.Windows.Forms.Button();
            this.btnKopierenOeffnen = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.ucbEinkauf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblAufArtikel = new System.Windows.Forms.Label();
            this.xtbArtNrBis = new XTextBox.XTextBox();
            this.ucbArtikelBis = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ucbEinkauf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbArtikelBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtbArtNr
            // 
            this.xtbArtNr.AcceptMinus = false;
            this.xtbArtNr.AcceptSpaces = false;
            this.xtbArtNr.BackColor = System.Drawing.SystemColors.Window;
            this.xtbArtNr.DigitsDecimal = 0;
            this.xtbArtNr.DigitsPredecimal = 5;
            this.xtbArtNr.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbArtNr.ErlaubteSonderzeichen")));
            this.xtbArtNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbArtNr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbArtNr.FormateNumericOnLeave = true;
            this.xtbArtNr.InsertMode = XTextBox.XTextBox.enumInsertMode.REPLACE;
            this.xtbArtNr.Location = new System.Drawing.Point(238, 22);
            this.xtbArtNr.MaxLength = 0;
            this.xtbArtNr.Name = "xtbArtNr";
            this.xtbArtNr.NumericAcceptStringEmpty = false;
            this.xtbArtNr.ShortcutsEnabled = false;
            this.xtbArtNr.ShowGroupSeparator = false;
            this.xtbArtNr.Size = new System.Drawing.Size(74, 26);
            this.xtbArtNr.Suppress_0_Values = false;
            this.xtbArtNr.TabIndex = 0;
            this.xtbArtNr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbArtNr.Enter += new System.EventHandler(this.Control_Enter);
            this.xtbArtNr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.xtbArtNr.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // ulblHinweis
            // 
            this.ulblHinweis.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ulblHinweis.Appearance.ForeColor = System.Drawing.Color.Red;
            this.ulblHinweis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblHinweis.Location = new System.Drawing.Point(12, 53);
            this.ulblHinweis.Name = "ulblHinweis";
            this.ulblHinweis.Size = new System.Drawing.Size(327, 23);
            this.ulblHinweis.TabIndex = 7;
            this.ulblHinweis.Text = "ulblHinweis";
            this.ulblHinweis.Enter += new System.EventHandler(this.Control_Enter);
            this.ulblHinweis.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // ulblKopieren
            // 
            this.ulblKopieren.AutoSize = true;
            this.ulblKopieren.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblKopieren.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ulblKopieren.Location = new System.Drawing.Point(9, 28);
            this.ulblKopieren.Name = "ulblKopieren";
            this.ulblKopieren.Size = new System.Drawing.Size(95, 16);
            this.ulblKopieren.TabIndex = 3;
            this.ulblKopieren.Text = "Kopiere Artikel";
            this.ulblKopieren.Enter += new System.EventHandler(this.Control_Enter);
            this.ulblKopieren.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.label1.Location = new System.Drawing.Point(9, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(467, 38);
            this.label1.TabIndex = 9;
            this.label1.Text = "Klicken Sie zuerst - sofern vorhanden - auf die Artikelgruppe, in der sich der ne" +
    "ue Artikel befinden soll, und dann auf \'Freie Nr suchen\'.";
            this.label1.Enter += new System.EventHandler(this.Control_Enter);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // ulblOK
            // 
            this.ulblOK.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ulblOK.Appearance.ForeColor = System.Drawing.Color.Green;
            this.ulblOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulblOK.Location = new System.Drawing.Point(434, 51);
            this.ulblOK.Name = "ulblOK";
            this.ulblOK.Size = new System.Drawing.Size(127, 23);
            this.ulblOK.TabIndex = 8;
            this.ulblOK.Text = "KOPIEREN OK";
            this.ulblOK.Visible = false;
            this.ulblOK.Enter += new System.EventHandler(this.Control_Enter);
            this.ulblOK.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // lblCloseInfo
            // 
            this.lblCloseInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCloseInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblCloseInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCloseInfo.ForeColor = System.Drawing.Color.Red;
            this.lblCloseInfo.Location = new System.Drawing.Point(9, 572);
            this.lblCloseInfo.Name = "lblCloseInfo";
            this.lblCloseInfo.Size = new System.Drawing.Size(465, 23);
            this.lblCloseInfo.TabIndex = 14;
            this.lblCloseInfo.Text = "lblCloseInfo";
            this.lblCloseInfo.Enter += new System.EventHandler(this.Control_Enter);
            this.lblCloseInfo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // btnFreieNr
            // 
            this.btnFreieNr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFreieNr.Location = new System.Drawing.Point(443, 22);
            this.btnFreieNr.Name = "btnFreieNr";
            this.btnFreieNr.Size = new System.Drawing.Size(118, 27);
            this.btnFreieNr.TabIndex = 2;
            this.btnFreieNr.Text = "Freie Nr suchen";
            this.btnFreieNr.UseVisualStyleBackColor = true;
            this.btnFreieNr.Click += new System.EventHandler(this.btnFreieNr_Click);
            // 
            // btnKopierenSchliessen
            // 
            this.btnKopierenSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKopierenSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKopierenSchliessen.Location = new System.Drawing.Point(12, 525);
            this.btnKopierenSchliessen.Name = "btnKopierenSchliessen";
            this.btnKopierenSchliessen.Size = new System.Drawing.Size(161, 35);
            this.btnKopierenSchliessen.TabIndex = 11;
            this.btnKopierenSchliessen.Text = "Kopieren + schließen";
            this.btnKopierenSchliessen.UseVisualStyleBackColor = true;
            this.btnKopierenSchliessen.Click += new System.EventHandler(this.btnKopierenSchliessen_Click);
            // 
            // btnKopierenOeffnen
            // 
            this.btnKopierenOeffnen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKopierenOeffnen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKopierenOeffnen.Location = new System.Drawing.Point(179, 525);
            this.btnKopierenOeffnen.Name = "btnKopierenOeffnen";
            this.btnKopierenOeffnen.Size = new System.Drawing.Size(133, 35);
            this.btnKopierenOeffnen.TabIndex = 12;
            this.btnKopierenOeffnen.Text = "Kopieren + öffnen";
            this.btnKopierenOeffnen.UseVisualStyleBackColor = true;
            this.btnKopierenOeffnen.Click += new System.EventHandler(this.btnKopierenOeffnen_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(428, 525);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(133, 35);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // ucbEinkauf
            // 
            this.ucbEinkauf.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbEinkauf.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbEinkauf.Appearance.FontData.BoldAsString = "True";
            this.ucbEinkauf.Appearance.FontData.SizeInPoints = 10F;
            this.ucbEinkauf.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbEinkauf.BackColor = System.Drawing.Color.Transparent;
            this.ucbEinkauf.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbEinkauf.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbEinkauf.Location = new System.Drawing.Point(111, 25);
            this.ucbEinkauf.Name = "ucbEinkauf";
            this.ucbEinkauf.Size = new System.Drawing.Size(121, 23);
            this.ucbEinkauf.TabIndex = 4;
            this.ucbEinkauf.Text = "Einkaufsartikel";
            // 
            // lblAufArtikel
            // 
            this.lblAufArtikel.AutoSize = true;
            this.lblAufArtikel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAufArtikel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.lblAufArtikel.Location = new System.Drawing.Point(235, 3);
            this.lblAufArtikel.Name = "lblAufArtikel";
            this.lblAufArtikel.Size = new System.Drawing.Size(60, 15);
            this.lblAufArtikel.TabIndex = 5;
            this.lblAufArtikel.Text = "auf Artikel";
            // 
            // xtbArtNrBis
            // 
            this.xtbArtNrBis.AcceptMinus = false;
            this.xtbArtNrBis.AcceptSpaces = false;
            this.xtbArtNrBis.BackColor = System.Drawing.SystemColors.Window;
            this.xtbArtNrBis.DigitsDecimal = 0;
            this.xtbArtNrBis.DigitsPredecimal = 5;
            this.xtbArtNrBis.Enabled = false;
            this.xtbArtNrBis.ErlaubteSonderzeichen = ((System.Collections.Generic.List<char>)(resources.GetObject("xtbArtNrBis.ErlaubteSonderzeichen")));
            this.xtbArtNrBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtbArtNrBis.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.xtbArtNrBis.FormateNumericOnLeave = true;
            this.xtbArtNrBis.InsertMode = XTextBox.XTextBox.enumInsertMode.REPLACE;
            this.xtbArtNrBis.Location = new System.Drawing.Point(318, 22);
            this.xtbArtNrBis.MaxLength = 0;
            this.xtbArtNrBis.Name = "xtbArtNrBis";
            this.xtbArtNrBis.NumericAcceptStringEmpty = false;
            this.xtbArtNrBis.ShortcutsEnabled = false;
            this.xtbArtNrBis.ShowGroupSeparator = false;
            this.xtbArtNrBis.Size = new System.Drawing.Size(74, 26);
            this.xtbArtNrBis.Suppress_0_Values = false;
            this.xtbArtNrBis.TabIndex = 1;
            this.xtbArtNrBis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.xtbArtNrBis.Enter += new System.EventHandler(this.Control_Enter);
            this.xtbArtNrBis.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.xtbArtNrBis.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // ucbArtikelBis
            // 
            this.ucbArtikelBis.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ucbArtikelBis.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.ucbArtikelBis.Appearance.FontData.SizeInPoints = 9F;
            this.ucbArtikelBis.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ucbArtikelBis.BackColor = System.Drawing.Color.Transparent;
            this.ucbArtikelBis.BackColorInternal = System.Drawing.Color.Transparent;
            this.ucbArtikelBis.GlyphInfo = Infragistics.Win.UIElementDrawParams.Office2010CheckBoxGlyphInfo;
            this.ucbArtikelBis.Location = new System.Drawing.Point(318, 0);
            this.ucbArtikelBis.Name = "ucbArtikelBis";
            this.ucbArtikelBis.Size = new System.Drawing.Size(83, 23);
            this.ucbArtikelBis.TabIndex = 6;
            this.ucbArtikelBis.Text = "bis Artikel";
            this.ucbArtikelBis.CheckedChanged += new System.EventHandler(this.ucbArtikelBis_CheckedChanged);
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            this.ultraGrid1.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGrid1.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.GroupByBox.Hidden = true;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.ultraGrid1.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.WithinBand;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ultraGrid1.DisplayLayout.Override.CellMultiLine = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandDropDownItems = Infragistics.Win.UltraWinGrid.FilterOperandDropDownItems.None;
            this.ultraGrid1.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.FilterUIProvider;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDefaultValue = Infragistics.Win.UltraWinGrid.FilterOperatorDefaultValue.Contains;
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorDropDownItems = ((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems)(((((Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Equals | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.LessThanOrEqualTo) 
                        | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.GreaterThanOrEqualTo) 
                        | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.StartsWith) 
                        | Infragistics.Win.UltraWinGrid.FilterOperatorDropDownItems.Contains)));
            this.ultraGrid1.DisplayLayout.Override.FilterOperatorLocation = Infragistics.Win.UltraWinGrid.FilterOperatorLocation.WithOperand;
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
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ultraGrid1.DisplayLayout.Override.RowAlternateAppearance = appearance4;
            this.ultraGrid1.DisplayLayout.Override.RowFilterAction = Infragistics.Win.UltraWinGrid.RowFilterAction.HideFilteredOutRows;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorHeaderStyle = Infragistics.Win.UltraWinGrid.RowSelectorHeaderStyle.ColumnChooserButton;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid1.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            appearance6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(148)))));
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(149)))), ((int)(((byte)(21)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            scrollBarLook1.ShowMinMaxButtons = Infragistics.Win.DefaultableBoolean.True;
            scrollBarLook1.ViewStyle = Infragistics.Win.UltraWinScrollBar.ScrollBarViewStyle.WindowsXPCommand;
            this.ultraGrid1.DisplayLayout.ScrollBarLook = scrollBarLook1;
            this.ultraGrid1.DisplayLayout.Scrollbars = Infragistics.Win.UltraWinGrid.Scrollbars.Vertical;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(12, 133);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(549, 387);
            this.ultraGrid1.TabIndex = 10;
            this.ultraGrid1.Enter += new System.EventHandler(this.Control_Enter);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            this.ultraGrid1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            // 
            // formOBROVIKneu_kopieren
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(235)))), ((int)(((byte)(239)))));
            this.ClientSize = new System.Drawing.Size(573, 604);
            this.Controls.Add(this.xtbArtNrBis);
            this.Controls.Add(this.ucbArtikelBis);
            this.Controls.Add(this.lblAufArtikel);
            this.Controls.Add(this.ucbEinkauf);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnKopierenOeffnen);
            this.Controls.Add(this.btnKopierenSchliessen);
            this.Controls.Add(this.btnFreieNr);
            this.Controls.Add(this.lblCloseInfo);
            this.Controls.Add(this.ulblOK);
            this.Controls.Add(this.ultraGrid1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ulblKopieren);
            this.Controls.Add(this.ulblHinweis);
            this.Controls.Add(this.xtbArtNr);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(79)))), ((int)(((byte)(112)))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(507, 612);
            this.Name = "formOBROVIKneu_kopieren";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Artikel kopieren";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.formOBROVIKneu_kopieren_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ucbEinkauf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbArtikelBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
