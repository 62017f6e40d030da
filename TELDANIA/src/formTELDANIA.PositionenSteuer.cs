/*
 * Event handlers and helpers for the position grid of a goods receipt or stock transfer. They
 * delete, merge and re-edit rows, keep the invoice totals current, compute tax and gross amounts
 * for the row being entered, and switch labels and enabled states between receipt and transfer
 * modes. Deleting or merging rows renumbers the "Sort" column, so rows stay numbered from 1
 * without gaps. Re-editing a row loads it into the entry fields, disables the grid and turns the
 * delete button into a cancel button. The next click on that button takes the cancel branch. The
 * amount helpers share the form fields dblNetto, dblSteuer, dblAnteile, iArtikelNr and dictArtikel
 * with the rest of the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OBROVIK;

namespace TELDANIA
{
    public partial class formTELDANIA
    {

        private void btnZeileLoeschen_Click(object sender, EventArgs e)
        {
            // The button's caption selects its mode: "Zeile löschen" deletes the active row, and
            // any other caption means a row edit is in progress and gets cancelled.
            if (btnZeileLoeschen.Text == "Zeile löschen")
            {  
                int row;
                try
                {
                    // With no active row, ActiveRow is null and reading Index throws, so the catch
                    // below shows the "select a row" message instead.
                    row = ultraGrid1.ActiveRow.Index;
                    if (row < 0)
                        return;
                    else { };
                }
                catch
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.WESQL, "Bitte eine Zeile auswählen", MessageBoxButtons.OK);
                    return;
                }

                // The deleted row's Sort value is kept so the rows after it can move up one place
                // once it is gone.
                int sort = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["Sort"].Value);
                
                result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.WESQL,
                    "\"" + ultraGrid1.Rows[row].Cells["ArtikelNr"].Value + " - " + 
                    ultraGrid1.Rows[row].Cells["ArtikelBez"].Value + "\" löschen?",
                    MessageBoxButtons.YesNo);
                if (result == DialogResult.No)
                    return;

                // Passing false deletes without the grid's own confirmation, because the question
                // above has already been asked.
                ultraGrid1.ActiveRow.Delete(false);
                // Totals are recalculated before renumbering, because they depend only on the
                // remaining rows' amounts.
                RgNettoSteuerBruttoAktualisieren();
                // Sortierung nachziehen
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    // Example: deleting Sort 3 from rows 1..5 turns 4 and 5 into 3 and 4, leaving
                    // no gap.
                    if (Convert.ToInt32(r.Cells["Sort"].Value) >
                            sort)
                        r.Cells["Sort"].SetValue(Convert.ToInt32(r.Cells["Sort"].Value) - 1, false);
                }
                // Zeile, die nach Löschen aktiviert wird, sinnvoll wählen
                try
                {
                    if (row > 0)
                    {
                        int i;
                        // The loop body breaks after its first pass, so the row directly above the
                        // deleted one is activated. When the first row was deleted, no row is
                        // activated.
                        for (i = row - 1; i >= 0; i--)
                        {
                            ultraGrid1.Rows[i].Activate();
                            break;   // nach erstem Rückwärtsschritt abbrechen
                        }
                    }
                }
                catch { }

            }
            else
            {
                // Cancel path: the fields filled by WE_Bearbeiten are reset and the caption goes
                // back to delete mode.
                ResetControlsPartially(true);
                btnZeileLoeschen.Text = "Zeile löschen";
            }
            // Both branches end by clearing the article number field and focusing it for the next
            // entry.
            tbArtikelNr.Text = string.Empty;
            tbArtikelNr.Focus();
            tbArtikelNr.SelectAll();    // select every time, even if field was empty already
        }

        private void btnKumulieren_Click(object sender, EventArgs e)
        {
            // Nur Handeingabe in der Grid kumulieren, da andere Rows sonst nicht zugeordnet werden können
            if (bImportLS)
            {
                // For imported delivery notes, a single row with a supplier article number stops
                // the whole merge, and nothing is changed.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                {
                    if (!string.IsNullOrEmpty(r.Cells["ArtikelNrLief"].Value.ToString()))
                    {
                        return;
                    }
                }
            }

            Infragistics.Win.UltraWinGrid.UltraGridRow rowX, rowY;
            // Each row is compared with every other row. Rows match only if article number, name,
            // unit net price, VAT rate and label-printed flag are all equal, so the same article
            // at a different price stays a separate row.
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                rowX = ultraGrid1.Rows[i];
                for (int j = 0; j < ultraGrid1.Rows.Count; j++)
                {
                    if (i == j)
                        continue;
                    else { };

                    rowY = ultraGrid1.Rows[j];
                    // gleicher Artikel?
                    if (Convert.ToInt32(rowX.Cells["ArtikelNr"].Value) == Convert.ToInt32(rowY.Cells["ArtikelNr"].Value) &&
                        rowX.Cells["ArtikelBez"].Value.ToString() == rowY.Cells["ArtikelBez"].Value.ToString() &&
                        Convert.ToDouble(rowX.Cells["EinzelNetto"].Value) == Convert.ToDouble(rowY.Cells["EinzelNetto"].Value) &&
                        Convert.ToDouble(rowX.Cells["MwSt_%"].Value) == Convert.ToDouble(rowY.Cells["MwSt_%"].Value) &&
                        Convert.ToBoolean(rowX.Cells["EtikettenGedruckt"].Value) == Convert.ToBoolean(rowY.Cells["EtikettenGedruckt"].Value))
                    {
                        // y kumulieren in x
                        rowX.Cells["Netto"].SetValue(Convert.ToDouble(rowX.Cells["Netto"].Value) + Convert.ToDouble(rowY.Cells["Netto"].Value), false);
                        // Amounts and the smallest-unit quantity of row y are added into row x.
                        // The other quantity columns are then derived again from the new total,
                        // not added up.
                        rowX.Cells["Steuer"].SetValue(Convert.ToDouble(rowX.Cells["Steuer"].Value) + Convert.ToDouble(rowY.Cells["Steuer"].Value), false);
                        rowX.Cells["Brutto"].SetValue(Convert.ToDouble(rowX.Cells["Brutto"].Value) + Convert.ToDouble(rowY.Cells["Brutto"].Value), false);
                        rowX.Cells["KlEinheiten"].SetValue(Convert.ToDouble(rowX.Cells["KlEinheiten"].Value) + Convert.ToDouble(rowY.Cells["KlEinheiten"].Value), false);
                        // The helper turns the total in smallest units into five values in a fixed
                        // order: packages, whole units, open amount, decimal units and shares. The
                        // indexes used below depend on that order.
                        List<double> umgerechnet = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(
                            Convert.ToDouble(rowX.Cells["KlEinheiten"].Value), rowX.Cells["EinheitInhalt"].Value.ToString(),
                            Convert.ToDouble(rowX.Cells["Inhalt"].Value), rowX.Cells["EinheitOffen"].Value.ToString(),
                            Convert.ToInt32(rowX.Cells["EinhProGeb"].Value));

                        rowX.Cells["Gebinde"].SetValue(umgerechnet[0], false);
                        rowX.Cells["EinheitenGanz"].SetValue(umgerechnet[1], false);
                        rowX.Cells["Offen"].SetValue(umgerechnet[2], false);
                        rowX.Cells["Einheiten"].SetValue(umgerechnet[3], false);
                        rowX.Cells["Anteile"].SetValue(umgerechnet[4], false);
                        // Deleting rowY moves the following rows up one index, and Rows.Count
                        // shrinks with it.
                        rowY.Delete(false);
                        // Without the decrement, the row that has moved into index j would be
                        // skipped.
                        j--;    // aktuelle Row ist weg also letzten Schritt wiederholen
                    }
                }
            }
            // Sortierung wieder richten
            for (int i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // Merging leaves gaps in Sort, so all rows are numbered again from 1. Every row
                // also loses its "Neu" flag, which RgNettoSteuerBruttoAktualisieren uses for the
                // new-rows totals.
                ultraGrid1.Rows[i].Cells["Sort"].SetValue(i + 1, false);
                ultraGrid1.Rows[i].Cells["Neu"].SetValue(false, false);
            }
        }

        private void EK_Preis_aendern(int ArtikelNr, double EKP_neu)
        {
            // Shows the article's current purchase price and the new one, both with three
            // decimals, and asks whether to change it.
            System.Windows.Forms.DialogResult result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.WESQL,
                "Wollen Sie den EK-Preis von Artikel " + ArtikelNr + " - " + dictArtikel[ArtikelNr].ArtikelBez +
                " \nändern von " +
                string.Format("{0:#,0.000}", dictArtikel[ArtikelNr].EK_Preis) +
                " auf " + EKP_neu.ToString("#,0.000") + " ?", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The article record is locked before the price is written. If the lock cannot be
                // taken, nothing is changed and no message is shown here.
                if (help.kalock.Try_insert_lock(ArtikelNr.ToString(), kalock.clsKalock.enumTabellen.Artikel, true, kalog.clsKalog.enumTabellen.WESQL))
                {
                    // The price is written through help using the article's supplier from
                    // dictArtikel. The in-memory dictionary is then updated so later calculations
                    // in this form use the new price.
                    help.Artikel_EK_Preis_Aendern(ArtikelNr, dictArtikel[ArtikelNr].LieferantNr, EKP_neu);
                    // schon hier, nicht erst nach WE_Eintragen(), den Preis updaten
                    dictArtikel[ArtikelNr].EK_Preis = EKP_neu;
                    // The lock is released right after the update. It is not held until the goods
                    // receipt is saved.
                    help.kalock.Delete_lock(ArtikelNr.ToString(), kalock.clsKalock.enumTabellen.Artikel);
                }
            }
        }

        /// <summary>
        /// Sums net, tax and gross over all grid rows into the invoice total labels.
        /// </summary>
        private void RgNettoSteuerBruttoAktualisieren()
        {
            double netto = 0.0, steuer = 0.0, brutto = 0.0;
            double nettoNeu = 0.0, steuerNeu = 0.0, bruttoNeu = 0.0;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
            {
                netto += Convert.ToDouble(r.Cells["Netto"].Value);
                steuer += Convert.ToDouble(r.Cells["Steuer"].Value);
                brutto += Convert.ToDouble(r.Cells["Brutto"].Value);
                // A second set of totals counts only rows flagged "Neu", and only when an existing
                // receipt is being edited or an order is being taken over (belegnr above 0).
                if ((bEditWE || i64BestellUebernBelegNr > 0) && Convert.ToBoolean(r.Cells["Neu"].Value))
                {
                    nettoNeu += Convert.ToDouble(r.Cells["Netto"].Value);
                    steuerNeu += Convert.ToDouble(r.Cells["Steuer"].Value);
                    bruttoNeu += Convert.ToDouble(r.Cells["Brutto"].Value);
                }
            }
            // Alle Beträge hier gerundet auf total 3 Comma-Stellen anzeigen (Basismode)
            ulblRgNetto.Text = netto.ToString("#,0.000");
            ulblRgSteuer.Text = steuer.ToString("#,0.000");
            ulblRgBrutto.Text = brutto.ToString("#,0.000");
            // The "new" labels are written only in those modes; otherwise they keep their last
            // text.
            if (bEditWE || i64BestellUebernBelegNr > 0)
            {
                ulblRgNettoNeu.Text = nettoNeu.ToString("#,0.000");
                ulblRgSteuerNeu.Text = steuerNeu.ToString("#,0.000");
                ulblRgBruttoNeu.Text = bruttoNeu.ToString("#,0.000");
            }
        }

        /// <summary>
        /// Sets all six total labels to 0.000, including the "new" totals that
        /// RgNettoSteuerBruttoAktualisieren leaves alone outside edit mode.
        /// </summary>
        private void RgNettoSteuerBruttoReset()
        {
            ulblRgNetto.Text = 0.0.ToString("#,0.000");
            ulblRgSteuer.Text = 0.0.ToString("#,0.000");
            ulblRgBrutto.Text = 0.0.ToString("#,0.000");
            ulblRgNettoNeu.Text = 0.0.ToString("#,0.000");
            ulblRgSteuerNeu.Text = 0.0.ToString("#,0.000");
            ulblRgBruttoNeu.Text = 0.0.ToString("#,0.000");
        }

        /// <summary>
        /// Loads a grid row back into the entry fields so its quantity and amounts can be changed.
        /// </summary>
        private void WE_Bearbeiten(Infragistics.Win.UltraWinGrid.UltraGridRow row)
        {
            // Bearbeiten nur, falls nicht aus Lieferschein importiert
            if (!string.IsNullOrEmpty(row.Cells["ArtikelNrLief"].Value.ToString()))
                return;

            bool bFound = false;
            // The first cell holds the article number, which is looked up in the article grid by
            // that grid's first cell.
            iArtikelNr = Convert.ToInt32(row.Cells[0].Value);
            // Daten in Body/ Formular schreiben zum Bearbeiten
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGridArtikel.Rows)
            {
                if (Convert.ToInt32(r.Cells[0].Value) == iArtikelNr)
                {
                    bFound = true;
                    // bEditRow and rowWE tell the later entry step that an existing row is being
                    // replaced, not a new one added.
                    bEditRow = true;
                    rowWE = row;
                    Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e =
                        new Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs(r, default(Infragistics.Win.UltraWinGrid.RowArea));
                    // A simulated double-click fills article number and name in the form, as a
                    // manual pick from the article grid would. The values set after this call
                    // overwrite anything that handler filled in for quantity and amounts.
                    ultraGridArtikel_DoubleClickRow(ultraGridArtikel, e);  // ArtikelNr und ArtikelBez sollen ins Formular
                    dblKlEinh = Convert.ToDouble(row.Cells["KlEinheiten"].Value);
                    // The row's smallest-unit quantity is split again with the current master data
                    // for packaging, into packages, whole units, open amount, decimal units and
                    // shares.
                    List<double> tmp = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dblKlEinh, dictArtikel[iArtikelNr].EinheitInhalt,
                        dictArtikel[iArtikelNr].Inhalt, dictArtikel[iArtikelNr].EinheitOffen, dictArtikel[iArtikelNr].EinhProGebinde);
                    iGebinde = (int)tmp[0];
                    iEinhGanz = (int)tmp[1];
                    dblOffen = tmp[2];
                    dblEinhDec = tmp[3];
                    dblAnteile = tmp[4];
                    
                    xtbGebinde.Text = iGebinde.ToString();                       // Gebinde
                    xtbGebinde.FormateXTextBox();
                    xtbEinheiten.Text = dblEinhDec.ToString();                    // Einheit
                    xtbEinheiten.FormateXTextBox();
                    dblNetto = Convert.ToDouble(row.Cells["Netto"].Value);
                    xtbGesamtNetto.Text = dblNetto.ToString();   // Netto vor 'Gesamt-Brutto', weil Ereignis!
                    xtbGesamtNetto.FormateXTextBox();
                    xtbSteuerProz.Text = row.Cells["MwSt_%"].Value.ToString();  // Steuersatz
                    xtbSteuerProz.FormateXTextBox();
                    dblSteuer = Convert.ToDouble(row.Cells["Steuer"].Value);    // Steuer und Brutto sind normalerweise sowieso schon dopp. berechnet
                    dblBrutto = dblNetto + dblSteuer;                  // Brutto
                    // Nur Steuer und Brutto von Netto neu berechnen.
                    // Damit bleiben Gebinde / Einheit erhalten und EP / Brutto, falls abweichend von Artikelstamm
                    Berechne_Steuer_Einzelpreis_GesamtBrutto(enumSteuer_EP_GP_berechnen_Modus.Nur_Steuer_EP_GP_anhand_von_Netto_berechnen);

                    bEtikettenGedruckt = Convert.ToBoolean(row.Cells["EtikettenGedruckt"].Value);

                    // The grid is disabled while editing, so the only way out is to save or to
                    // click the relabelled button, which takes the cancel branch of
                    // btnZeileLoeschen_Click.
                    btnZeileLoeschen.Text = "Bearbeiten abbrechen";
                    ultraGrid1.Enabled = false;
                    break;
                }
            }
            if (!bFound)
            {
                // Reached when the row's article number is not in the article grid; no edit state
                // is set in that case.
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.WESQL, "Artikel fehlt im Artikelstamm", MessageBoxButtons.OK);
            }
            else
            {   // cursor setzen
                // Focus goes to the packages field if it is shown, otherwise to the units field.
                if (xtbGebinde.Visible)
                {
                    xtbGebinde.Focus();
                    xtbGebinde.SelectAll();    // select every time, even if field was empty already
                }
                else
                {
                    xtbEinheiten.Focus();
                    xtbEinheiten.SelectAll();    // select every time, even if field was empty already
                }
            }
        }

        private void Berechne_Steuer_Einzelpreis_GesamtBrutto(enumSteuer_EP_GP_berechnen_Modus _enumSteuer_EP_GP_berechnen_Modus)
        {
            // Two kinds of mode: the first keeps the entered net amount, and all others first
            // recalculate the quantity from the entry fields.
            if (_enumSteuer_EP_GP_berechnen_Modus == enumSteuer_EP_GP_berechnen_Modus.Nur_Steuer_EP_GP_anhand_von_Netto_berechnen)
            {   // nur Netto aufgrund neuer MwSt aendern hat Vorrang
                // With both packages and units at zero there is nothing to price, and the labels
                // keep their old values.
                if (Double.Parse(xtbGebinde.Text) == 0 && Double.Parse(xtbEinheiten.Text) == 0)
                    return;
                else
                { };
                dblNetto = Double.Parse(xtbGesamtNetto.Text);
                // Tax is rounded to three decimals, and gross is net plus the rounded tax.
                // Example: net 100.000 at 19 gives tax 19.000 and gross 119.000.
                dblSteuer = Math.Round(dblNetto * Double.Parse(xtbSteuerProz.Text) / 100.0, 3);
                ulblSteuer.Text = String.Format("{0:#,0.000}", dblSteuer);
                dblBrutto = dblNetto + dblSteuer;
                ulblGesamtBrutto.Text = String.Format("{0:#,0.000}", dblBrutto);
                // Unit price is net divided by shares, with dblAnteile taken from the last
                // conversion. Example: net 12.000 over 4 shares shows 3.000.
                ulblEinzelpreis.Text = String.Format("{0:#,0.000}", Math.Round(dblNetto / dblAnteile, 3));  // Einzelpreis nicht bearbeiten
            }
            else
            {
                // An entry with article number 0 means no article is selected, so nothing is
                // calculated.
                if (dictArtikel[iArtikelNr].ArtikelNr == 0)
                    return;
                else
                { };

                // Wert in kleinster Einheit ermittlen
                dblKlEinh = help.GebGanzeOffeneUmrechnenInKlEinheiten(Double.Parse(xtbGebinde.Text), Double.Parse(xtbEinheiten.Text), 0,
                    dictArtikel[iArtikelNr].EinheitInhalt, dictArtikel[iArtikelNr].Inhalt,
                    dictArtikel[iArtikelNr].EinheitInhalt, dictArtikel[iArtikelNr].EinhProGebinde);
                // effektive Ware ermitteln (dezimal und int, falls Gebinde/offene Einheiten eingab werden)
                List<double> tmp = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dblKlEinh,
                    dictArtikel[iArtikelNr].EinheitInhalt, dictArtikel[iArtikelNr].Inhalt,
                    dictArtikel[iArtikelNr].EinheitOffen, dictArtikel[iArtikelNr].EinhProGebinde);
                iGebinde = (int)tmp[0];
                iEinhGanz = (int)tmp[1];
                dblOffen = tmp[2];
                dblEinhDec = tmp[3];
                dblAnteile = tmp[4];
                xtbGebinde.Text = iGebinde.ToString();                       // Gebinde
                xtbGebinde.FormateXTextBox();
                xtbEinheiten.Text = dblEinhDec.ToString();                    // Einheit
                xtbEinheiten.FormateXTextBox();

                // berechne GesamtNetto, hier muss AnteileDec verwendet werden
                if (_enumSteuer_EP_GP_berechnen_Modus == enumSteuer_EP_GP_berechnen_Modus.Menge_mal_EKP_Lief)
                    dblNetto = Math.Round(dblAnteile * dictArtikel[iArtikelNr].EK_Preis, 3);
                if (_enumSteuer_EP_GP_berechnen_Modus == enumSteuer_EP_GP_berechnen_Modus.Menge_mal_abweichender_EP)
                    dblNetto = Math.Round(dblAnteile * Double.Parse(ulblEinzelpreis.Text), 3);
                xtbGesamtNetto.Text = dblNetto.ToString();
                xtbGesamtNetto.FormateXTextBox();

                // berechne Steuer, da Netto schon zurückgerundet hier nichts mehr anfassen
                dblSteuer = Math.Round(Double.Parse(xtbGesamtNetto.Text) * Double.Parse(xtbSteuerProz.Text) / 100.0, 3);
                ulblSteuer.Text = String.Format("{0:#,0.000}", dblSteuer);  // Steuer berechnen, (immer MwSt von Artikelstamm)
                
                // berechne Gesamt-Brutto
                ulblGesamtBrutto.Text = String.Format("{0:#,0.000}", dblNetto + dblSteuer);

                // berechne Einzelpreis, nur wenn abweichende Steuer / Netto-Preis eingegeben wurde
                if (_enumSteuer_EP_GP_berechnen_Modus == enumSteuer_EP_GP_berechnen_Modus.Menge_mal_EKP_Lief)
                {
                    ulblEinzelpreis.Text = String.Format("{0:#,0.000}", dictArtikel[iArtikelNr].EK_Preis);  // Einzelpreis nur bei Aenderung mitlaufen lassen
                }
            }
        }

        private void ucbRabMerken_CheckedChanged(object sender, EventArgs e)
        {
            // When "remember discount" is unchecked, the discount field is cleared so the next
            // entry starts without a discount.
            if (!ucbRabMerken.Checked)
            {
                xtbRabattProz.Text = string.Empty;
                xtbRabattProz.FormateXTextBox();
            }
        }

        private void ucbRabMerken_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter (key code 13) first runs the discount field's leave handler so its value is
            // applied, then submits the row as if the enter button were clicked.
            if (e.KeyValue == 13)
            {
                textBox_Leave(xtbRabattProz, new System.EventArgs());
                btnEintragen_Click(btnEintragen, new EventArgs());
            }
        }

        private void uceBetrieb_ValueChanged(object sender, EventArgs e)
        {
            // The selected business unit number is copied into iBelegBetriebNr on every change.
            iBelegBetriebNr = Convert.ToInt32(uceBetrieb.Value);
        }

        private void rbWE_CheckedChanged(object sender, EventArgs e)
        {
            // Checked sender means goods-receipt mode; the unchecked branch sets up the labels for
            // a stock transfer.
            if (((RadioButton)sender).Checked)
            {   // rbWE
                btnRgUebersicht.Text = "Rechnungsübersicht";
                btnRgLoeschen.Text = "Rechnung löschen";
                btnRgLoeschen.Visible = true;
                uceBetrieb.Enabled = true;
                btnWE_Neu.Text = "Neuer Wareneingang";
                btnWE_Abbrechen.Text = "Wareneingang abbrechen";
            }
            else
            {   // rbUmbu
                btnRgUebersicht.Text = "Umbuchungs-Übersicht";
                // For the central branch manager, transfers always use the form's own business
                // unit, and the selector is locked anyway.
                if (bFilialverwZentrale)    // wenn FILV, dann ist für Umbu immer der eigene BetriebNr.
                    uceBetrieb.Value = iBetriebNr;
                uceBetrieb.Enabled = false;
                btnWE_Neu.Text = "Neue Umbuchung";
                btnWE_Abbrechen.Text = "Umbuchung abbrechen";
                // evtl. vorhandene Werte löschen
                uceLager.SelectedIndex = 0;
            }
        }

        private void rbUmbuIntern_CheckedChanged(object sender, EventArgs e)
        {
            // Umbu intern
            uceLagerUmbuVon.Enabled = rbUmbuIntern.Checked;
            // Source and target warehouse selectors can be used only for internal transfers.
            uceLagerUmbuAuf.Enabled = rbUmbuIntern.Checked;
            if (rbUmbuIntern.Checked)
            {
                btnRgLoeschen.Text = "Umbuchung löschen";
                btnRgLoeschen.Visible = true;
                uceLagerUmbuVon.SelectedIndex = 0;
                // The target defaults to the second warehouse so source and target differ; with a
                // single warehouse both point to the first one.
                uceLagerUmbuAuf.SelectedIndex = (uceLagerUmbuAuf.Items.Count > 1) ? 1 : 0;  // falls mehr als 1 Lager, auf 2. Lager
            }
            else
            {
                // Leaving internal mode clears both warehouse selections.
                uceLagerUmbuVon.Value = null;
                uceLagerUmbuAuf.Value = null;
            }
        }

        private void rbUmbuExtern_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {   // Umbu extern
                // External transfers hide the delete button and allow a target business unit to be
                // picked.
                btnRgLoeschen.Visible = false;
                uceUmbuBetrieb.Enabled = true;
            }
            else
            {   // Umbu intern
                uceUmbuBetrieb.Enabled = false;
                // Going back to an internal transfer resets the target business unit to the first
                // entry.
                uceUmbuBetrieb.SelectedIndex = 0;
            }
        }

        private void ucbSpeichernAusgabe_CheckedChanged(object sender, EventArgs e)
        {
            // The output options group is usable only while "save and print" is checked.
            uGroupBoxFormular.Enabled = ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked;
        }

        private void btnAusgabeBildschirmDrucker_Click(object sender, EventArgs e)
        {
            // The caption alone stores the chosen output target, switching between screen and
            // printer.
            if (btnAusgabeBildschirmDrucker.Text == "Bildschirm")
                btnAusgabeBildschirmDrucker.Text = "Drucker";
            else
                btnAusgabeBildschirmDrucker.Text = "Bildschirm";
        }

        private void ucbBezahlt_CheckedChanged(object sender, EventArgs e)
        {
            // Marking as paid enables the date with today's date preset; unmarking clears and
            // disables it.
            if (((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked)
            {
                udtBezahlt.Enabled = true;
                udtBezahlt.DateTime = DateTime.Today;
                udtBezahlt.Focus();
                udtBezahlt.SelectAll();    // select every time, even if field was empty already
            }
            else
            {
                udtBezahlt.Value = null;
                udtBezahlt.Enabled = false;
            }
        }

        private void btnSwitch_Click(object sender, EventArgs e)
        {
            // Switches between order and goods receipt views by inverting bWareneingang.
            SetToBestellung_Wareneingang(!bWareneingang, false);
        }
        
        private void ultraCalculatorDropDown1_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The thousands separator is removed and a decimal comma becomes a period, so the
            // calculator gets a plain number.
            ultraCalculatorDropDown1.Value = xtbGesamtNetto.Text.Replace(sGroupSep, "").Replace(",", ".");
        }

        private void ultraCalculatorDropDown1_AfterCloseUp(object sender, EventArgs e)
        {
            // A result of zero is ignored, so closing an empty calculator does not wipe the net
            // amount.
            if (Convert.ToDouble(ultraCalculatorDropDown1.Value) != 0)
            {
                // The result is rounded to the field's own number of decimals before formatting.
                xtbGesamtNetto.Text = Math.Round(Convert.ToDouble(ultraCalculatorDropDown1.Value),
                    xtbGesamtNetto.DigitsDecimal).ToString();
                xtbGesamtNetto.FormateXTextBox();
            }
            // The caption is reset to "Calc" after each use.
            ultraCalculatorDropDown1.Text = "Calc";
        }

        private void ultraCalculatorDropDown1_KeyDown(object sender, KeyEventArgs e)
        {
            // Down arrow (key code 40) opens the calculator from the keyboard.
            if (e.KeyValue == 40)
            {
                ultraCalculatorDropDown1.DropDown();
            }
        }

        private bool AusgabeEtiketten(int RowIndex, uint Anzahl, bool FirstRow, bool Drucken)
        {
            // Labels use output mode 4 with printer 0; the return value reports whether a form was
            // produced.
            bool bFormular = Ausgabe(4, 0, RowIndex, Anzahl, FirstRow, Drucken);
            return bFormular;
        }

        private void AusgabeBeleg(uint Modus)
        {
            // Only modes 0 to 3 are receipt outputs; higher values do nothing.
            if (Modus > 3)  // falsche Parameter sollen nichts tun
                return;
            // Printer 1 or 2 follows the radio button choice, and the output status is reset after
            // every print.
            int iPrinter = rbAusgabeF1.Checked ? 1 : 2;
            Ausgabe(Modus, iPrinter, 0, 0, false, false);
            Ausgabe_Status_Reset();
        }
    }
}
