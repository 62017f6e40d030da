/*
 * Drives the article dropdown grid and the goods-entry form around it. Double-click, the cell
 * button and Enter all lead into ultraGridArtikel_DoubleClickRow. That handler checks whether the
 * current supplier is recorded on the article, can add it there while a lock is held, and then
 * hands the row to dictArtikel_Add. ultraGridArtikel_refresh loads tblArtikel from the database,
 * including the per-supplier flag column that the filter toggle works on. ResetControlsComplete
 * restores the whole form, calls ResetControlsPartially(false) and releases the lock kept in
 * sLockIndex. The key handlers move Enter through the input fields in a fixed order that ends in
 * btnEintragen_Click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Pervasive.Data.SqlClient;
using kalog;
using kalock;

namespace TELDANIA
{
    public partial class formTELDANIA : System.Windows.Forms.Form
    {

        //ARTIKEL
        private void ultraGridArtikel_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Rows with a negative index, such as the filter row, are not article rows, so nothing
            // is selected for them.
            if (e.Row.Index < 0) return;

            // Cells 0, 1 and 2 are Nr, Bezeichnung and WG, in the column order of the SELECT built
            // in ultraGridArtikel_refresh; reordering that query shifts these positions.
            iArtikelNr = Convert.ToInt32(e.Row.Cells[0].Value);
            // The button text takes the form "number - description".
            // uDropDownBtnArtikel_DroppingDown parses that form back to scroll the grid to the
            // chosen article.
            uDropDownBtnArtikel.Text = e.Row.Cells[0].Value + " - " + e.Row.Cells[1].Value;
            uDropDownBtnArtikel.CloseUp();
            tbArtikelNr.Text = string.Empty;

            // Set whenever the supplier is not, or could not be, recorded on the article; the
            // entry is then added with supplier number 0.
            bool bFehler = false;

            //Steht der Lieferant im Artikel?
            if (!Convert.ToBoolean(e.Row.Cells["DieserLieferant"].Value))
            {
                // Only reached when the DieserLieferant flag computed by the query is false for
                // the current supplier.
                DialogResult res = help.log.Show_MessageBox(clsKalog.enumTabellen.SQLWarenEingang,
                    "Lieferant " + Lieferant.LieferantNr + " ist bei diesem Artikel nicht eingetragen. \nJetzt eintragen?",
                    MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    // The supplier is written only while the ARAR lock on this article number is
                    // held. If the lock cannot be taken, nothing is written and the row is treated
                    // as an error.
                    if (help.kalock.Try_insert_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.ARAR, true, clsKalog.enumTabellen.SQLWarenEingang))
                    {
                        // The purchase price passed along comes from help.EK_Preis_1_Lieferant for
                        // this article with -1 as second argument.
                        if (help.LieferantBeiArtikelEintragen(iArtikelNr, Lieferant.LieferantNr, help.EK_Preis_1_Lieferant(iArtikelNr, -1)))
                        {
                            // Updating the cell locally saves a reload. RefreshFilters then
                            // re-evaluates the row against an active DieserLieferant filter.
                            e.Row.Cells["DieserLieferant"].SetValue(true, false);
                            e.Row.RefreshFilters();
                        }
                        else
                        {
                            bFehler = true;
                        }

                        //lock entfernen
                        help.kalock.Delete_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.ARAR);
                    }
                    else
                    {
                        bFehler = true;
                    }
                }
                else
                {
                    bFehler = true;
                }
            }

            // Example: supplier 1234 is missing, the user answers No, so 0 is passed; if the user
            // answers Yes and the insert succeeds, 1234 is passed, unless Wareneingang runs as
            // external rebooking, which passes 0. When dictArtikel_Add returns false, only the
            // article-related fields are cleared.
            if (!dictArtikel_Add(iArtikelNr,
                                 Convert.ToInt32(e.Row.Cells[2].Value),
                                 bFehler ? 0 : (bWareneingang && rbUmbuExtern.Checked ? 0 : Lieferant.LieferantNr),
                                 Convert.ToInt32(uceLager.Value),
                                 true,
                                 Convert.ToInt32(e.Row.Cells["BuchungArNr"].Value),
                                 e.Row.Cells["ArtikelNrLief"].Value.ToString()))
                ResetControlsPartially(true);

        }

        private void ultraGridArtikel_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Reuses the double-click path by building its event arguments from the clicked cell's
            // row.
            ultraGridArtikel_DoubleClickRow(ultraGridArtikel, new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(e.Cell.Row, RowArea.Cells));
        }

        private void ultraGridArtikel_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter; it selects the active row just as a double-click would.
            if (e.KeyValue == 13 && ultraGridArtikel.ActiveRow != null)
            {
                ultraGridArtikel_DoubleClickRow(new object(), new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(ultraGridArtikel.ActiveRow, Infragistics.Win.UltraWinGrid.RowArea.Cells));
            }
            // Key value 40 is Down arrow. Pressing it while the filter row (index -1) is active
            // jumps to the second visible row, the one after the filter row.
            if(e.KeyValue == 40 && ultraGridArtikel.ActiveRow != null && ultraGridArtikel.ActiveRow.Index == -1 && ultraGridArtikel.Rows.VisibleRowCount > 1)
            {
                ultraGridArtikel.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                // Marking the key handled stops the grid from also processing the Down arrow and
                // moving a second time.
                e.Handled = true;
            }
        }

        private void ultraGridArtikel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                Point point = new Point(e.X, e.Y);

                // Hit-tests the click position to find the cell under the mouse, if there is one.
                UIElement elem = ((UltraGrid)sender).DisplayLayout.UIElement.ElementFromPoint(point);
                UltraGridCell ultragridCell = elem.GetContext(typeof(UltraGridCell)) as UltraGridCell;

                if (ultragridCell != null)
                {
                    // The context menu opens only for top-level data rows; the filter row and
                    // child-band rows are ignored.
                    if (ultragridCell.Row.Index >= 0 && !ultragridCell.Row.HasParent())
                    {
                        ultragridCell.Row.Activate();
                        contextMenuArtikel.Show(ultraGridArtikel, point);
                    }
                }
            }
        }

        /// <summary>
        /// The DieserLieferant filter works as a toggle rather than a normal filter. The requested
        /// change is cancelled, and the column then alternates between showing only rows flagged
        /// true and showing all rows.
        /// </summary>
        private void ultraGridArtikel_BeforeRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.BeforeRowFilterChangedEventArgs e)
        {
            if (e.NewColumnFilter.Column.Key == "DieserLieferant")
            {
                e.Cancel = true;

                if (ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters["DieserLieferant"].FilterConditions.Count == 0)
                    ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters["DieserLieferant"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                else
                    ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters["DieserLieferant"].FilterConditions.Clear();

                // After toggling, focus goes back to the Bezeichnung filter cell in edit mode so
                // the user can keep typing a search.
                ultraGridArtikel.ActiveCell = ultraGridArtikel.Rows.FilterRow.Cells["Bezeichnung"];
                ultraGridArtikel.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }
        }

        private void ultraGridArtikel_refresh(bool DieserLieferantFilterSetzen)
        {

            try
            {
                // Bezeichnung falls back to arbez when arbezlang is empty. WG is taken from the
                // kaarxsql row with arxzeilennr = 1.
                sSQL = "SELECT a.arnr AS Nr, CASE a.arbezlang WHEN '' THEN RTRIM(a.arbez) ELSE RTRIM(a.arbezlang) END AS Bezeichnung, (SELECT arxwgnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = a.arnr AND arxzeilennr = 1) AS WG, ";
                // During internal or external rebooking in Wareneingang mode every article is
                // flagged true, so the supplier toggle never hides rows. Otherwise the flag is 1
                // only if kaarxsql has a row linking the article to the current supplier.
                if (bWareneingang && (rbUmbuIntern.Checked || rbUmbuExtern.Checked))
                    sSQL += "CAST(1 AS BIT) ";
                else
                    sSQL += "CAST(CASE WHEN a.arnr IN (SELECT arxnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = a.arnr AND arxlinr = " + Lieferant.LieferantNr + ") THEN 1 ELSE 0 END AS BIT) ";
                // ArtikelNrLief is the first matching kaarxsql row for this supplier, or empty.
                // Stock values come from kaarlasql for the selected warehouse through a LEFT JOIN,
                // so articles without a stock row still appear. BuchungArBez comes from a
                // self-join on arwearnr. Only articles with areinkauf = 1 and arinaktiv = 0 are
                // listed, sorted by number.
                sSQL += "AS DieserLieferant, a.arean_a AS EAN_1, a.arean_b AS EAN_2, a.arean_c AS EAN_3, " +
                    "a.arean_d AS EAN_4, a.arean_e AS EAN_5, a.arean_f AS EAN_6, a.arean_g AS EAN_7, a.arean_h AS EAN_8, a.arean_i AS EAN_9, a.arean_j AS EAN_10, " +
                    "a.arean_k AS EAN_11, a.arean_l AS EAN_12, a.arean_m AS EAN_13, a.arean_n AS EAN_14, a.arean_o AS EAN_15, a.arean_p AS EAN_16, " +
                    "a.arean_q AS EAN_17, a.arean_r AS EAN_18, a.arean_s AS EAN_19, a.arean_t AS EAN_20, (SELECT TOP 1 ISNULL(RTRIM(arxliarnr),'') FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = a.arnr AND arxlinr = " + Lieferant.LieferantNr + ") AS ArtikelNrLief, " +
                    "arlabestinkle AS BestInKle, arlamindinkle AS MindInKle, arlasollinkle AS SollInKle, a.arwearnr AS BuchungArNr, ISNULL(RTRIM(b.arbez),'') AS BuchungArBez, 'OK' AS OK " +
                                "FROM " + help.DB_NameEX_AR + "obrovik a LEFT JOIN " + help.DB_NameEX_AR + "obrovik b ON a.arwearnr = b.arnr " +
                                "LEFT JOIN " + help.DB_NameEX_AR + "kaarlasql ON a.arnr = arlanr AND arlalagernr = " + uceLager.Value +
                                " WHERE a.areinkauf = 1 AND a.arinaktiv = 0 ORDER by a.arnr";
                cmd.CommandText = sSQL;
                // cmd is shared, so parameters left by earlier commands are removed before this
                // unparameterized query runs.
                cmd.Parameters.Clear();
                _da.SelectCommand = cmd;
                // The existing table is emptied and refilled rather than replaced, so the grid
                // stays bound to the same DataTable object.
                if (tblArtikel == null)
                    tblArtikel = new DataTable();
                else
                    tblArtikel.Clear();
                _da.Fill(tblArtikel);
                ultraGridArtikel.DataSource = tblArtikel;
                // The height grows 22 pixels per row on top of 50 and is capped at 500. For
                // example, 10 rows give 270, and 25 rows would give 600, which is cut to 500.
                ultraGridArtikel.Height = 50;
                ultraGridArtikel.Height += ultraGridArtikel.Rows.Count * 22;
                if (ultraGridArtikel.Height > 500) ultraGridArtikel.Height = 500;

                // Lets the caller start with only the current supplier's articles visible.
                // Clearing first prevents a duplicate condition.
                if (DieserLieferantFilterSetzen)
                {
                    ultraGridArtikel.Rows.ColumnFilters["DieserLieferant"].FilterConditions.Clear();
                    ultraGridArtikel.Rows.ColumnFilters["DieserLieferant"].FilterConditions.Add(FilterComparisionOperator.Equals, true);
                }
            }
            catch (PsqlException ex)
            {
                // The splash screen is closed before the error dialog so the dialog is not left
                // behind it.
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.SQLWarenEingang, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.SQLWarenEingang, ex, MessageBoxButtons.OK);
            }
        }

        private void upccArtikel_Opened(object sender, EventArgs e)
        {
            // The flag is reset to true after every opening. Setting it to false therefore skips
            // moving focus to the filter cell for the next opening only.
            if (bArtikelSetFocusToBezeichnungFilter)
            {
                ultraGridArtikel.Focus();
                ultraGridArtikel.ActiveCell = ultraGridArtikel.Rows.FilterRow.Cells["Bezeichnung"];
                ultraGridArtikel.PerformAction(UltraGridAction.EnterEditMode, false, false);
            }

            bArtikelSetFocusToBezeichnungFilter = true;
        }

        private void uDropDownBtnArtikel_DroppingDown(object sender, CancelEventArgs e)
        {
            // "Artikel" is the placeholder that ResetControlsPartially writes. Any other text is
            // expected to start with the article number followed by " - ".
            if (uDropDownBtnArtikel.Text != "Artikel")
            {
                try
                {
                    // If the text has no " - ", IndexOf gives -1 and Substring throws. The empty
                    // catch then leaves the scroll position unchanged.
                    int ArtikelNr = int.Parse(uDropDownBtnArtikel.Text.Substring(0, uDropDownBtnArtikel.Text.IndexOf(" - ")));
                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        if (Convert.ToInt32(row.Cells["Nr"].Value) == ArtikelNr)
                        {
                            // Scrolls the grid so the selected article sits at the top when the
                            // dropdown opens.
                            ultraGridArtikel.ActiveRowScrollRegion.FirstRow = row;
                            break;
                        }
                    }
                }
                catch 
                { 
                }

            }
        }

        //LIEFERANT
        private void btnLiefOK_Click(object sender, EventArgs e)
        {
            // Empty or non-numeric text matches no supplier; supplier number 0 is ignored.
            int iLiefNr;
            bool bZahl = int.TryParse(xtbLiefNr.Text, out iLiefNr);
            if (bZahl && iLiefNr == 0) return;

            // Searches the supplier grid linearly. The first row with a matching number is handled
            // exactly as a double-click on it.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGridLief.Rows)
            {
                if (bZahl && Convert.ToInt32(row.Cells["Nr"].Value) == iLiefNr)
                {
                    row.Activate();
                    ultraGridLief_DoubleClickRow(ultraGridLief, new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(row, Infragistics.Win.UltraWinGrid.RowArea.Cells));
                    xtbLiefNr.Text = string.Empty;
                    xtbLiefNr.FormateXTextBox();
                    return;
                }

            }

            // Reached when no row matched, which includes non-numeric input.
            help.log.Show_MessageBox(clsKalog.enumTabellen.SQLWarenEingang, "Lieferant existiert nicht", MessageBoxButtons.OK);
            xtbLiefNr.Text = string.Empty;
            xtbLiefNr.FormateXTextBox();
            xtbLiefNr.Focus();
        }

        //ARTIKEL KLASSE 
        private void ArtikelAnzeigen(int ArtikelNr)
        {
            // Packaging fields are shown only for articles with more than 0 units per package. For
            // example, 12 gives the caption "Gebinde à 12".
            ulblGebinde.Visible = dictArtikel[ArtikelNr].EinhProGebinde > 0;
            xtbGebinde.Visible = ulblGebinde.Visible;
            if(ulblGebinde.Visible) ulblGebinde.Text = "Gebinde à " + dictArtikel[ArtikelNr].EinhProGebinde;
            ulblME.Text = dictArtikel[ArtikelNr].Mengeneinheit;
            ulblInhalt.Text = string.Format("{0:#,0.000}", dictArtikel[ArtikelNr].Inhalt) + " " + dictArtikel[ArtikelNr].EinheitInhalt;
            ulblEKP.Text = string.Format("{0:#,0.000}", dictArtikel[ArtikelNr].EK_Preis);
            ulblVKP.Text = string.Format("{0:#,0.00}", dictArtikel[ArtikelNr].VK_Preis_1);
            xtbSteuerProz.Text = dictArtikel[ArtikelNr].MwSt_Prozent.ToString();
            xtbSteuerProz.FormateXTextBox();

            // The package labels are cleared first and filled only for non-zero counts, so a zero
            // count leaves them blank. The unit and open-amount labels are always filled below.
            ulblBestGeb.Text = string.Empty;
            ulblMindBestGeb.Text = string.Empty;
            ulblSollBestGeb.Text = string.Empty;
            ulblBestEinh.Text = string.Empty;
            ulblMindBestEinh.Text = string.Empty;
            ulblSollBestEinh.Text = string.Empty;
            ulblBestOffen.Text = string.Empty;
            ulblMindBestOffen.Text = string.Empty;
            ulblSollBestOffen.Text = string.Empty;

            if (dictArtikel[ArtikelNr].BestGebinde != 0)
                ulblBestGeb.Text = dictArtikel[ArtikelNr].BestGebinde + " Geb. à " + dictArtikel[ArtikelNr].EinhProGebinde;
            if (dictArtikel[ArtikelNr].MindBestGebinde != 0)
                ulblMindBestGeb.Text = dictArtikel[ArtikelNr].MindBestGebinde + " Geb. à " + dictArtikel[ArtikelNr].EinhProGebinde;
            if (dictArtikel[ArtikelNr].SollBestGebinde != 0)
                ulblSollBestGeb.Text = dictArtikel[ArtikelNr].SollBestGebinde + " Geb. à " + dictArtikel[ArtikelNr].EinhProGebinde;

            ulblBestEinh.Text = dictArtikel[ArtikelNr].BestEinheiten + " " + dictArtikel[ArtikelNr].Mengeneinheit;
            ulblMindBestEinh.Text = dictArtikel[ArtikelNr].MindBestEinheiten + " " + dictArtikel[ArtikelNr].Mengeneinheit;
            ulblSollBestEinh.Text = dictArtikel[ArtikelNr].SollBestEinheiten + " " + dictArtikel[ArtikelNr].Mengeneinheit;

            ulblBestOffen.Text = dictArtikel[ArtikelNr].BestOffen.ToString("#,0.000") + " " + dictArtikel[ArtikelNr].EinheitOffen;
            ulblMindBestOffen.Text = dictArtikel[ArtikelNr].MindBestOffen.ToString("#,0.000") + " " + dictArtikel[ArtikelNr].EinheitOffen;
            ulblSollBestOffen.Text = dictArtikel[ArtikelNr].SollBestOffen.ToString("#,0.000") + " " + dictArtikel[ArtikelNr].EinheitOffen;

            ulblArWeArnr.Text = "Buchung erfolgt auf Artikel " + Environment.NewLine + dictArtikel[ArtikelNr].ArtikelNr_Buchung + " - " + dictArtikel[ArtikelNr].ArtikelBez_Buchung +
                Environment.NewLine + "ME: " + dictArtikel[ArtikelNr].Mengeneinheit_Buchung + Environment.NewLine + "Inhalt: " + dictArtikel[ArtikelNr].Inhalt_Buchung +
                " " + dictArtikel[ArtikelNr].EinheitInhalt_Buchung;

            // The booking-article label and info button appear only when the article books to
            // another article number greater than 0.
            ulblArWeArnr.Visible = dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0;
            btnArWeArnrInfo.Visible = dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0;

            // Focus goes to the first visible quantity field: the package count if packaging
            // applies, otherwise the unit count.
            if (xtbGebinde.Visible)
            {
                xtbGebinde.Focus();
                xtbGebinde.SelectAll();
            }
            else
            {
                xtbEinheiten.Focus();
                xtbEinheiten.SelectAll();
            }
        }

        // OBERFLÄCHEN-SETTINGS
        #region "Oberfläche-Settings"

        private void ResetControlsComplete()
        {
            // Nothing is reset before tblArtikel exists, which only happens after
            // ultraGridArtikel_refresh has run.
            if (tblArtikel == null) return;

            // Unchecked before the partial reset because ResetControlsPartially keeps the discount
            // field while this box is checked.
            ucbRabMerken.Checked = false;
            ResetControlsPartially(false);

            // Releases the ARWA lock kept under sLockIndex and empties the key so it is not
            // released twice.
            if (sLockIndex != string.Empty)
            {
                help.kalock.Delete_lock(sLockIndex, clsKalock.enumTabellen.ARWA);
                sLockIndex = string.Empty;
            }

            btnRgUebersicht.Enabled = true;
            btnRgLoeschen.Enabled = false;
            // The business selector stays disabled only for external rebooking in Wareneingang
            // mode.
            uceBetrieb.Enabled = !bWareneingang || !rbUmbuExtern.Checked;
            btnWE_Neu.Enabled = true;
            groupBoxWE.Enabled = true;
            tblArtikel.Clear();
            tblWE.Clear();
            dictArtikel.Clear();
            ultraGridLief.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();
            ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters.ClearAllFilters();

            rbWE.Enabled = true;
            rbUmbuIntern.Enabled = true;
            uceLagerUmbuVon.Enabled = rbUmbuIntern.Checked;
            uceLagerUmbuAuf.Enabled = rbUmbuIntern.Checked;
            // External rebooking is available only in Wareneingang mode together with
            // bFilialverwaltung.
            rbUmbuExtern.Enabled = bWareneingang && bFilialverwaltung;
            uceUmbuBetrieb.Enabled = rbUmbuExtern.Checked;

            groupBoxWE.Visible = false;

            udtDatum.Enabled = true;
            xtbLiefNr.Enabled = true;
            btnLiefOK.Enabled = true;
            uDropDownBtnLief.Enabled = true;
            Lieferant.ResetLieferant();
            btnImportLS.Enabled = false;
            btnUmbuRgUebernehmen.Enabled = false;
            btnWE_Abbrechen.Enabled = false;
            btnSwitch.Enabled = true;
            btnStatistik.Enabled = true;
            btnBestellungUbernehmen.Enabled = false;
            xtbRgNr.Text = string.Empty;
            xtbRgNr.FormateXTextBox();
            tbText.Text = string.Empty;
            // The new-document button's caption depends on the mode: goods receipt, rebooking, or
            // order.
            if (bWareneingang)
            {
                if (rbWE.Checked)
                    btnWE_Neu.Text = "Neuer Wareneingang";
                else
                    btnWE_Neu.Text = "Neue Umbuchung";
                uceLager.Enabled = bLagerAuswahl;
            }
            else
            {
                btnWE_Neu.Text = "Neue Bestellung";
                btnBestellvorschlag.Enabled = false;
            }

            btnWE_Neu.ForeColor = System.Drawing.Color.FromArgb(53, 79, 112);

            ucbSpeichernAusgabe.Visible = true;

            // The stored document numbers are zeroed, and the rebooking-invoice and order-takeover
            // values are cleared.
            i64BelegNr = 0;
            iBelegWSNR = 0;

            bUmbuEingangsRgUebern = false;
            i64UmbuEingangsRgUebernNr = 0;
            sUmbuEingangsRgUebernDatum = string.Empty;

            i64BestellUebernBelegNr = 0;
            iBestellUebernBetriebNr = 0;
            iBestellUebernDatumYYMMDD = 0;

            RgNettoSteuerBruttoReset();
            ulblGesamtNeu.Visible = false;
            ulblGesamtNeuInfo.Visible = false;
            ulblGesamtNeuNettoText.Visible = false;
            ulblGesamtNeuSteuerText.Visible = false;
            ulblGesamtNeuBruttoText.Visible = false;
            ulblRgNettoNeu.Visible = false;
            ulblRgSteuerNeu.Visible = false;
            ulblRgBruttoNeu.Visible = false;

            bEditWE = false;
            bImportLS = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelNrLief"].Hidden = true;
            // Array.Clear empties the entries but keeps the array and its length.
            if (sArrayLieferscheinZeilen != null) Array.Clear(sArrayLieferscheinZeilen, 0, sArrayLieferscheinZeilen.Length);
            ulblInfoArtikelBez.Visible = false;

            ucbSpeichernEtiketten.Checked = false;

            xtbLiefNr.Focus();
        }

        /// <summary>
        /// NurArtikel true keeps the header fields, such as date, supplier and warehouse, and
        /// clears only the fields of the current article line.
        /// </summary>
        private void ResetControlsPartially(bool NurArtikel)
        {
            // Nur ein Artikel wurde neue eingegeben, also nur die Artikelbezogenen Felder 
            // clearen
            if (!NurArtikel)
            {
                udtDatum.DateTime = DateTime.Today;
                ulblBelegNr.Text = string.Empty;
                udtFaelligkeit.Value = null;
                uceLager.SelectedIndex = 0;
                uceLagerUmbuVon.SelectedIndex = 0;
                uceLagerUmbuAuf.SelectedIndex = 0;
                uceZA.SelectedIndex = 0;
                ucbBezahlt.Checked = false;
                udtBezahlt.Value = null;
                uDropDownBtnLief.Text = "Lieferant";
                // The first supplier row is made active again, provided the grid has any rows.
                if (ultraGridLief.Rows.Count > 0) ultraGridLief.ActiveRow = ultraGridLief.Rows[0];
            }

            // Clears the working quantity and amount fields of the current article line.
            iArtikelNr = 0;
            dblKlEinh = 0;
            iGebinde = 0;
            iEinhGanz = 0;
            dblOffen = 0;
            dblEinhDec = 0;
            dblAnteile = 0;
            dblNetto = 0;
            dblSteuer = 0;
            dblBrutto = 0;
            bEtikettenGedruckt = false;
            uDropDownBtnArtikel.Text = "Artikel";
            ulblGebinde.Text = "Gebinde à";
            xtbGebinde.Text = string.Empty;
            xtbGebinde.FormateXTextBox();
            xtbEinheiten.Text = string.Empty;
            xtbEinheiten.FormateXTextBox();
            xtbGesamtNetto.Text = string.Empty;
            xtbGesamtNetto.FormateXTextBox();
            // With ucbRabMerken checked, the discount percentage carries over to the next article.
            if (!ucbRabMerken.Checked)
            {
                xtbRabattProz.Text = string.Empty;
                xtbRabattProz.FormateXTextBox();
            }
            xtbSteuerProz.Text = string.Empty;
            xtbSteuerProz.FormateXTextBox();
            ulblSteuer.Text = string.Empty;
            ulblEinzelpreis.Text = string.Empty;
            ulblGesamtBrutto.Text = string.Empty;
            ulblME.Text = string.Empty;
            ulblInhalt.Text = string.Empty;
            ulblEKP.Text = string.Empty;
            ulblVKP.Text = string.Empty;
            ulblBestGeb.Text = string.Empty;
            ulblBestEinh.Text = string.Empty;
            ulblBestOffen.Text = string.Empty;
            ulblMindBestGeb.Text = string.Empty;
            ulblMindBestEinh.Text = string.Empty;
            ulblMindBestOffen.Text = string.Empty;
            ulblSollBestGeb.Text = string.Empty;
            ulblSollBestEinh.Text = string.Empty;
            ulblSollBestOffen.Text = string.Empty;

            // Leaves row editing mode and makes the entry grid available again.
            bEditRow = false;
            ultraGrid1.Enabled = true;
            bUltraGridDoubleClick = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelBez"].CellActivation = Activation.AllowEdit;
            ulblArWeArnr.Visible = false;
            btnArWeArnrInfo.Visible = false;
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                // Enter in the supplier or article number box acts like the matching OK button.
                if (sender == xtbLiefNr)
                {
                    btnLiefOK_Click(btnLiefOK, new EventArgs());
                }
                else if (sender == tbArtikelNr)
                {
                    btnArtikelOK_Click(btnArtikelOK, new EventArgs());
                }
                else if (sender == xtbGebinde)
                {
                    // Each quantity field runs textBox_Leave on its value first, then hands focus
                    // on in the order Gebinde, Einheiten, GesamtNetto, RabattProz.
                    textBox_Leave(sender, new EventArgs());
                    if (sender is XTextBox.XTextBox) ((XTextBox.XTextBox)sender).FormateXTextBox();
                    xtbEinheiten.Focus();
                    xtbEinheiten.SelectAll();
                }
                else if (sender == xtbEinheiten)
                {
                    textBox_Leave(sender, new EventArgs());
                    if (sender is XTextBox.XTextBox) ((XTextBox.XTextBox)sender).FormateXTextBox();
                    xtbGesamtNetto.Focus();
                    xtbGesamtNetto.SelectAll();
                }
                else if (sender == xtbGesamtNetto)
                {
                    textBox_Leave(sender, new EventArgs());
                    if (sender is XTextBox.XTextBox) ((XTextBox.XTextBox)sender).FormateXTextBox();
                    xtbRabattProz.Focus();
                    xtbRabattProz.SelectAll();
                }
                else if (sender == xtbRabattProz || sender == xtbSteuerProz)
                {
                    // Enter in the discount or tax field finishes the line by calling
                    // btnEintragen_Click.
                    textBox_Leave(sender, new EventArgs());
                    if (sender is XTextBox.XTextBox) ((XTextBox.XTextBox)sender).FormateXTextBox();
                    btnEintragen_Click(btnEintragen, new EventArgs());
                }
            }
        }

        private void udtDatum_ValueChanged(object sender, EventArgs e)
        {
            // While uceZA has the value "BA", the due date and the paid date follow the document
            // date.
            if (uceZA.Value.ToString() == "BA")
            {
                udtFaelligkeit.DateTime = udtDatum.DateTime;
                udtBezahlt.DateTime = udtDatum.DateTime;
            }
        }

        private void uceZA_ValueChanged(object sender, EventArgs e)
        {
            // Choosing "BA" also ticks the paid box and moves focus to the due date.
            if (uceZA.Value.ToString() == "BA")
            {
                udtFaelligkeit.DateTime = udtDatum.DateTime;
                ucbBezahlt.Checked = true;
                udtBezahlt.DateTime = udtDatum.DateTime;
                udtFaelligkeit.Focus();
            }
        }


        #endregion

    }
}
