/*
 * Backs the article detail form: these helpers and event handlers fill, check and colour controls
 * that are found by a name plus a numeric row index (for example "tbKarte_3"), with rows spread
 * over several tab pages by index range. Auxiliary data comes from Pervasive tables through the
 * shared command cmd, which is cleared and refilled before every query. Row data lives in parallel
 * arrays and DataTables (tblRezeptur, tblFolgeartikel, tblBeilagen, iArray…) that the delete and
 * display routines keep in step with the visible controls. Many handlers take the row index from
 * the text after the last underscore of the sender's name, so control names must keep that
 * pattern. Some calls depend on order: ultraGridKarten_refresh must fill _dsKarten before
 * KartenFarben can mark unknown cards, and a card drop-down must set iIndexKarten before a grid
 * row can be picked into its field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BtLib;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using kahelp;
using kalog;

namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        #region Hilfsmethoden

        /// <summary>
        /// Eine Karte, die es im Kartenstamm nicht gibt, wird rot angezeigt.
        /// </summary>
        private void KartenFarben(int Index)
        {
            // The field is looked up as a direct child of the Grunddaten page first and only then
            // through Feld, so cards placed on other containers are still found.
            Control tb = ultraTabPageControlGrunddaten.Controls["tbKarte_" + Index] ?? Feld("tbKarte_" + Index);
            if (tb == null) return;
            // An empty field counts as known, so a blank card field is never shown in red.
            bool bBekannt = tb.Text.Trim() == string.Empty;
            // The "Sparten" table exists only after ultraGridKarten_refresh has filled _dsKarten;
            // column 3 holds the short code because that method inserts a "Frei" column at
            // position 0. The loop does not stop at the first match; it scans every row of both
            // tables.
            if (!bBekannt && _dsKarten.Tables.Contains("Sparten"))
                foreach (string sTabelle in new string[] { "Sparten", "Untergruppen" })
                    if (_dsKarten.Tables.Contains(sTabelle))
                        foreach (DataRow row in _dsKarten.Tables[sTabelle].Rows)
                            if (row[3].ToString() == tb.Text.Trim()) bBekannt = true;
            // If card data was never loaded, the text keeps the normal colour instead of marking
            // every card red. Example: with card data loaded, "XY" turns red only if no Sparte or
            // Untergruppe row has "XY" in column 3.
            tb.ForeColor = bBekannt || !_dsKarten.Tables.Contains("Sparten") ? SystemColors.WindowText : Color.Red;
        }

        /// <summary>
        /// Der Knopf der Lieferanten-Artikelnummer ist gelb, wenn eine Nummer hinterlegt ist.
        /// </summary>
        private void uDropDownBtnLiefArtNr_Backcolor(int Index, string ArtNrLief)
        {
            // A missing control, or one that is not an UltraDropDownButton, leaves nothing to
            // colour, and the method returns.
            UltraDropDownButton btnLief = Feld("uDropDownBtnLiefArtNr_" + Index) as UltraDropDownButton;
            if (btnLief == null) return;
            // ArtNrLief must not be null, because Trim is called on it before the emptiness test;
            // callers pass string.Empty or an already trimmed text.
            btnLief.Appearance.BackColor = string.IsNullOrEmpty(ArtNrLief.Trim()) ? SystemColors.Control : Color.FromArgb(251, 230, 148);
        }

        /// <summary>
        /// Ohne Einheiten je Gebinde gibt es keine Gebindemengen.
        /// </summary>
        private void Enable_Disable_Gebinde(int EinhProGeb, int idx)
        {
            // Rows are split across three tab pages by index: 0–9 on page 1, 10–19 on page 2, 20
            // and above on page 3. Example: idx 14 selects ultraTabPageControlBest2 and
            // ultraTabPageControlKorr2. The shared fields tabCtrl_Best and tabCtrl_Korr are
            // overwritten by each call.
            tabCtrl_Best = idx < 10 ? ultraTabPageControlBest1 : idx < 20 ? ultraTabPageControlBest2 : ultraTabPageControlBest3;
            tabCtrl_Korr = idx < 10 ? ultraTabPageControlKorr1 : idx < 20 ? ultraTabPageControlKorr2 : ultraTabPageControlKorr3;
            // Zero or a negative count of units per package disables the package fields.
            bool bEnabled = EinhProGeb > 0;
            // Each control is checked for null, so an index without one of these fields is skipped
            // rather than failing.
            foreach (string sName in new string[] { "xtbBestGeb_", "xtbBestMindGeb_", "xtbBestSollGeb_" })
                if (tabCtrl_Best.Controls[sName + idx] != null) tabCtrl_Best.Controls[sName + idx].Enabled = bEnabled;
            if (tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + idx] != null) tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + idx].Enabled = bEnabled;
        }

        /// <summary>
        /// Bei der Neuanlage muss die Nummer im Bereich liegen und frei sein.
        /// </summary>
        private bool ArtikelNr_pruefen()
        {
            // Only a new article is checked; for an existing one the method always returns true.
            if (!bNeuanlage) return true;
            int iArtNr;
            // Non-numeric text, values below 1 and values above _form.iMaxArtNummer are all
            // rejected; focus goes back to the number field so it can be corrected.
            if (!int.TryParse(xtbArtikelNr.Text, out iArtNr) || iArtNr < 1 || iArtNr > _form.iMaxArtNummer)
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Artikelnummer von 1 bis " + _form.iMaxArtNummer + " eingeben!", MessageBoxButtons.OK);
                xtbArtikelNr.Focus();
                return false;
            }
            // This sets the key field of the shared ArtikelI record buffer before the FindEqual
            // read, so the buffer is left positioned on the entered number. A return of 0 is
            // treated as a hit, meaning the number is already in use.
            formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI]["arnr"] = iArtNr;
            if (formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI].Read(Operation.FindEqual) == 0)
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Artikelnummer bereits vergeben!", MessageBoxButtons.OK);
                xtbArtikelNr.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Summe der Bestände aller Lager in Gebinden, Einheiten und offenen Mengen.
        /// </summary>
        private void Bestand_gesamt_berechnen()
        {
            // The totals are fields, so they are reset before the loop adds to them.
            iBestGesamtGebinde = 0;
            dblBestGesamtEinheiten = 0;
            dblBestGesamtOffen = 0;
            // Every storage index from 0 to iMaxLager − 1 must have its three stock fields on the
            // page chosen by the same 10/20 split used elsewhere.
            for (int i = 0; i < _form.iMaxLager; i++)
            {
                tabCtrl = i < 10 ? ultraTabPageControlBest1 : i < 20 ? ultraTabPageControlBest2 : ultraTabPageControlBest3;
                // The cast to int truncates the number Zahl returns, so 2.7 packages count as 2.
                iBestGesamtGebinde += (int)Zahl(tabCtrl.Controls["xtbBestGeb_" + i].Text);
                dblBestGesamtEinheiten += Zahl(tabCtrl.Controls["xtbBestEinh_" + i].Text);
                dblBestGesamtOffen += Zahl(tabCtrl.Controls["xtbBestOffen_" + i].Text);
            }
            ulblBestDiffGebSumme.Text = iBestGesamtGebinde.ToString();
            // "#,0.000" shows group separators and exactly three decimals in the current culture,
            // for example 1234.5 as 1,234.500 in an English culture.
            ulblBestDiffEinhSumme.Text = String.Format("{0:#,0.000}", dblBestGesamtEinheiten);
            ulblBestDiffOffenSumme.Text = String.Format("{0:#,0.000}", dblBestGesamtOffen);
        }

        /// <summary>
        /// Formats every XTextBox on the whole form by starting the recursive walk at the form
        /// itself.
        /// </summary>
        private void XTextBox_alle_formatieren()
        {
            Formatieren(this);
        }

        private void Formatieren(Control Eltern)
        {
            // The walk is depth-first through every nested container; a control that is an
            // XTextBox and also has children is formatted and then descended into.
            foreach (Control ctl in Eltern.Controls)
            {
                if (ctl is XTextBox.XTextBox) ((XTextBox.XTextBox)ctl).FormateXTextBox();
                if (ctl.HasChildren) Formatieren(ctl);
            }
        }

        /// <summary>
        /// Die gewählte Rezeptur (0 = Standard) aus kaarrzzusql.
        /// </summary>
        private void Felder_fuellen_Rezepturen()
        {
            for (int i = 0; i < _form.iMaxRezepturen; i++)
            {
                tblRezeptur.Rows[i][0] = 0;
                tabCtrl = i < 15 ? ultraTabPageControlRezeptur1 : ultraTabPageControlRezeptur2;
                tabCtrl.Controls["xtbRezAbbuch_" + i].Text = string.Empty;
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)tabCtrl.Controls["uDropDownBtnRezEKArt_" + i], (int)enuObroVikChoice.NoArticle);
            }
            try
            {
                cmd.Parameters.Clear();
                // Reads the lines of the selected recipe (iRezRezepturValue) of the current
                // article; the two ? placeholders are bound by position in the order the
                // parameters are added.
                cmd.CommandText = "SELECT arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarrzzusql WHERE arrzzuarnr = ? AND arrzzurezeptnr = ? ORDER BY arrzzuzeilennr";
                cmd.Parameters.Add("arrzzuarnr", PsqlDbType.Integer).Value = iArtikelNr;
                cmd.Parameters.Add("arrzzurezeptnr", PsqlDbType.Integer).Value = iRezRezepturValue;
                using (PsqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        int i = Convert.ToInt32(dr.GetValue(0)) - 1;
                        if (i >= 0 && i < _form.iMaxRezepturen)
                            Rezepturzeile_anzeigen(i, dr.GetValue(1), dr.GetValue(2), dr.GetValue(3), dr.GetValue(4));
                    }
            }
            catch (PsqlException exc)
            {
                // On a database error a message is shown and the lines stay in the cleared state.
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Shows one stored recipe line at index i and records its article in tblRezeptur, which
        /// TabForeColor and btnRezInfo_Click read later.
        /// </summary>
        private void Rezepturzeile_anzeigen(int i, object ArtNr, object Menge, object Einheit, object Lager)
        {
            // The article is stored before the zero test, so an article number of 0 leaves the
            // line empty in both the table and the controls.
            int iArt = Ganzzahl(ArtNr);
            tblRezeptur.Rows[i][0] = iArt;
            if (iArt == 0) return;
            tabCtrl = i < 15 ? ultraTabPageControlRezeptur1 : ultraTabPageControlRezeptur2;
            // The database value uses a decimal point, which is replaced with sDecSep so the local
            // format applies; for example "0.250" becomes "0,250" when sDecSep is a comma.
            tabCtrl.Controls["xtbRezAbbuch_" + i].Text = Menge.ToString().Replace(".", formOBROVIK.sDecSep);
            ((XTextBox.XTextBox)tabCtrl.Controls["xtbRezAbbuch_" + i]).FormateXTextBox();
            ((UltraComboEditor)tabCtrl.Controls["uceRezEinh_" + i]).Value = Einheit.ToString().Trim();
            ((UltraComboEditor)tabCtrl.Controls["uceRezLager_" + i]).Value = Ganzzahl(Lager);
            // The article button is set last, after quantity, unit and storage.
            ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)tabCtrl.Controls["uDropDownBtnRezEKArt_" + i], iArt);
        }

        /// <summary>
        /// Reservierte Nummernbereiche der Kasse.
        /// </summary>
        private void Hinweis_anzeigen()
        {
            int iArtNr;
            // Text that fails to parse leaves 0, which matches no range, so no hint is shown.
            int.TryParse(xtbArtikelNr.Text, out iArtNr);
            string sHinweis = string.Empty;
            // The ranges are tested one after another and do not overlap, so at most one hint
            // applies; for example 80107 falls in 80100–80119 and gets the bar-article hint.
            if (iArtNr >= 9900 && iArtNr <= 9999) sHinweis = "Artikel 9900-9999 sind Kommentar-Artikel";
            if (iArtNr == 80000) sHinweis = "Artikel 80.000 reserviert für Sammelrechnung";
            if (iArtNr == 80001) sHinweis = "Artikel 80.001 reserviert für Anzahlung Sammeltisch";
            if (iArtNr == 80002) sHinweis = "Artikel 80.002 reserviert für Anzahlung";
            if (iArtNr >= 80005 && iArtNr <= 80009) sHinweis = "Artikel 80.005-80.009 reserviert für Chip aufwerten";
            if (iArtNr >= 80100 && iArtNr <= 80119) sHinweis = "Artikel 80.100-80.119 sind Bar-Artikel (SB-Modus)";
            if (iArtNr == 80200) sHinweis = "Artikel 80.200 reserviert für Kreditkarte Trinkgeld";
            if (iArtNr == 80201) sHinweis = "Artikel 80.201 reserviert für Kreditkarte Gutschrift";
            // The "Hinweis: " prefix is added only when a hint exists; otherwise the label is
            // cleared.
            ulblHinweis.Text = sHinweis == string.Empty ? string.Empty : "Hinweis: " + sHinweis;
        }

        /// <summary>
        /// Die Artikelgruppe, in deren Nummernbereich der Artikel liegt (kaargrsql).
        /// </summary>
        private void Artikelgruppe_anzeigen()
        {
            // The label is cleared first, so non-numeric input, no matching group or a database
            // error all leave it empty.
            ulblArtikelgruppe.Text = string.Empty;
            int iArtNr;
            if (!int.TryParse(xtbArtikelNr.Text, out iArtNr)) return;
            try
            {
                cmd.Parameters.Clear();
                // Finds the group whose range argrnrvon..argrnrbis contains the number, binding
                // the same value twice. Only the first row is read, so if ranges overlap the
                // lowest argrnr wins.
                cmd.CommandText = "SELECT argrnr, RTRIM(argrbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kaargrsql WHERE argrnrvon <= ? AND argrnrbis >= ? ORDER BY argrnr";
                cmd.Parameters.Add("argrnrvon", PsqlDbType.Integer).Value = iArtNr;
                cmd.Parameters.Add("argrnrbis", PsqlDbType.Integer).Value = iArtNr;
                using (PsqlDataReader dr = cmd.ExecuteReader())
                    if (dr.Read()) ulblArtikelgruppe.Text = "Artikelgruppe " + dr.GetValue(0) + " - " + dr.GetValue(1);
            }
            catch (PsqlException exc)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Bezeichnungen der Preisebenen für den Nummernbereich des Artikels (kaarprbzsql), sonst "Preis n".
        /// </summary>
        private void PreisebenenBez()
        {
            int iArtNr;
            // A number that does not parse becomes 0 and is still used in the query.
            int.TryParse(xtbArtikelNr.Text, out iArtNr);
            // Labels 1 to 9 are reset to the default "Preis n"; indexes without a label are
            // skipped.
            for (int i = 1; i <= 9; i++)
                if (Feld("ulblPreisKommentar" + i) != null) Feld("ulblPreisKommentar" + i).Text = "Preis " + i;
            // With bPreisebenenBez false the database is not read, and the defaults remain.
            if (!bPreisebenenBez) return;
            try
            {
                cmd.Parameters.Clear();
                // Filters by the current branch iFilialeAktuell and by article ranges that contain
                // the number. The query has no ORDER BY, so if several ranges name the same level,
                // the last row read decides.
                cmd.CommandText = "SELECT arprbzprebene, RTRIM(arprbzbez) FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarprbzsql WHERE arprbzfilnr = ? AND arprbzarnrvon <= ? AND arprbzarnrbis >= ?";
                cmd.Parameters.Add("arprbzfilnr", PsqlDbType.Integer).Value = iFilialeAktuell;
                cmd.Parameters.Add("arprbzarnrvon", PsqlDbType.Integer).Value = iArtNr;
                cmd.Parameters.Add("arprbzarnrbis", PsqlDbType.Integer).Value = iArtNr;
                using (PsqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read())
                    {
                        // Column 0 is the price level and picks the label "ulblPreisKommentar" +
                        // level; missing labels and empty texts leave the default in place.
                        Control lbl = Feld("ulblPreisKommentar" + Convert.ToInt32(dr.GetValue(0)));
                        if (lbl != null && dr.GetValue(1).ToString() != string.Empty) lbl.Text = dr.GetValue(1).ToString();
                    }
            }
            catch (PsqlException exc)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reiter mit Einträgen werden blau beschriftet.
        /// </summary>
        private void TabForeColor()
        {
            // Each tab starts unmarked; only the pages tested below can be marked, and all others
            // keep the default colour.
            foreach (UltraTab tab in ultraTabControl1.Tabs)
            {
                bool bEintrag = false;
                // Folgeartikel rows keep the article in column 1, Beilagen in "ArtikelNr" and
                // Rezeptur in column 0. Both recipe pages read the same table, so they are always
                // coloured alike.
                if (tab.TabPage == ultraTabPageControlFolgeartikel) foreach (DataRow row in tblFolgeartikel.Rows) bEintrag |= Ganzzahl(row[1]) > 0;
                if (tab.TabPage == ultraTabPageControlBeilagen) foreach (DataRow row in tblBeilagen.Rows) bEintrag |= Ganzzahl(row["ArtikelNr"]) > 0;
                if (tab.TabPage == ultraTabPageControlGleich) foreach (int i in iArrayGleichArtikel) bEintrag |= i > 0;
                if (tab.TabPage == ultraTabPageControlVorschTasten) foreach (int i in iArrayVorschTaste) bEintrag |= i > 0;
                if (tab.TabPage == ultraTabPageControlPauschalen) foreach (int i in iArrayPauschWG) bEintrag |= i > 0;
                if (tab.TabPage == ultraTabPageControlRezeptur1 || tab.TabPage == ultraTabPageControlRezeptur2) foreach (DataRow row in tblRezeptur.Rows) bEintrag |= Ganzzahl(row[0]) > 0;
                // Blue marks a tab with at least one non-zero entry; every other tab gets the
                // fixed default colour.
                tab.Appearance.ForeColor = bEintrag ? Color.Blue : Color.FromArgb(53, 79, 112);
            }
        }

        /// <summary>
        /// Karten mit Sparten und Untergruppen für die Auswahl der Kartenzuordnung.
        /// </summary>
        private void ultraGridKarten_refresh()
        {
            try
            {
                // Relations are removed before the tables, so the tables no longer take part in
                // any relation when they are cleared.
                _dsKarten.Relations.Clear();
                _dsKarten.Tables.Clear();
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT RTRIM(kakurz) AS KarteKurz, RTRIM(kabez) AS KarteBez FROM " + formOBROVIK.help.DB_NameEX_AR + "obvaro ORDER BY kakurz";
                // All three Fill calls use the same cmd object; only CommandText changes between
                // them, and each Fill uses the text current at that moment.
                _da.SelectCommand = cmd;
                _da.Fill(_dsKarten, "Karten");
                cmd.CommandText = "SELECT RTRIM(kakukurz) AS SparteKarteKurz, kakuindex AS SparteIndex, RTRIM(kakukurzbez) AS SparteKurz, RTRIM(kakubez) AS SparteBez FROM " + formOBROVIK.help.DB_NameEX_AR + "kakakusql WHERE kakuindexug = 0 ORDER BY kakuindex";
                _da.Fill(_dsKarten, "Sparten");
                cmd.CommandText = "SELECT RTRIM(kakukurz) AS UGKarteKurz, kakuindex AS UGIndex, RTRIM(kakukurzbez) AS UGKurz, RTRIM(kakubez) AS UGBez FROM " + formOBROVIK.help.DB_NameEX_AR + "kakakusql WHERE kakuindexug > 0 ORDER BY kakuindex";
                _da.Fill(_dsKarten, "Untergruppen");
                // Spalte 3 ist in beiden Tabellen die Kurzbezeichnung, die in tbKarte_n steht
                _dsKarten.Tables["Sparten"].Columns.Add("Frei", typeof(string)).SetOrdinal(0);
                // Untergruppen gets the same leading column, so column 3 is the short code in both
                // child tables.
                _dsKarten.Tables["Untergruppen"].Columns.Add("Frei", typeof(string)).SetOrdinal(0);
                // Links each card (Karten column 0) to its Sparten through the card short code,
                // now Sparten column 1. Passing false creates no constraints, so Sparten rows
                // without a matching card do not make the call fail.
                _dsKarten.Relations.Add("KartenZuSparten", _dsKarten.Tables["Karten"].Columns[0], _dsKarten.Tables["Sparten"].Columns[1], false);
                // Untergruppen are linked on the pair (card short code, index), which after the
                // shift is columns 1 and 2 in both tables.
                _dsKarten.Relations.Add("SpartenZuUntergruppen", new DataColumn[] { _dsKarten.Tables["Sparten"].Columns[1], _dsKarten.Tables["Sparten"].Columns[2] }, new DataColumn[] { _dsKarten.Tables["Untergruppen"].Columns[1], _dsKarten.Tables["Untergruppen"].Columns[2] }, false);
                // Binding the DataSet gives the grid three levels: band 0 holds cards, band 1
                // Sparten and band 2 Untergruppen.
                ultraGridKarten.DataSource = _dsKarten;
            }
            catch (PsqlException exc)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.obvaro, exc, MessageBoxButtons.OK);
            }
        }

        #endregion

        #region Ereignisse

        private void textBox_Enter(object sender, EventArgs e)
        {
            // Only plain TextBox senders get their text selected, and only while bAlreadyFocused
            // is false; this handler sets the flag and never clears it.
            SetLastInputTime();
            if (sender is TextBox && !bAlreadyFocused)
            {
                ((TextBox)sender).SelectAll();
                bAlreadyFocused = true;
            }
        }

        private void ulv_ItemActivating(object sender, ItemActivatingEventArgs e)
        {
            // Ein Klick hakt den Eintrag an oder ab, statt ihn nur zu markieren
            e.Cancel = true;
            // iULVcount counts clicks while the list has focus; ulv_Leave sets it back to 0.
            iULVcount++;
            e.Item.CheckState = e.Item.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        private void ulv_Leave(object sender, EventArgs e)
        {
            // Leaving the list starts the click count again at 0.
            iULVcount = 0;
        }

        /// <summary>
        /// "Alle / keine" (Eintrag ohne Schlüssel) hakt alle anderen an oder ab.
        /// </summary>
        private void AlleKeine(UltraListView ulv, ItemCheckStateChangedEventArgs e)
        {
            // The "all / none" entry is the only one without a Key; changes to any other entry
            // return here. Setting the other items raises this event again for each, but those
            // have keys and return at once, so no loop arises.
            if (e.Item.Key != null) return;
            foreach (UltraListViewItem item in ulv.Items)
                if (item.Key != null) item.CheckState = e.Item.CheckState;
        }

        private string ListeText(UltraListView ulv)
        {
            string sText = string.Empty;
            // Checked entries with a key are joined with ", ", for example "Mo, Di"; with none
            // checked the button reads "Auswählen".
            foreach (UltraListViewItem item in ulv.Items)
                if (item.Key != null && item.CheckState == CheckState.Checked) sText += (sText == string.Empty ? string.Empty : ", ") + item.Text;
            return sText == string.Empty ? "Auswählen" : sText;
        }

        /// <summary>
        /// Both lists share the all/none logic in AlleKeine.
        /// </summary>
        private void ulvRabatt_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e) { AlleKeine(ulvRabatt, e); }
        private void ulvWS_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e) { AlleKeine(ulvWS, e); }

        private void uDropDownBtnRabatt_ClosedUp(object sender, EventArgs e)
        {
            // The selection text is written back to the button when its drop-down closes.
            if (ulvRabatt != null) uDropDownBtnRabatt.Text = ListeText(ulvRabatt);
        }

        private void uDropDownBtnWS_ClosedUp(object sender, EventArgs e)
        {
            // The WS list writes its summary into uDropDownBtnBestWS.
            uDropDownBtnBestWS.Text = ListeText(ulvWS);
        }

        private void uDropDownBtnSperreTag_ClosedUp(object sender, EventArgs e)
        {
            uDropDownBtnSperreTag.Text = ListeText(ulvSperreTag);
        }

        private void ultraGridKarten_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid is set to a fixed size and made read-only: no new rows, no deletion, and a
            // cell click selects the whole row.
            ultraGridKarten.Size = new Size(350, 500);
            ultraGridKarten.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
            ultraGridKarten.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ultraGridKarten.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ultraGridKarten.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
        }

        /// <summary>
        /// Die gewählte Sparte oder Untergruppe kommt in das Kartenfeld, dessen Knopf aufgeklappt ist.
        /// </summary>
        private void ultraGridKarten_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // A row with children only opens or closes, so only rows without children can be
            // picked.
            if (e.Row.HasChild())
            {
                e.Row.Expanded = !e.Row.Expanded;
                return;
            }
            // Cards themselves (band 0) cannot be picked. iIndexKarten 0 means no card button has
            // been opened, so card field indexes start at 1.
            if (e.Row.Band.Index == 0 || iIndexKarten == 0) return;
            Control tb = ultraTabPageControlGrunddaten.Controls["tbKarte_" + iIndexKarten] ?? Feld("tbKarte_" + iIndexKarten);
            // Cell 3 is the short code column after the inserted "Frei" column, which is the same
            // value KartenFarben compares, so a picked code is shown as known.
            tb.Text = e.Row.Cells[3].Value.ToString();
            KartenFarben(iIndexKarten);
            ((UltraDropDownButton)(ultraTabPageControlGrunddaten.Controls["uDropDownBtnKarten_" + iIndexKarten] ?? Feld("uDropDownBtnKarten_" + iIndexKarten))).CloseUp();
        }

        private void ultraGridKarten_ClickCellButton(object sender, CellEventArgs e)
        {
            // Clicking a cell button is handled as a double-click on that button's row.
            ultraGridKarten_DoubleClickRow(sender, new DoubleClickRowEventArgs(e.Cell.Row, RowArea.Cell));
        }

        private void ultraGridKarten_KeyDown(object sender, KeyEventArgs e)
        {
            SetLastInputTime();
            // Enter on the active row picks it, just like a double-click.
            if (e.KeyCode == Keys.Enter && ultraGridKarten.ActiveRow != null)
                ultraGridKarten_DoubleClickRow(sender, new DoubleClickRowEventArgs(ultraGridKarten.ActiveRow, RowArea.Cell));
        }

        private void uDropDownBtnKarten_DroppingDown(object sender, CancelEventArgs e)
        {
            string sName = ((Control)sender).Name;
            // The field index comes from the name suffix, so "uDropDownBtnKarten_2" sets
            // iIndexKarten to 2; int.Parse requires a numeric suffix.
            iIndexKarten = int.Parse(sName.Substring(sName.LastIndexOf("_") + 1));
        }

        private void uDropDownBtnKarten_ClosedUp(object sender, EventArgs e)
        {
            // Passing true also collapses nested rows, so the grid opens collapsed the next time.
            ultraGridKarten.Rows.CollapseAll(true);
        }

        /// <summary>
        /// Die Artikelliste zeigt je nach Zweck nur passende Artikel (ultraGridArtikel_Filter).
        /// </summary>
        private void ArtikelAuswahl(object sender, enuObroVikDropDownType Typ)
        {
            // The sender becomes the current button, and the shared article popup is attached to
            // it.
            SetLastInputTime();
            uDropDownButton = (UltraDropDownButton)sender;
            uDropDownButton.PopupItemProvider = upccArtikel;
            iDropDownStatusAlt = iDropDownStatus;
            // The list is filtered again only when the purpose changes, so moving between two
            // recipe buttons keeps the current filter.
            iDropDownStatus = (int)Typ;
            if (iDropDownStatus != iDropDownStatusAlt) ultraGridArtikel_Filter();
        }

        /// <summary>
        /// Each button family passes its own purpose to the shared article picker.
        /// </summary>
        private void uDropDownBtnFolgeArt_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.Folgeartikel); }
        private void uDropDownBtnGleich_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.ArtikelAC); }
        private void uDropDownBtnBeil_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.Zubehoer); }
        private void uDropDownBtnVorschTaste_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.VorschaltTastenbilder); }
        private void uDropDownBtnVorschArt_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.Bonierungsartikel); }
        private void uDropDownBtnRezEKArt_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.Rezeptur); }
        private void uDropDownBtnBestWeArNr_Enter(object sender, EventArgs e) { ArtikelAuswahl(sender, enuObroVikDropDownType.Einkauf); }

        private void uDropDownBtn_DroppingDown(object sender, CancelEventArgs e)
        {
            // Aufklappen ohne vorheriges Enter (Klick) stellt den Knopf trotzdem ein
            if (sender != uDropDownButton)
            {
                string sName = ((Control)sender).Name;
                // The purpose is chosen by name prefix. Any name not listed, such as
                // uDropDownBtnBestWeArNr, falls through to Einkauf.
                enuObroVikDropDownType typ = sName.StartsWith("uDropDownBtnFolgeArt") ? enuObroVikDropDownType.Folgeartikel : sName.StartsWith("uDropDownBtnGleich") ? enuObroVikDropDownType.ArtikelAC :
                    sName.StartsWith("uDropDownBtnBeil") ? enuObroVikDropDownType.Zubehoer : sName.StartsWith("uDropDownBtnVorschTaste") ? enuObroVikDropDownType.VorschaltTastenbilder :
                    sName.StartsWith("uDropDownBtnVorschArt") ? enuObroVikDropDownType.Bonierungsartikel : sName.StartsWith("uDropDownBtnRezEKArt") ? enuObroVikDropDownType.Rezeptur : enuObroVikDropDownType.Einkauf;
                ArtikelAuswahl(sender, typ);
            }
        }

        /// <summary>
        /// Die Löschknöpfe der Listen (btnXxxDel_n) leeren Zeile n ihrer Liste.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // The row index is the number after the last underscore. The row's controls are looked
            // up on the button's parent page, so the button must sit on the same page as its row.
            SetLastInputTime();
            string sName = ((Control)sender).Name;
            int i = int.Parse(sName.Substring(sName.LastIndexOf("_") + 1));
            Control seite = ((Control)sender).Parent;
            if (sName.StartsWith("btnFolgeDel") || sName.StartsWith("btnFolgeArtDel"))
            {
                // Folgeartikel deletion zeroes both column 0 and the article in column 1, then
                // resets the quantity and the button.
                tblFolgeartikel.Rows[i][0] = 0;
                tblFolgeartikel.Rows[i][1] = 0;
                seite.Controls["xtbFolgeMenge_" + i].Text = string.Empty;
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)seite.Controls["uDropDownBtnFolgeArt_" + i], 0);
            }
            else if (sName.StartsWith("btnGleichDel"))
            {
                // Gleichartikel data lives in two parallel arrays, and both are zeroed for the
                // row.
                iArrayGleichArtikel[i] = 0;
                iArrayGleichMenge[i] = 0;
                seite.Controls["xtbGleichMenge_" + i].Text = string.Empty;
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)seite.Controls["uDropDownBtnGleich_" + i], 0);
            }
            else if (sName.StartsWith("btnBeilDel"))
            {
                // Only the article is cleared in the Beilagen row; the group text field is emptied
                // separately.
                tblBeilagen.Rows[i]["ArtikelNr"] = 0;
                seite.Controls["xtbBeilGruppe_" + i].Text = string.Empty;
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)seite.Controls["uDropDownBtnBeil_" + i], 0);
            }
            else if (sName.StartsWith("btnVorschDel"))
            {
                // A Vorschalt row has two parallel arrays and two buttons, and all four are reset.
                iArrayVorschTaste[i] = 0;
                iArrayVorschBon[i] = 0;
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)seite.Controls["uDropDownBtnVorschTaste_" + i], 0);
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)seite.Controls["uDropDownBtnVorschArt_" + i], 0);
            }
            else if (sName.StartsWith("btnRezDel"))
            {
                // Clearing column 0 is what makes TabForeColor and btnRezInfo_Click treat the
                // recipe line as empty.
                tblRezeptur.Rows[i][0] = 0;
                seite.Controls["xtbRezAbbuch_" + i].Text = string.Empty;
                ultraGridArtikel_Artikel_auswaehlen((UltraDropDownButton)seite.Controls["uDropDownBtnRezEKArt_" + i], 0);
            }
            else if (sName.StartsWith("btnPauschDel"))
            {
                // The Pauschal row resets its array entry, selects the first combo item and clears
                // the percentage.
                iArrayPauschWG[i] = 0;
                ((UltraComboEditor)seite.Controls["ucePauschWG_" + i]).SelectedIndex = 0;
                seite.Controls["xtbPauschProz_" + i].Text = string.Empty;
            }
            // Tab colours are recomputed because the deleted row may have been the page's last
            // entry.
            TabForeColor();
        }

        private void btnKondDel_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;
            int i = int.Parse(sName.Substring(sName.LastIndexOf("_") + 1));
            // The four date editors of the condition row are set to null, the day combo to its
            // first item, and the price is cleared.
            foreach (string s in new string[] { "uDateTimeKondBeginn_", "uDateTimeKondEnde_", "uDateTimeKondVon_", "uDateTimeKondBis_" })
                ((UltraDateTimeEditor)ultraTabPageControlKonditionen.Controls[s + i]).Value = null;
            ((UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).SelectedIndex = 0;
            ultraTabPageControlKonditionen.Controls["xtbKondPreis_" + i].Text = string.Empty;
        }

        private void btnLiefDel_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;
            int i = int.Parse(sName.Substring(sName.LastIndexOf("_") + 1));
            ((UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).SelectedIndex = 0;
            // Besides the supplier and price, the stored supplier article number is cleared and
            // the button colour is reset.
            ultraTabPageControlLieferanten.Controls["xtbLiefPreis_" + i].Text = string.Empty;
            sArrayArtNrLief[i] = string.Empty;
            uDropDownBtnLiefArtNr_Backcolor(i, string.Empty);
        }

        /// <summary>
        /// Die Artikelnummer des Lieferanten wird in einem kleinen Eingabefeld unter dem Knopf erfasst.
        /// </summary>
        private void btnLiefArtNrZuordnen_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;
            int i;
            // A non-numeric suffix or an index beyond sArrayArtNrLief is ignored.
            if (!int.TryParse(sName.Substring(sName.LastIndexOf("_") + 1), out i) || i >= sArrayArtNrLief.Length) return;
            if (panelArtNrLief == null)
            {
                // The panel and text box are created once and reused, so the Leave handler is
                // attached only one time.
                panelArtNrLief = new Panel();
                tbArtNrLief = new TextBox();
                tbArtNrLief.MaxLength = 20;
                tbArtNrLief.Dock = DockStyle.Fill;
                panelArtNrLief.Size = new Size(180, 26);
                panelArtNrLief.Controls.Add(tbArtNrLief);
                tbArtNrLief.Leave += delegate
                {
                    // The handler reads the target row from the panel's Tag, so Tag must hold the
                    // row index before the box can lose focus.
                    int k = (int)panelArtNrLief.Tag;
                    sArrayArtNrLief[k] = tbArtNrLief.Text.Trim();
                    uDropDownBtnLiefArtNr_Backcolor(k, sArrayArtNrLief[k]);
                    // Leaving the box saves the trimmed text, recolours that row's button and
                    // hides the panel.
                    panelArtNrLief.Visible = false;
                };
            }
            // Each opening records in Tag which row this edit belongs to.
            panelArtNrLief.Tag = i;
            tbArtNrLief.Text = sArrayArtNrLief[i] ?? string.Empty;
            ((Control)sender).Parent.Controls.Add(panelArtNrLief);
            // The panel is placed just under the button that opened it.
            panelArtNrLief.Location = new Point(((Control)sender).Left, ((Control)sender).Bottom);
            panelArtNrLief.Visible = true;
            // BringToFront puts it above neighbouring controls, and focusing the box makes its
            // Leave handler fire when the user moves on.
            panelArtNrLief.BringToFront();
            tbArtNrLief.Focus();
        }

        private void btnRezInfo_Click(object sender, EventArgs e)
        {
            string sName = ((Control)sender).Name;
            int i = int.Parse(sName.Substring(sName.LastIndexOf("_") + 1));
            // The article comes from the recipe table row; an empty line (0) shows nothing.
            int iArt = Ganzzahl(tblRezeptur.Rows[i][0]);
            if (iArt == 0) return;
            formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Artikel " + iArt + ": " + formOBROVIK.help.ArtikelInhaltInKlEinheiten(iArt) + " kleinste Einheiten je Einheit", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Kopiert die angezeigte Rezeptur auf die in uceRezRezepturKopieren gewählte (-1 = alle anderen).
        /// </summary>
        private void btnRezKopieren_Click(object sender, EventArgs e)
        {
            // Nothing is copied when no target is chosen, when the target value is -2, or for a
            // new article.
            if (uceRezRezepturKopieren.Value == null || Ganzzahl(uceRezRezepturKopieren.Value) == -2 || bNeuanlage) return;
            int iZiel = Ganzzahl(uceRezRezepturKopieren.Value);
            int iQuelle = iRezRezepturValue;
            // Walks every recipe in the combo and skips the source. A target of 0 or more copies
            // only to that recipe; a negative target (other than -2) copies to all others.
            // Example: source 0, target -1, items 0, 1, 2 saves to 1 and then to 2.
            foreach (ValueListItem item in uceRezRezeptur.Items)
            {
                int iRez = Ganzzahl(item.DataValue);
                if (iRez == iQuelle || (iZiel >= 0 && iRez != iZiel)) continue;
                // The shared field is switched to each target before Rezeptur_speichern runs.
                iRezRezepturValue = iRez;
                Rezeptur_speichern(iArtikelNr);
            }
            // The source is restored afterwards, so the displayed recipe stays selected.
            iRezRezepturValue = iQuelle;
        }

        private void uceRezRezeptur_ValueChanged(object sender, EventArgs e)
        {
            // While bUceRezRezepturValueChanged is false, value changes are ignored entirely.
            if (!bUceRezRezepturValueChanged) return;
            iRezRezepturValue = Ganzzahl(uceRezRezeptur.Value);
            // For a new article nothing is loaded from the database, but the tab colours are still
            // updated.
            if (!bNeuanlage) Felder_fuellen_Rezepturen();
            TabForeColor();
        }

        private void btnBestEingabeGramm_Click(object sender, EventArgs e)
        {
            // The dialog is created once, with this form passed in, and reused; iLager and
            // dblGramm are read after it closes.
            if (frmOBROVIKbestEingabeGramm == null) frmOBROVIKbestEingabeGramm = new formOBROVIKbestEingabeGramm(this);
            frmOBROVIKbestEingabeGramm.ShowDialog();
            // Das Gewicht kommt in das Grammfeld der Korrektur des gewählten Lagers
            if (frmOBROVIKbestEingabeGramm.iLager < 0 || frmOBROVIKbestEingabeGramm.iLager >= _form.iMaxLager) return;
            // A valid storage index selects the correction page by the same 10/20 split used for
            // stock.
            int i = frmOBROVIKbestEingabeGramm.iLager;
            tabCtrl_Korr = i < 10 ? ultraTabPageControlKorr1 : i < 20 ? ultraTabPageControlKorr2 : ultraTabPageControlKorr3;
            // The weight is written with the current culture's ToString and then reformatted by
            // the XTextBox.
            tabCtrl_Korr.Controls["xtbKorrGramm_" + i].Text = frmOBROVIKbestEingabeGramm.dblGramm.ToString();
            ((XTextBox.XTextBox)tabCtrl_Korr.Controls["xtbKorrGramm_" + i]).FormateXTextBox();
        }

        private void btnBestWeArNrInfo_Click(object sender, EventArgs e)
        {
            formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Wareneingänge dieses Einkaufsartikels werden auf den gewählten Artikel gebucht.", MessageBoxButtons.OK);
        }

        /// <summary>
        /// Zeigt die Verkaufsartikel, deren Rezeptur diesen Einkaufsartikel abbucht.
        /// </summary>
        private void btnBestZugVerkArt_Click(object sender, EventArgs e)
        {
            string sListe = string.Empty;
            try
            {
                cmd.Parameters.Clear();
                // Finds the distinct article numbers in kaarxsql whose recipe uses this article,
                // in ascending order, one per line.
                cmd.CommandText = "SELECT DISTINCT arxnr FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarxsql WHERE arxrezeptarnr = ? ORDER BY arxnr";
                cmd.Parameters.Add("arxrezeptarnr", PsqlDbType.Integer).Value = iArtikelNr;
                using (PsqlDataReader dr = cmd.ExecuteReader())
                    while (dr.Read()) sListe += dr.GetValue(0) + Environment.NewLine;
            }
            catch (PsqlException exc)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
                // After a database error only the error message is shown, not an empty result
                // list.
                return;
            }
            // An empty list produces the "Keine zugeordneten Verkaufsartikel" message instead of a
            // header with no lines.
            formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, sListe == string.Empty ? "Keine zugeordneten Verkaufsartikel" : "Zugeordnete Verkaufsartikel:" + Environment.NewLine + sListe, MessageBoxButtons.OK);
        }

        /// <summary>
        /// Pauschalen: der Prozentsatz je Warengruppe aus dem Anteil am Preis 1.
        /// </summary>
        private void btnPauschProzBerechnen_Click(object sender, EventArgs e)
        {
            // Price 1 is the base; a zero price ends the method before any division by zero.
            dblPreis1 = Zahl(groupBoxPreise.Controls["xtbPreis_1"].Text);
            if (dblPreis1 == 0d) return;
            for (int i = 0; i < _form.iMaxPauschalen; i++)
            {
                XTextBox.XTextBox xtb = (XTextBox.XTextBox)ultraTabPageControlPauschalen.Controls["xtbPauschProz_" + i];
                Control xtbBetrag = ultraTabPageControlPauschalen.Controls["xtbPauschBetrag_" + i];
                // Rows with no amount field or an amount of zero keep their current percentage.
                if (xtbBetrag == null || Zahl(xtbBetrag.Text) == 0d) continue;
                // Percentage = amount × 100 / price 1, rounded to two places with Math.Round's
                // default midpoint-to-even rule. Example: price 12, amount 3 gives 25; amount 1 on
                // price 3 gives 33.33.
                xtb.Text = Math.Round(Zahl(xtbBetrag.Text) * 100d / dblPreis1, 2).ToString();
                xtb.FormateXTextBox();
            }
        }

        private void btnEtikettenAusgabe_Click(object sender, EventArgs e)
        {
            // Labels print with the configured label file and printer.
            Ausgabe_Details(formOBROVIK.sEtikettenFileName, formOBROVIK.sEtikettenDruckerName);
        }

        private void btnProdInfoAusgabe_Click(object sender, EventArgs e)
        {
            // Product information passes no printer, so the report's own printer setting is kept.
            Ausgabe_Details(sFileName, null);
        }

        /// <summary>
        /// Druckt den Artikel über die Vorlage Datei (Etikett oder Produktinformation).
        /// </summary>
        private void Ausgabe_Details(string Datei, string Drucker)
        {
            // Backslashes are changed to the platform separator only for the existence check; Load
            // receives the path unchanged.
            if (string.IsNullOrEmpty(Datei) || !System.IO.File.Exists(Datei.Replace('\\', System.IO.Path.DirectorySeparatorChar)))
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Datei nicht vorhanden: " + Datei, MessageBoxButtons.OK);
                return;
            }
            // A new one-row table named "Artikel" is built on each call and registered as the
            // report's data.
            tblProduktInfo = new DataTable("Artikel");
            tblProduktInfo.Columns.Add("ArtikelNr", typeof(int));
            tblProduktInfo.Columns.Add("Bezeichnung", typeof(string));
            tblProduktInfo.Columns.Add("Preis", typeof(double));
            tblProduktInfo.Columns.Add("EAN", typeof(string));
            tblProduktInfo.Columns.Add("Produktinfo", typeof(string));
            string sInfo = string.Empty;
            // Texts of tbProdInfo_1, tbProdInfo_2, … are joined with spaces until the first
            // missing index, then trimmed.
            for (int i = 1; groupBoxProdInfo.Controls["tbProdInfo_" + i] != null; i++) sInfo += groupBoxProdInfo.Controls["tbProdInfo_" + i].Text + " ";
            tblProduktInfo.Rows.Add(Ganzzahl(xtbArtikelNr.Text), tbBezeichnung.Text, Zahl(groupBoxPreise.Controls["xtbPreis_1"].Text), xtbEAN1.Text, sInfo.Trim());
            rpt = new Stimulsoft.Report.StiReport();
            rpt.Load(Datei);
            rpt.RegData(tblProduktInfo);
            rpt.Render(false);
            // The printer is set after rendering and only when one is given.
            if (!string.IsNullOrEmpty(Drucker)) rpt.PrinterSettings.PrinterName = Drucker;
            rpt.Print(false);
        }

        private void uceFarbgruppen_AfterCloseUp(object sender, EventArgs e)
        {
            // The closed combo takes the back and fore colours of the selected item.
            if (uceFarbgruppen.SelectedItem == null) return;
            uceFarbgruppen.Appearance.BackColor = uceFarbgruppen.SelectedItem.Appearance.BackColor;
            uceFarbgruppen.Appearance.ForeColor = uceFarbgruppen.SelectedItem.Appearance.ForeColor;
        }

        private void uceEAN_ValueChanged(object sender, EventArgs e)
        {
            // The check-digit option is enabled only when the EAN setting is a positive value.
            ucbEAN_Pruefziffer.Enabled = uceEAN.Value != null && Ganzzahl(uceEAN.Value) > 0;
        }

        private void ucbEAN_Pruefziffer_CheckedChanged(object sender, EventArgs e) { SetLastInputTime(); }
        /// <summary>
        /// Label output is possible only while the label option is checked.
        /// </summary>
        private void ucbEtikette_CheckedChanged(object sender, EventArgs e) { btnEtikettenAusgabe.Enabled = ucbEtikette.Checked; }

        // "Umsatz neutral abziehen" und "nicht abziehen" schließen sich aus
        private void ucbUNabziehen_CheckedChanged(object sender, EventArgs e) { if (ucbUNabziehen.Checked) ucbUNnichtAbziehen.Checked = false; }
        /// <summary>
        /// Unchecking the partner raises its handler, but that handler acts only on checked, so the
        /// two cannot trigger each other in a loop.
        /// </summary>
        private void ucbUNnichtAbziehen_CheckedChanged(object sender, EventArgs e) { if (ucbUNnichtAbziehen.Checked) ucbUNabziehen.Checked = false; }

        // Vorschalttaste, Beilage und Menübestellung schließen sich aus
        private void ucbVorschalttaste_CheckedChanged(object sender, EventArgs e) { if (ucbVorschalttaste.Checked) { ucbBeilage.Checked = false; ucbMenubestellung.Checked = false; } }
        /// <summary>
        /// Of the three options, checking one clears the other two; unchecking changes nothing.
        /// </summary>
        private void ucbBeilage_CheckedChanged(object sender, EventArgs e) { if (ucbBeilage.Checked) { ucbVorschalttaste.Checked = false; ucbMenubestellung.Checked = false; } }
        private void ucbMenubestellung_CheckedChanged(object sender, EventArgs e) { if (ucbMenubestellung.Checked) { ucbVorschalttaste.Checked = false; ucbBeilage.Checked = false; } }

        private void ucbGutscheinPruefen_CheckedChanged(object sender, EventArgs e)
        {
            // The three voucher provider buttons are enabled while any of the three voucher
            // options is checked.
            rbGutscheinCasablanca.Enabled = rbGutscheinIncert.Enabled = rbGutscheinIntern.Enabled = ucbGutscheinPruefen.Checked || ucbGutscheinVK.Checked || ucbGutscheinStorno.Checked;
        }
        /// <summary>
        /// Sale and cancellation exclude each other; afterwards the provider buttons' enabled state
        /// is recomputed.
        /// </summary>
        private void ucbGutscheinVK_CheckedChanged(object sender, EventArgs e) { if (ucbGutscheinVK.Checked) ucbGutscheinStorno.Checked = false; ucbGutscheinPruefen_CheckedChanged(sender, e); }
        private void ucbGutscheinStorno_CheckedChanged(object sender, EventArgs e) { if (ucbGutscheinStorno.Checked) ucbGutscheinVK.Checked = false; ucbGutscheinPruefen_CheckedChanged(sender, e); }

        private void ucbRestmenge_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons follow the checkbox. When it is checked and the article-number
            // variant is not chosen, plain Restmenge is selected as the default; then the quantity
            // field state is updated.
            rbRestmenge.Enabled = rbRestmengeArtNr.Enabled = ucbRestmenge.Checked;
            if (ucbRestmenge.Checked && !rbRestmengeArtNr.Checked) rbRestmenge.Checked = true;
            rbRestmenge_CheckedChanged(sender, e);
        }
        /// <summary>
        /// The quantity field is editable only when the option is on and plain Restmenge is chosen.
        /// </summary>
        private void rbRestmenge_CheckedChanged(object sender, EventArgs e) { xtbRestmenge.Enabled = ucbRestmenge.Checked && rbRestmenge.Checked; }
        /// <summary>
        /// Article number and quantity are editable only when the option is on and the
        /// article-number variant is chosen.
        /// </summary>
        private void rbRestmengeArtNr_CheckedChanged(object sender, EventArgs e) { xtbRestmengeArtNr.Enabled = xtbRestmengeMenge.Enabled = ucbRestmenge.Checked && rbRestmengeArtNr.Checked; }

        private void ucbPreisebeneUmschalten_CheckedChanged(object sender, EventArgs e)
        {
            // The price level switch and its two sub-options are enabled only while the main
            // option is checked.
            ucePreisebeneUmschalten.Enabled = ucbPreisebeneUmschaltenBon.Enabled = ucbPreisebeneUmschaltenVerb.Enabled = ucbPreisebeneUmschalten.Checked;
        }

        private void ucbKorrIstBestGramm_CheckedChanged(object sender, EventArgs e)
        {
            // Gross weight, empty weight and unit count are enabled only while the gram-based
            // correction option is checked.
            xtbKorrGesamtGew.Enabled = xtbKorrLeerGew.Enabled = xtbKorrAnzEinh.Enabled = ucbKorrIstBestGramm.Checked;
        }

        /// <summary>
        /// Folgeartikel: "Kasse" und "Schank" schließen sich je Zeile aus.
        /// </summary>
        private void ucbFolgeArtKasse_Schank_CheckedChanged(object sender, EventArgs e)
        {
            // Only checking acts here; the partner is found by swapping the prefix and keeping the
            // index within the same parent, so ucbFolgeArtKasse_4 unchecks ucbFolgeArtSchank_4.
            UltraCheckEditor ucb = (UltraCheckEditor)sender;
            if (!ucb.Checked) return;
            string sIndex = ucb.Name.Substring(ucb.Name.LastIndexOf("_") + 1);
            string sAnderer = ucb.Name.StartsWith("ucbFolgeArtKasse") ? "ucbFolgeArtSchank_" : "ucbFolgeArtKasse_";
            UltraCheckEditor ucbAnderer = ucb.Parent.Controls[sAnderer + sIndex] as UltraCheckEditor;
            if (ucbAnderer != null) ucbAnderer.Checked = false;
        }

        #endregion
    }
}
