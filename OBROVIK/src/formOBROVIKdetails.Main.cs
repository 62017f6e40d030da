/*
 * Runs a modal dialog that shows one article record for editing, or an empty form for a new one,
 * and lets the user browse, copy and save articles. The constructor prepares the database command,
 * the colour and unit tables and the empty grid tables; form_show stores the number, and Load
 * either goes to new mode or fills the fields for an existing article. Record locks are taken and
 * released through kalock as the dialog moves between articles, so that only the shown existing
 * article is held. Browsing follows the owner's tblBlaettern in the order picked in
 * uceSortBlaettern. The sort choice, standard mode, refresh flag and connection are shared through
 * static members of formOBROVIK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BtLib;
using Pervasive.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using kahelp;
using kalock;
using kalog;

namespace OBROVIK
{
    /// <summary>
    /// Wofür die gemeinsame Artikelliste gerade aufgeklappt ist (iDropDownStatus).
    /// </summary>
    public enum enuObroVikDropDownType
    {
        Keine = 0,
        Folgeartikel = 1,
        ArtikelAC = 2,
        Zubehoer = 3,
        VorschaltTastenbilder = 4,
        Bonierungsartikel = 5,
        Rezeptur = 6,
        Einkauf = 7
    }

    public enum enuObroVikChoice
    {
        /// <summary>
        /// Zero passed to ultraGridArtikel_Artikel_auswaehlen resets a drop-down button to show no
        /// article.
        /// </summary>
        NoArticle = 0
    }

    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Bearbeitet wird ein vorhandener Artikel (false) oder ein neuer unter iArtikelNrNeu (true).
        /// </summary>
        private bool bNeuanlage;
        /// <summary>
        /// The purchase flag that SetToStatusNeu puts into ucbEinkauf; it is set by form_show or by
        /// the new-article dialog.
        /// </summary>
        private bool bEinkaufNeu;
        /// <summary>
        /// Zeile in _form.tblBlaettern, auf der der angezeigte Artikel steht; -1 wenn nicht enthalten.
        /// </summary>
        private int iBlaetternZeile = -1;

        public formOBROVIKdetails(formOBROVIK form)
        {
            _form = form;
            // The command runs on the connection shared by the owner form, so the dialog opens no
            // connection of its own.
            cmd = new PsqlCommand();
            cmd.Connection = formOBROVIK._con;
            _da = new PsqlDataAdapter();
            _dsArtikel = new DataSet();
            _dsKarten = new DataSet();
            _clsStammdatenAend = formOBROVIK._clsStammdatenAend;

            InitializeComponent();

            // Farbcodes wie im Kartenstamm: Code, Hintergrund, Schrift
            Color[] back = { Color.DarkGray, Color.DarkBlue, Color.DarkCyan, Color.Gray, Color.DarkGreen, Color.DarkMagenta, Color.DarkRed, Color.Yellow, Color.Black, Color.Peru,
                             Color.DarkGray, Color.DarkGray, Color.DarkGray, Color.DarkGray, Color.DarkGray, Color.DarkGray, Color.Blue, Color.Cyan, Color.LightGray, Color.LightGreen, Color.Magenta, Color.Red };
            Color[] fore = { Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Black, Color.White, Color.White,
                             Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.White, Color.Black, Color.Black, Color.Black, Color.White, Color.White };
            oArrayColors = new object[22, 3];
            for (int i = 0; i < 22; i++)
            {
                // Every row keeps its own index as its code, except indices 10 to 15, which get
                // code 0 with dark grey behind white text; row 16 holds code 16 with blue.
                oArrayColors[i, 0] = (i >= 10 && i <= 15) ? 0 : i;
                oArrayColors[i, 1] = back[i];
                oArrayColors[i, 2] = fore[i];
            }

            // Each row pairs a unit code with its display name; "ST" is the default that
            // SetToStatusNeu selects.
            sArrayEinheiten = new string[,] { { "ST", "Stück" }, { "L", "Liter" }, { "CL", "Zentiliter" }, { "ML", "Milliliter" }, { "KG", "Kilogramm" }, { "G", "Gramm" } };

            tblFolgeartikel = new DataTable();
            tblFolgeartikel.Columns.Add("Menge", typeof(int));
            tblFolgeartikel.Columns.Add("ArtikelNr", typeof(int));
            tblBeilagen.Columns.Add("ArtikelNr", typeof(int));
            tblBeilagen.Columns.Add("Gruppe", typeof(string));
            tblRezeptur = new DataTable();
            tblRezeptur.Columns.Add("ArtikelNr", typeof(int));
            tblRezeptur.Columns.Add("Menge", typeof(double));
            tblRezeptur.Columns.Add("Einheit", typeof(string));
            tblRezeptur.Columns.Add("Lager", typeof(int));
            tblKonditionen = new DataTable();

            ultraGridArtikel_Initialize();
            ultraGridKarten_Initialize();

            foreach (string sSort in formOBROVIK.sListSortBlaettern)
                uceSortBlaettern.Items.Add(sSort, sSort);
        }

        /// <summary>
        /// Zeigt den Artikel ArtikelNr; 0 legt einen neuen Artikel unter iArtikelNrNeu an, mit
        /// Einkauf als Einkaufsartikel. Die Sperre des Artikels hat der Aufrufer gesetzt.
        /// </summary>
        public DialogResult form_show(int ArtikelNr, bool Einkauf)
        {
            iArtikelNr = ArtikelNr;
            bEinkaufNeu = Einkauf;
            return ShowDialog();
        }

        private void formOBROVIKdetails_Load(object sender, EventArgs e)
        {
            bSpeichern = false;
            Auswahllisten_fuellen();
            // Lists are filled first so the saved sort entry can be selected; with no saved choice
            // the first entry is used.
            uceSortBlaettern.Value = formOBROVIK.sSortBlaettern ?? formOBROVIK.sListSortBlaettern[0];

            // Zero means new-article mode, with iArtikelNrNeu as the proposed number.
            if (iArtikelNr == 0)
            {
                SetToStatusNeu(true);
            }
            else
            {
                Felder_leeren(this);
                // ErsterAufruf is true because the caller already holds the lock on this article.
                SetToStatusBearbeiten(iArtikelNr, true);
                Felder_fuellen();
            }
            // Im Modus "Istbestand eintragen" ist nur die Korrektur bearbeitbar
            if (!formOBROVIK.bStandardModus)
            {
                foreach (UltraTab tab in ultraTabControl1.Tabs)
                {
                    if (tab.TabPage == ultraTabPageControlKorrektur) ultraTabControl1.SelectedTab = tab;
                    else tab.Visible = false;
                }
                btnNeu.Visible = false;
                btnKopieren.Visible = false;
                btnKopierenNaechsteNr.Visible = false;
            }
        }

        private void formOBROVIKdetails_Shown(object sender, EventArgs e)
        {
            // Focus is set here and not in Load, because a control can only take focus once the
            // form is visible.
            if (bNeuanlage) tbBezeichnung.Focus();
        }

        private void formOBROVIKdetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Nur ein vorhandener Artikel ist gesperrt; bei der Neuanlage gibt es keine Sperre.
                if (!bNeuanlage && iArtikelNr > 0)
                    formOBROVIK.help.kalock.Delete_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.OBROVIK);
            }
            catch (System.Exception exc)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
            }
            finally
            {
                // The finally block keeps the sort choice, stops the idle timer and saves the
                // window layout even when unlocking throws.
                formOBROVIK.sSortBlaettern = uceSortBlaettern.Value == null ? null : uceSortBlaettern.Value.ToString();
                if (timerClose != null) timerClose.Stop();
                formOBROVIK.help.SetWindowStateLocationSize(false, _form, this);
            }
        }

        private void formOBROVIKdetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key press counts as input and resets the idle time for the automatic close.
            SetLastInputTime();
            // The buttons' Enabled state doubles as the range check, so PageUp at the first list
            // entry does nothing.
            if (e.KeyCode == Keys.PageUp && btnZurueck.Enabled && !bNeuanlage)
            {
                e.Handled = true;
                btnZurueck_Click(btnZurueck, EventArgs.Empty);
            }
            if (e.KeyCode == Keys.PageDown && btnVor.Enabled && !bNeuanlage)
            {
                e.Handled = true;
                btnVor_Click(btnVor, EventArgs.Empty);
            }
            if (e.KeyCode == Keys.F12)
            {
                e.Handled = true;
                btnSpeichern_Click(btnSpeichern, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Leert die Maske für einen neuen Artikel unter iArtikelNrNeu. Ein gesperrter Artikel wird
        /// vorher freigegeben, außer beim ersten Aufruf aus Load.
        /// </summary>
        private void SetToStatusNeu(bool ErsterAufruf)
        {
            // On the first call from Load no article was shown yet, so there is nothing to unlock;
            // later the current article is released before the form is cleared.
            if (!ErsterAufruf && !bNeuanlage && iArtikelNr > 0)
                formOBROVIK.help.kalock.Delete_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.OBROVIK);

            bNeuanlage = true;
            iArtikelNr = 0;
            Felder_leeren(this);
            // A number of 0 or less leaves the field empty, and the field stays editable so the
            // user can type a number.
            xtbArtikelNr.Text = iArtikelNrNeu > 0 ? iArtikelNrNeu.ToString() : string.Empty;
            xtbArtikelNr.Enabled = true;
            ucbEinkauf.Checked = bEinkaufNeu;
            // Units default to "ST" only when the lists are filled, because setting a value on an
            // empty list would select nothing.
            if (uceInhalt.Items.Count > 0) uceInhalt.Value = "ST";
            if (uceSchwund.Items.Count > 0) uceSchwund.Value = "ST";
            if (uceOffeneAnzeigenAls.Items.Count > 0) uceOffeneAnzeigenAls.Value = "ST";
            xtbInhalt.Text = "1";
            Text = "Artikel - Neu";
            btnNeu.Visible = false;
            // Browsing is off in new mode, since a new article has no row in the list.
            btnZurueck.Enabled = btnVor.Enabled = btnAnfang.Enabled = btnEnde.Enabled = false;
            XTextBox_alle_formatieren();
            PreisebenenBez();
        }

        private void SetToStatusBearbeiten(int ArtikelNr, bool ErsterAufruf)
        {
            // Callers that already took the lock pass true, so the lock is never requested twice.
            if (!ErsterAufruf)
                formOBROVIK.help.kalock.Try_insert_lock(ArtikelNr.ToString(), clsKalock.enumTabellen.OBROVIK, true);
            bNeuanlage = false;
            iArtikelNr = ArtikelNr;
            xtbArtikelNr.Enabled = false;
            Text = "Artikel - Bearbeiten";
            // The new button appears only in standard mode; in the stock-count mode Load hid it.
            btnNeu.Visible = formOBROVIK.bStandardModus;
            Button_Blaettern_enabled();
        }

        /// <summary>
        /// Alle Eingaben der Maske leeren (Text, Haken, Auswahl), bevor ein anderer Artikel geladen wird.
        /// </summary>
        private void Felder_leeren(Control Eltern)
        {
            foreach (Control ctl in Eltern.Controls)
            {
                // The walk recurses into every container, so fields on all tab pages are reset.
                if (ctl is TextBox) ((TextBox)ctl).Text = string.Empty;
                else if (ctl is UltraCheckEditor) ((UltraCheckEditor)ctl).Checked = false;
                else if (ctl is UltraComboEditor && ((UltraComboEditor)ctl).Items.Count > 0) ((UltraComboEditor)ctl).SelectedIndex = 0;
                else if (ctl is UltraDateTimeEditor) ((UltraDateTimeEditor)ctl).Value = null;
                else if (ctl is UltraDropDownButton && ((UltraDropDownButton)ctl).PopupItemProvider == upccArtikel) ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)ctl, (int)enuObroVikChoice.NoArticle);
                if (ctl.HasChildren) Felder_leeren(ctl);
            }
            // The grid tables and arrays are reset only once, at the top-level call, and not for
            // each nested container.
            if (Eltern != this) return;
            tblFolgeartikel.Rows.Clear();
            tblBeilagen.Rows.Clear();
            tblRezeptur.Rows.Clear();
            // Each grid gets as many empty rows as the owner's limit, at least one: with
            // iMaxFolgeArt of 0 one row is still added.
            for (int i = 0; i < Math.Max(_form.iMaxFolgeArt, 1); i++) tblFolgeartikel.Rows.Add(0, 0);
            for (int i = 0; i < Math.Max(_form.iMaxBeilagen, 1); i++) tblBeilagen.Rows.Add(0, string.Empty);
            for (int i = 0; i < Math.Max(_form.iMaxRezepturen, 1); i++) tblRezeptur.Rows.Add(0, 0d, string.Empty, 0);
            Array.Clear(iArrayGleichArtikel, 0, iArrayGleichArtikel.Length);
            Array.Clear(iArrayGleichMenge, 0, iArrayGleichMenge.Length);
            Array.Clear(iArrayVorschTaste, 0, iArrayVorschTaste.Length);
            Array.Clear(iArrayVorschBon, 0, iArrayVorschBon.Length);
            Array.Clear(iArrayPauschWG, 0, iArrayPauschWG.Length);
            Array.Clear(sArrayArtNrLief, 0, sArrayArtNrLief.Length);
            Array.Clear(dblArrayBestaendeOrig, 0, dblArrayBestaendeOrig.Length);
            iWeArnr = 0;
            if (ulvRabatt != null) ulvRabatt.Items.SetCheckState(CheckState.Unchecked);
            ulvSperreTag.Items.SetCheckState(CheckState.Unchecked);
        }

        #region Blättern

        private void Button_Blaettern_enabled()
        {
            // Starts from "not in list"; if the article is missing from tblBlaettern all four
            // buttons stay off.
            iBlaetternZeile = -1;
            if (_form.tblBlaettern != null)
            {
                DataRow[] rows = BlaetternSortiert();
                for (int i = 0; i < rows.Length; i++)
                    if (Convert.ToInt32(rows[i]["Nr"]) == iArtikelNr) iBlaetternZeile = i;
                btnAnfang.Enabled = btnZurueck.Enabled = iBlaetternZeile > 0;
                // The check for 0 or more stops forward/end from turning on when the article was
                // not found.
                btnVor.Enabled = btnEnde.Enabled = iBlaetternZeile >= 0 && iBlaetternZeile < rows.Length - 1;
            }
            else
            {
                btnAnfang.Enabled = btnZurueck.Enabled = btnVor.Enabled = btnEnde.Enabled = false;
            }
        }

        /// <summary>
        /// Die Artikel der Liste in der gewählten Blätter-Reihenfolge (uceSortBlaettern).
        /// </summary>
        private DataRow[] BlaetternSortiert()
        {
            string sSort = uceSortBlaettern.Value == null ? "Nr" : uceSortBlaettern.Value.ToString();
            // The display text of this choice differs from its column name, so it is mapped to
            // SortierKZ; other entries must already be column names.
            sSort = sSort.Replace("Sort-Kz Inventur", "SortierKZ");
            // An empty filter returns every row, so the result is the whole list in the chosen
            // order.
            return _form.tblBlaettern.Select(string.Empty, sSort);
        }

        /// <summary>
        /// Wechselt auf den Artikel an Position Zeile der Blätterliste: dessen Sperre zuerst, dann
        /// wird die bisherige freigegeben. Ungespeicherte Eingaben gehen verloren.
        /// </summary>
        private void Blaettern(int Zeile)
        {
            DataRow[] rows = BlaetternSortiert();
            // Positions outside the list are ignored, which covers stepping back from 0 or forward
            // from the last row.
            if (Zeile < 0 || Zeile >= rows.Length) return;
            int iArtNr = Convert.ToInt32(rows[Zeile]["Nr"]);
            GeheZuArtikel(iArtNr);
        }

        private void GeheZuArtikel(int ArtNr)
        {
            // If the new article cannot be locked, the dialog stays on the current article and
            // keeps its lock.
            if (!formOBROVIK.help.kalock.Try_insert_lock(ArtNr.ToString(), clsKalock.enumTabellen.OBROVIK, true))
                return;
            // The old lock is released only after the new one is held, so a failed switch never
            // leaves the shown article unlocked.
            if (!bNeuanlage && iArtikelNr > 0)
                formOBROVIK.help.kalock.Delete_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.OBROVIK);
            Felder_leeren(this);
            // True is passed because the lock was already taken above.
            SetToStatusBearbeiten(ArtNr, true);
            Felder_fuellen();
        }

        private void btnAnfang_Click(object sender, EventArgs e) { Blaettern(0); }
        private void btnZurueck_Click(object sender, EventArgs e) { Blaettern(iBlaetternZeile - 1); }
        private void btnVor_Click(object sender, EventArgs e) { Blaettern(iBlaetternZeile + 1); }
        private void btnEnde_Click(object sender, EventArgs e) { Blaettern(BlaetternSortiert().Length - 1); }

        private void btnGeheZuArtikel_Click(object sender, EventArgs e)
        {
            int iArtNr;
            // Text that is not a number, zero or a negative number is ignored.
            if (!int.TryParse(xtbGeheZuArtikel.Text, out iArtNr) || iArtNr <= 0) return;
            formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI]["arnr"] = iArtNr;
            // A non-zero status from the exact-key read means no article has this number.
            if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI].Read(Operation.FindEqual) != 0)
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Artikel " + iArtNr + " nicht vorhanden!", MessageBoxButtons.OK);
                return;
            }
            GeheZuArtikel(iArtNr);
        }

        private void uceSortBlaettern_ValueChanged(object sender, EventArgs e)
        {
            if (!bNeuanlage && iArtikelNr > 0) Button_Blaettern_enabled();
        }

        #endregion

        private void btnNeu_Click(object sender, EventArgs e)
        {
            formOBROVIKneu_kopieren frm = new formOBROVIKneu_kopieren(_form, 0, formOBROVIKneu_kopieren.AufrufAus.AufrufAusDetails, false);
            frm.ShowDialog();
            // An article number of 0 from the dialog means it was closed without choosing a
            // number.
            if (frm.iArtNr == 0) return;
            iArtikelNrNeu = frm.iArtNr;
            bEinkaufNeu = frm.bEinkauf;
            SetToStatusNeu(false);
        }

        private void btnKopieren_Click(object sender, EventArgs e)
        {
            if (bNeuanlage || iArtikelNr == 0) return;
            // bKopieren is reset before the dialog, so only a true value set while this dialog was
            // open leads to opening the copy.
            bKopieren = false;
            formOBROVIKneu_kopieren frm = new formOBROVIKneu_kopieren(_form, iArtikelNr, formOBROVIKneu_kopieren.AufrufAus.AufrufAusDetails, false);
            frm.ShowDialog();
            // Der kopierte Artikel wird geöffnet, wenn der Dialog ihn angelegt hat.
            if (bKopieren && frm.iListArtNrNeu.Count > 0)
            {
                ultraGridArtikel_refresh();
                // The first new number from the dialog is opened, which moves the lock to it.
                GeheZuArtikel(frm.iListArtNrNeu[0]);
            }
        }

        /// <summary>
        /// Kopiert den Artikel auf die nächste freie Nummer nach ihm und öffnet die Kopie.
        /// </summary>
        private void btnKopierenNaechsteNr_Click(object sender, EventArgs e)
        {
            if (bNeuanlage || iArtikelNr == 0) return;
            // Numbers after the current one are tried in turn until a read fails, which means the
            // number is free. Example: at 100, with 101 and 102 in use and 103 free, the copy gets
            // 103.
            int iArtNrNeu = iArtikelNr + 1;
            while (iArtNrNeu <= _form.iMaxArtNummer)
            {
                formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI]["arnr"] = iArtNrNeu;
                if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI].Read(Operation.FindEqual) != 0) break;
                iArtNrNeu++;
            }
            // If every number up to iMaxArtNummer is taken the loop ends at iMaxArtNummer + 1 and
            // the copy is not made.
            if (iArtNrNeu > _form.iMaxArtNummer)
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Keine freie Artikelnummer nach " + iArtikelNr + "!", MessageBoxButtons.OK);
                return;
            }
            // A non-zero result means the copy failed, and the dialog stays on the source article.
            if (formOBROVIK.help.ArtikelKopieren(iArtikelNr, iArtNrNeu, iArtNrNeu, formOBROVIK.iBetriebsZuordnung, formOBROVIK.bAutoEAN, formOBROVIK.iAutoEAN_ArtikelVon, formOBROVIK.iAutoEAN_ArtikelBis, formOBROVIK.iAutoEAN_Praefix) != 0)
                return;
            formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI]["arnr"] = iArtNrNeu;
            // The new record is read back so its stored description goes into the change log as an
            // insert.
            formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI].Read(Operation.FindEqual);
            formOBROVIK.help.Write_StammdatenAend_Ins_Del(iArtNrNeu, formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI]["arbez"].ToString(), 1);
            formOBROVIK.bRefresh = true;
            // The browse list gets the copy with the description, group, card and sort values
            // currently shown for the source article.
            _form.tblBlaetternInsert(iArtNrNeu, tbBezeichnung.Text, uceWG1.Value == null ? 0 : Convert.ToInt32(uceWG1.Value), tbKarte_1.Text, tbSortKZ_Inv.Text);
            ultraGridArtikel_refresh();
            GeheZuArtikel(iArtNrNeu);
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // The field that has focus is formatted first so its pending value is the one saved.
            if (ActiveControl is XTextBox.XTextBox) ((XTextBox.XTextBox)ActiveControl).FormateXTextBox();
            if (!Speichern()) return;

            // The save marker is centred on the form, painted via DoEvents, shown for 100
            // milliseconds and hidden again.
            pictureBoxSave.Left = Width / 2 - pictureBoxSave.Width / 2;
            pictureBoxSave.Top = Height / 2 - pictureBoxSave.Height / 2;
            pictureBoxSave.Visible = true;
            pictureBoxSave.BringToFront();
            Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            pictureBoxSave.Visible = false;
        }

        /// <summary>
        /// Zeitpunkt der letzten Eingabe für das automatische Schließen (timerClose).
        /// </summary>
        private void SetLastInputTime()
        {
            dtInput = DateTime.Now;
        }

        private static double Zahl(string Text)
        {
            double d;
            // Parsing uses the current culture; text that is not a number becomes 0.
            return double.TryParse(Text, out d) ? d : 0d;
        }

        private static int Ganzzahl(object Wert)
        {
            // Null and DBNull both count as 0.
            if (Wert == null || Wert == DBNull.Value) return 0;
            double d;
            // The value is read as a double and cut toward zero, so "3.7" gives 3 and "-2.5" gives
            // -2, with the decimal sign of the current culture.
            return double.TryParse(Wert.ToString(), out d) ? (int)d : 0;
        }
    }
}
