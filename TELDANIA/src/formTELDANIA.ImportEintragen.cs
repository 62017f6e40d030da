/*
 * Fills the goods-receipt table tblWE, which ultraGrid1 displays, in four ways: from
 * semicolon-separated delivery-note lines, from an order proposal built from stock levels, from a
 * taken-over order, and from single articles entered by hand. Each path first registers the
 * article through dictArtikel_Add and then reads its unit, content, tax and price data from
 * dictArtikel. Quantities are converted both ways between small units and packages, whole units,
 * open rest, units and shares by the help conversion methods. Every path that changes rows ends by
 * calling RgNettoSteuerBruttoAktualisieren so the document totals follow the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;

namespace TELDANIA
{
    public partial class formTELDANIA : Form
    {
        /// <summary>
        /// Imports delivery-note lines into tblWE and returns true only when every line was matched
        /// to an article in the article master. It returns false when at least one line stayed
        /// unmatched or when validation or the database fails. A negative RowInsertPosition appends
        /// rows at the end. While it runs, the form is disabled and a progress bar is shown; the
        /// finally block undoes both on every exit, including the early returns.
        /// </summary>
        private bool ImportLS(string[] LieferscheinZeilen, int RowInsertPosition)
        {
            // Set to false by the first line that cannot be matched, and returned at the end.
            bool bNeueArtikel = true;

            bool bZugeordnet;

            string[] LieferscheinSpalten;

            char[] csSplit = { ';' };

            string sArtNrMemo;

            // Per-line working values, reset at the top of each iteration so that nothing carries
            // over from the previous line.
            double dblDiff, dblEinzelpreis, dblKlEinheiten;

            List<double> listResulteinheiten;

            int i = 0;


            try
            {
                Enabled = false;

                uProgressBarImportLS.Value = 0;

                groupBoxProgressBar.Visible = true;


                foreach (string LieferscheinZeile in LieferscheinZeilen)
                {
                    sArtNrMemo = string.Empty;

                    dblDiff = 0;

                    dblEinzelpreis = 0;

                    dblKlEinheiten = 0;

                    bZugeordnet = false;


                    LieferscheinSpalten = LieferscheinZeile.Split(csSplit);


                    // && binds tighter than ||, so a line is rejected when column 4 is none of the
                    // three document types, or when column 30 is not "K". Either case aborts the
                    // whole import.
                    if (LieferscheinSpalten[4].ToUpper() != "TS" && LieferscheinSpalten[4].ToUpper() != "RG" && LieferscheinSpalten[4].ToUpper() != "GS" ||
                        LieferscheinSpalten[30].ToUpper() != "K")
                    {
                        // Removes all rows already inserted for earlier lines, so a rejected line
                        // discards the entire import rather than only the rest of it.
                        tblWE.Clear();


                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.ohneTab, "Fehler in Datei: " + "\n" + "Beleg-Art muss 'TS', 'RG' oder 'GS' sein, " + "\n" + "Status muss 'K' sein.", MessageBoxButtons.OK);


                        return false;
                    }


                    // Searches this supplier's cross-reference rows for the supplier article
                    // number in column 12. The arxliarnr memo can hold several numbers, one per
                    // line, each optionally followed by "*factor" or "/divisor". The eight
                    // parameters cover these forms: an exact match, the number as the first line,
                    // the number with a suffix, the number as the last line, the number as a
                    // middle line, and later lines with a suffix.
                    sSQL = "SELECT RTRIM(arxliarnr), arxnr, RTRIM(arbez), arwearnr " +
                           "FROM " + help.DB_NameEX_AR + "kaarxsql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON arxnr = arnr " +
                           "WHERE arxlinr = " + Lieferant.LieferantNr + " AND arxliarnr != '' " +
                           "AND (arxliarnr = ? " +
                           "OR arxliarnr LIKE ? OR arxliarnr LIKE ? OR arxliarnr LIKE ? " +
                           "OR arxliarnr LIKE ? OR arxliarnr LIKE ? OR arxliarnr LIKE ? OR arxliarnr LIKE ?) " +
                           "ORDER BY arxnr, arxzeilennr";

                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    cmd.Parameters.Add("Param1", PsqlDbType.Char).Value = LieferscheinSpalten[12];
                    cmd.Parameters.Add("Param2", PsqlDbType.Char).Value = LieferscheinSpalten[12] + Environment.NewLine + "%";
                    cmd.Parameters.Add("Param3", PsqlDbType.Char).Value = LieferscheinSpalten[12] + "*%";
                    cmd.Parameters.Add("Param4", PsqlDbType.Char).Value = LieferscheinSpalten[12] + "/%";
                    cmd.Parameters.Add("Param5", PsqlDbType.Char).Value = "%" + Environment.NewLine + LieferscheinSpalten[12];
                    cmd.Parameters.Add("Param6", PsqlDbType.Char).Value = "%" + Environment.NewLine + LieferscheinSpalten[12] + Environment.NewLine + "%";
                    cmd.Parameters.Add("Param7", PsqlDbType.Char).Value = "%" + Environment.NewLine + LieferscheinSpalten[12] + "*%";
                    cmd.Parameters.Add("Param8", PsqlDbType.Char).Value = "%" + Environment.NewLine + LieferscheinSpalten[12] + "/%";
                    // Only the first row is used. Because of the ORDER BY, that is the lowest
                    // article number and its first cross-reference line. When nothing matches,
                    // Read returns false and HasRows stays false below.
                    _dr = cmd.ExecuteReader();
                    _dr.Read();


                    tbText.Text = string.Empty;

                    // The row is inserted before matching, so a row exists at x for both branches
                    // below to fill in.
                    int x = RowInsertPosition >= 0 ? RowInsertPosition : tblWE.Rows.Count;

                    tblWE.Rows.InsertAt(tblWE.NewRow(), x);


                    if (_dr.HasRows)
                    {
                        // Artikelnummer im Artikelstamm gefunden

                        try
                        {
                            // The header text is built from columns 10 and 8 of the current line.
                            if (tbText.Text == string.Empty)
                                tbText.Text = "LI" + LieferscheinSpalten[10] + " / " + LieferscheinSpalten[8];


                            // Splits the memo into its lines and keeps the first line that
                            // contains the supplier number as a substring. That line supplies the
                            // optional factor or divisor.
                            string[] listArtNrLief = _dr.GetString(0).Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

                            foreach (string artnr in listArtNrLief)
                            {
                                if (artnr.Contains(LieferscheinSpalten[12]))
                                {
                                    sArtNrMemo = artnr;

                                    break;
                                }
                            }


                            // Conversion factor between supplier quantity and stock quantity. For
                            // example, "4711*6" gives 6 and "4711/2" gives 0.5. A line without a
                            // suffix keeps 1. Both separators are normalised to sDecSep before
                            // parsing.
                            dblDiff = 1;

                            if (sArtNrMemo.Contains("*")) // Vorrang bei Multiplikation (Artikel-Preis = Lieferanten-Preis / Menge-AR, Anzahl = Menge-LS * Menge-AR)
                            {
                                dblDiff *= double.Parse(sArtNrMemo.Substring(sArtNrMemo.IndexOf("*") + 1).Replace(".", sDecSep).Replace(",", sDecSep));
                            }
                            else if (sArtNrMemo.Contains("/"))
                            {
                                dblDiff /= double.Parse(sArtNrMemo.Substring(sArtNrMemo.IndexOf("/") + 1).Replace(".", sDecSep).Replace(",", sDecSep));
                            }


                            // The dictArtikel lookups below index by this article number, so an
                            // entry must exist after this call. A missing key throws and falls
                            // into the catch below.
                            dictArtikel_Add(_dr.GetInt32(1), 0, Lieferant.LieferantNr, Convert.ToInt32(uceLager.Value), false, _dr.GetInt32(3), _dr.GetString(0));


                            // Quantity is column 19 times column 17 times dblDiff, rounded to
                            // three places. For example, 10 × 1 × 6 gives 60. It is passed as the
                            // second count argument, with the other counts zero, together with the
                            // article's unit data. Only "." is replaced in these two columns.
                            dblKlEinheiten = help.GebGanzeOffeneUmrechnenInKlEinheiten(0, Math.Round(double.Parse(LieferscheinSpalten[19].Replace(".", sDecSep)) * double.Parse(LieferscheinSpalten[17].Replace(".", sDecSep)) * dblDiff, 3),
                                0, dictArtikel[_dr.GetInt32(1)].EinheitInhalt, dictArtikel[_dr.GetInt32(1)].Inhalt, dictArtikel[_dr.GetInt32(1)].EinheitOffen, dictArtikel[_dr.GetInt32(1)].EinhProGebinde);

                            listResulteinheiten = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dblKlEinheiten, dictArtikel[_dr.GetInt32(1)].EinheitInhalt, dictArtikel[_dr.GetInt32(1)].Inhalt, dictArtikel[_dr.GetInt32(1)].EinheitOffen, dictArtikel[_dr.GetInt32(1)].EinhProGebinde);


                            // The supplier price is divided by the same factor. For example, 12.00
                            // with "*6" gives 2.000 per stock unit, and with "/2" it gives 24.000.
                            dblEinzelpreis = Math.Round(double.Parse(LieferscheinSpalten[20].Replace(".", sDecSep).Replace(",", sDecSep)) / dblDiff, 3);


                            // ArtikelNrLief stays empty on matched rows. The red marking after the
                            // loop relies on this to tell matched rows from unmatched ones.
                            tblWE.Rows[x]["ArtikelNr"] = _dr.GetInt32(1);
                            tblWE.Rows[x]["ArtikelNrLief"] = string.Empty;
                            tblWE.Rows[x]["LieferscheinZeilenNr"] = 0;
                            tblWE.Rows[x]["ArtikelBez"] = _dr.GetString(2);
                            // The conversion result is stored by index: 0 is packages, 1 is whole
                            // units, 2 is the open rest, 3 is units and 4 is shares.
                            tblWE.Rows[x]["Gebinde"] = listResulteinheiten[0];
                            tblWE.Rows[x]["EinhProGeb"] = dictArtikel[_dr.GetInt32(1)].EinhProGebinde;
                            tblWE.Rows[x]["Einheiten"] = listResulteinheiten[3];
                            tblWE.Rows[x]["EinzelNetto"] = dblEinzelpreis;
                            tblWE.Rows[x]["MwSt_%"] = dictArtikel[_dr.GetInt32(1)].MwSt_Prozent;
                            tblWE.Rows[x]["EinheitInhalt"] = dictArtikel[_dr.GetInt32(1)].EinheitInhalt;
                            tblWE.Rows[x]["Inhalt"] = dictArtikel[_dr.GetInt32(1)].Inhalt;
                            tblWE.Rows[x]["EinheitOffen"] = dictArtikel[_dr.GetInt32(1)].EinheitOffen;
                            tblWE.Rows[x]["Mengeneinheit"] = dictArtikel[_dr.GetInt32(1)].Mengeneinheit;
                            tblWE.Rows[x]["KlEinheiten"] = dblKlEinheiten;
                            tblWE.Rows[x]["EinheitenGanz"] = listResulteinheiten[1];
                            tblWE.Rows[x]["Offen"] = listResulteinheiten[2];
                            tblWE.Rows[x]["Anteile"] = listResulteinheiten[4];
                            tblWE.Rows[x]["EtikettenGedruckt"] = false;

                            // Netto is the unit price times the shares. For example, 2.000 × 60 =
                            // 120. At 19 % tax, Steuer is 22.8 and Brutto is 142.8.
                            tblWE.Rows[x]["Netto"] = Math.Round(dblEinzelpreis * listResulteinheiten[4], 3);
                            tblWE.Rows[x]["Steuer"] = Math.Round((Convert.ToDouble(tblWE.Rows[x]["Netto"]) * Convert.ToDouble(tblWE.Rows[x]["MwSt_%"]) / 100), 3);
                            tblWE.Rows[x]["Brutto"] = Convert.ToDouble(tblWE.Rows[x]["Netto"]) + Convert.ToDouble(tblWE.Rows[x]["Steuer"]);

                            // Sort takes the grid's row count at this moment.
                            tblWE.Rows[x]["Sort"] = ultraGrid1.Rows.Count;
                            tblWE.Rows[x]["Neu"] = bEditWE;
                            tblWE.Rows[x]["BuchungArNr"] = dictArtikel[_dr.GetInt32(1)].ArtikelNr_Buchung;


                            if (ultraGrid1.Rows.Count > 0)
                            {
                                ultraGrid1.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.Bottom);

                                ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.Rows.Count - 1];
                            }


                            // A delivered price that differs from the stored purchase price is
                            // passed to EK_Preis_aendern.
                            if (dblEinzelpreis != dictArtikel[_dr.GetInt32(1)].EK_Preis) EK_Preis_aendern(_dr.GetInt32(1), dblEinzelpreis);


                            bZugeordnet = true;
                        }
                        catch
                        {
                            help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.ohneTab, "Die Zeichenfolge hat ein Falsches Format. " + "\n" + "Evt. ArtikelNr laut Lieferant im Artikelstamm überprüfen (nur eine Nr pro Zeile).", MessageBoxButtons.OK);
                        }
                    }


                    // Unmatched lines keep the supplier number, the description from column 22 and
                    // the zero-based line index i. All quantities and amounts are set to zero.
                    if (!bZugeordnet)
                    {
                        bNeueArtikel = false;

                        tblWE.Rows[x]["ArtikelNr"] = 0;
                        tblWE.Rows[x]["ArtikelNrLief"] = LieferscheinSpalten[12];
                        tblWE.Rows[x]["LieferscheinZeilenNr"] = i;
                        tblWE.Rows[x]["ArtikelBez"] = LieferscheinSpalten[22];
                        tblWE.Rows[x]["Gebinde"] = 0;
                        tblWE.Rows[x]["EinhProGeb"] = 0;
                        tblWE.Rows[x]["Einheiten"] = 0;
                        tblWE.Rows[x]["EinzelNetto"] = 0;
                        tblWE.Rows[x]["Netto"] = 0;
                        tblWE.Rows[x]["MwSt_%"] = 0;
                        tblWE.Rows[x]["Steuer"] = 0;
                        tblWE.Rows[x]["Brutto"] = 0;
                        tblWE.Rows[x]["EinheitInhalt"] = string.Empty;
                        tblWE.Rows[x]["Inhalt"] = 0;
                        tblWE.Rows[x]["EinheitOffen"] = string.Empty;
                        tblWE.Rows[x]["Mengeneinheit"] = string.Empty;
                        tblWE.Rows[x]["KlEinheiten"] = 0;
                        tblWE.Rows[x]["EinheitenGanz"] = 0;
                        tblWE.Rows[x]["Offen"] = 0;
                        tblWE.Rows[x]["Anteile"] = 0;
                        tblWE.Rows[x]["EtikettenGedruckt"] = false;

                        tblWE.Rows[x]["Sort"] = ultraGrid1.Rows.Count;
                        tblWE.Rows[x]["Neu"] = bEditWE;
                        tblWE.Rows[x]["BuchungArNr"] = 0;


                        // Makes the supplier article number column visible so that the unmatched
                        // numbers can be seen.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelNrLief"].Hidden = false;
                    }


                    // Must be closed before the next iteration, because cmd runs a new reader for
                    // every line.
                    _dr.Close();


                    i++;

                    // Integer division, so 3 of 7 lines gives 42.
                    uProgressBarImportLS.Value = Convert.ToInt32(i * 100 / LieferscheinZeilen.Length);

                    // Lets the disabled form repaint the progress bar between lines.
                    Application.DoEvents();
                }


                ultraGrid1.DataSource = tblWE;


                // Colours rows with a non-empty ArtikelNrLief, which are exactly the lines that
                // were not matched.
                foreach (UltraGridRow row in ultraGrid1.Rows) // Zeilen mit nicht zugeordneten Lieferanten-Artikelnr rot anzeigen
                {
                    if (!string.IsNullOrEmpty(row.Cells["ArtikelNrLief"].Value.ToString()))
                    {
                        row.Appearance.ForeColor = Color.Red;
                        row.Appearance.ForeColorDisabled = Color.Red;
                    }
                }


                RgNettoSteuerBruttoAktualisieren();


                // Set only when the loop finished without an early return or exception.
                bImportLS = true;
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.ohneTab, ex, MessageBoxButtons.OK);

                return false;
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.ohneTab, ex, MessageBoxButtons.OK);

                return false;
            }
            finally
            {
                groupBoxProgressBar.Visible = false;


                Enabled = true;
            }


            return bNeueArtikel;
        }
        /// <summary>
        /// Replaces tblWE with an order proposal for the current supplier. It includes articles in
        /// warehouse 0 whose stock is at or below the minimum and below a positive target. The
        /// order quantity in small units is target minus stock. The query temporarily fills Netto
        /// with the supplier's purchase price and Steuer with the article's group number; both are
        /// turned into amounts per row afterwards.
        /// </summary>
        private void btnBestellvorschlag_Click(object sender, EventArgs e)
        {
            try
            {
                sSQL = "SELECT CAST(arlanr AS INT) AS ArtikelNr, RTRIM(arbez) AS ArtikelBez, CAST(0 AS INT) AS Gebinde, CAST(arlaeinheitengebinde AS INT) AS EinhProGeb, CAST(0 AS DOUBLE) AS Einheiten, " +
                       "(SELECT CAST(arxliekp AS DOUBLE) FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arlanr AND arxlinr = " + Lieferant.LieferantNr + ") AS Netto, " +
                       "(SELECT CAST(arxwgnr AS DOUBLE) FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arlanr AND arxzeilennr = 1) AS Steuer, CAST(0 AS DOUBLE) AS Brutto, CAST(0 AS DOUBLE) AS 'MwSt_%', " +
                       "RTRIM(areinheit) AS EinheitInhalt, CAST(arinhalt AS DOUBLE) AS Inhalt, RTRIM(areinheitoffen) AS EinheitOffen, RTRIM(arme) AS Mengeneinheit, CAST((arlasollinkle - arlabestinkle) AS DOUBLE) AS KlEinheiten, " +
                       "CAST(0 AS INT) AS EinheitenGanz, CAST(0 AS DOUBLE) AS Offen, CAST(0 AS DOUBLE) AS Anteile, CAST(0 AS BIT) AS EtikettenGedruckt, CAST(0 AS INT) AS Sort " +
                       "FROM " + help.DB_NameEX_AR + "kaarlasql JOIN " + help.DB_NameEX_AR + "obrovik ON arlanr = arnr " +
                       "WHERE arlanr IN (SELECT arxnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxlinr = " + Lieferant.LieferantNr + ") " +
                       "AND arlalagernr = 0 AND arlasollinkle > 0 AND arlabestinkle <= arlamindinkle " +
                       "AND arlabestinkle < arlasollinkle ORDER BY arlanr";

                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                // Clearing before Fill makes the proposal replace whatever the table held before.
                tblWE.Clear();
                _da.Fill(tblWE);


                int i = 1;

                int iEinhPGeb;

                List<double> listResulteinheiten;

                foreach (DataRow row in tblWE.Rows)
                {
                    dictArtikel_Add(Convert.ToInt32(row["ArtikelNr"]), 0, Lieferant.LieferantNr, Convert.ToInt32(uceLager.Value), false, 0, string.Empty);


                    // Packages per unit decide the rounding mode below. Zero means the article is
                    // not handled in packages.
                    iEinhPGeb = Convert.ToInt32(row["EinhProGeb"]);

                    listResulteinheiten = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Convert.ToDouble(row["KlEinheiten"]), row["EinheitInhalt"].ToString(),
                        Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), iEinhPGeb);

                    // Example: a need of 2 whole units plus an open rest becomes 3 whole units.
                    // The quantity is then converted back so that all five results match the
                    // rounded amount.
                    if (iEinhPGeb == 0) // KlEinheiten-Sollmenge wird auf ganze Einheiten aufgerundet, wenn eine offene Menge vorhanden ist
                    {
                        if (listResulteinheiten[2] != 0)
                        {
                            row["KlEinheiten"] = help.GebGanzeOffeneUmrechnenInKlEinheiten(0, listResulteinheiten[1] + 1, 0, row["EinheitInhalt"].ToString(), Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), iEinhPGeb);

                            listResulteinheiten = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Convert.ToDouble(row["KlEinheiten"]), row["EinheitInhalt"].ToString(),
                                Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), iEinhPGeb);
                        }
                    }
                    else // KlEinheiten-Sollmenge wird auf volle Geb umgerundet, wenn Teileinheiten vorhanden sind
                    {
                        // Example: with 6 units per package, 2 packages plus 3 units becomes 3
                        // full packages. Any leftover whole or open units trigger the round-up.
                        if (listResulteinheiten[1] != 0 || listResulteinheiten[2] != 0)
                        {
                            row["KlEinheiten"] = help.GebGanzeOffeneUmrechnenInKlEinheiten(listResulteinheiten[0] + 1, 0, 0, row["EinheitInhalt"].ToString(), Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), iEinhPGeb);

                            listResulteinheiten = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Convert.ToDouble(row["KlEinheiten"]), row["EinheitInhalt"].ToString(),
                                Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), iEinhPGeb);
                        }
                    }


                    row["Gebinde"] = listResulteinheiten[0];
                    row["EinheitenGanz"] = listResulteinheiten[1];
                    row["Offen"] = listResulteinheiten[2];
                    row["Einheiten"] = listResulteinheiten[3];
                    row["Anteile"] = listResulteinheiten[4];

                    // The purchase price from the query is multiplied by the shares to get the
                    // line net.
                    row["Netto"] = Math.Round(Convert.ToDouble(row["Netto"]) * Convert.ToDouble(row["Anteile"]), 3);
                    // The Steuer column still holds the group number here. It is mapped to a
                    // percentage and then to the tax amount. Netto must already be final at this
                    // point.
                    row["Steuer"] = Math.Round(help.Warengruppe_MwStProzent(Convert.ToInt32(row["Steuer"])) / 100 * Convert.ToDouble(row["Netto"]), 3);
                    row["Brutto"] = Convert.ToDouble(row["Netto"]) + Convert.ToDouble(row["Steuer"]);


                    // Rows are numbered from 1 in ascending article-number order.
                    row["Sort"] = i;

                    i++;
                }


                ultraGrid1.DataSource = tblWE;


                RgNettoSteuerBruttoAktualisieren();
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.ohneTab, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.ohneTab, ex, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// After the user confirms, this method optionally lets the user pick the warehouse and
        /// switches the form into goods receipt for an order. It remembers the order's company,
        /// date and document number so that later steps can refer to the taken-over order.
        /// </summary>
        private void btnBestellungUbernehmen_Click(object sender, EventArgs e)
        {
            DialogResult drMessage = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.ohneTab, "Vorgang beginnen?", MessageBoxButtons.YesNo);

            if (drMessage == DialogResult.No) return;

            if (bLagerAuswahl)
            {
                formTELDANIAlagerauswahl f = new formTELDANIAlagerauswahl();


                // Copies every warehouse of the main combo into the dialog. The first entry is
                // preselected.
                foreach (ValueListItem vlItem in uceLager.Items)
                {
                    f.uceLager.Items.Add(vlItem.DataValue, vlItem.DisplayText);


                    f.uceLager.SelectedIndex = 0;
                }


                f.ShowDialog();


                // The dialog's LagerNr is taken over whatever way the dialog was closed.
                uceLager.Value = f.LagerNr;
            }


            SetToBestellung_Wareneingang(true, true);


            // With bEditWE false, rows added later are flagged "Neu" only through
            // i64BestellUebernBelegNr, which is set just below.
            bEditWE = false;


            iBestellUebernBetriebNr = iBelegBetriebNr;
            // The date is stored as the number formed by yyMMdd. Because it is parsed as int, a
            // leading zero in the year is dropped.
            iBestellUebernDatumYYMMDD = int.Parse(udtDatum.DateTime.ToString("yyMMdd"));
            i64BestellUebernBelegNr = i64BelegNr;


            // Opens the date picker so that the receipt date can be chosen next.
            udtDatum.DropDown();
        }
        private void btnUmbuRgUebernehmen_Click(object sender, EventArgs e)
        {
            // Sets the flag before RechnungsUebersicht is called, so that the overview it opens
            // can read the flag.
            bUmbuEingangsRgUebern = true;
            RechnungsUebersicht(5);
        }
        private void btnWE_Abbrechen_Click(object sender, EventArgs e)
        {
            ResetControlsComplete();
        }
        /// <summary>
        /// Looks up the entered text among the rows of ultraGridArtikel. It first compares the text
        /// against the article number and EAN_1 to EAN_20, then against every supplier number line.
        /// The first hit is handled exactly like a double-click on that row, and the search stops.
        /// Without a hit, nothing happens.
        /// </summary>
        private void btnArtikelOK_Click(object sender, EventArgs e)
        {
            if (tbArtikelNr.Text == string.Empty)
                tbArtikelNr.Focus();
            else
            {
                try
                {
                    // Leading zeros are stripped only for the article number and EAN comparison.
                    // For example, "004711" becomes "4711".
                    string sArtikelNr = tbArtikelNr.Text.TrimStart(new char[] { '0' });


                    foreach (UltraGridRow row in ultraGridArtikel.Rows)
                    {
                        // When the "DieserLieferant" filter is active with a true value, rows of
                        // other suppliers are skipped, mirroring the filter.
                        if (ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters["DieserLieferant"].FilterConditions.Count > 0 && (bool)ultraGridArtikel.DisplayLayout.Bands[0].ColumnFilters["DieserLieferant"].FilterConditions[0].CompareValue &&
                            !Convert.ToBoolean(row.Cells["DieserLieferant"].Value))
                        {
                        }
                        else
                        {
                            if (sArtikelNr == row.Cells["Nr"].Value.ToString() || sArtikelNr == row.Cells["EAN_1"].Value.ToString() || sArtikelNr == row.Cells["EAN_2"].Value.ToString() || sArtikelNr == row.Cells["EAN_3"].Value.ToString() ||
                                sArtikelNr == row.Cells["EAN_4"].Value.ToString() || sArtikelNr == row.Cells["EAN_5"].Value.ToString() || sArtikelNr == row.Cells["EAN_6"].Value.ToString() || sArtikelNr == row.Cells["EAN_7"].Value.ToString() ||
                                sArtikelNr == row.Cells["EAN_8"].Value.ToString() || sArtikelNr == row.Cells["EAN_9"].Value.ToString() || sArtikelNr == row.Cells["EAN_10"].Value.ToString() || sArtikelNr == row.Cells["EAN_11"].Value.ToString() ||
                                sArtikelNr == row.Cells["EAN_12"].Value.ToString() || sArtikelNr == row.Cells["EAN_13"].Value.ToString() || sArtikelNr == row.Cells["EAN_14"].Value.ToString() || sArtikelNr == row.Cells["EAN_15"].Value.ToString() ||
                                sArtikelNr == row.Cells["EAN_16"].Value.ToString() || sArtikelNr == row.Cells["EAN_17"].Value.ToString() || sArtikelNr == row.Cells["EAN_18"].Value.ToString() || sArtikelNr == row.Cells["EAN_19"].Value.ToString() ||
                                sArtikelNr == row.Cells["EAN_20"].Value.ToString())
                            {
                                ultraGridArtikel_DoubleClickRow(ultraGridArtikel, new DoubleClickRowEventArgs(row, RowArea.Cell));


                                return;
                            }
                            else
                            {
                                // The unstripped input is compared against each supplier-number
                                // line, or against the part before "*" or "/". For example, input
                                // "AB12" matches the line "AB12*6".
                                foreach (string LieferantenNr in row.Cells["ArtikelNrLief"].Value.ToString().Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                                {
                                    if (tbArtikelNr.Text == LieferantenNr || (LieferantenNr.Contains("*") && tbArtikelNr.Text == LieferantenNr.Substring(0, LieferantenNr.IndexOf("*"))) ||
                                        (LieferantenNr.Contains("/") && tbArtikelNr.Text == LieferantenNr.Substring(0, LieferantenNr.IndexOf("/"))))
                                    {
                                        ultraGridArtikel_DoubleClickRow(ultraGridArtikel, new DoubleClickRowEventArgs(row, RowArea.Cell));


                                        return;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.ohneTab, ex, MessageBoxButtons.OK);
                }
            }
        }
        /// <summary>
        /// Writes the article and amounts from the entry controls into the grid. It updates the row
        /// being edited (rowWE) or adds a new one. The method refuses to continue and sets focus
        /// instead when no article is selected or when both quantities are zero.
        /// </summary>
        private void btnEintragen_Click(object sender, EventArgs e)
        {
            if (iArtikelNr == 0)
            {
                tbArtikelNr.Text = string.Empty;
                tbArtikelNr.Focus();
                tbArtikelNr.SelectAll();
            }
            else if ((xtbGebinde.Visible == false || (xtbGebinde.Visible == true && double.Parse(xtbGebinde.Text) == 0)) && double.Parse(xtbEinheiten.Text) == 0)
            {
                if (xtbGebinde.Visible == true)
                    xtbGebinde.Focus();
                else
                    xtbEinheiten.Focus();
            }
            else
            {
                // A unit price changed in the entry form is passed to EK_Preis_aendern before the
                // row is written.
                if (double.Parse(ulblEinzelpreis.Text) != dictArtikel[iArtikelNr].EK_Preis) EK_Preis_aendern(iArtikelNr, double.Parse(ulblEinzelpreis.Text));

                // Converts the discount percentage to a factor rounded to two places. For example,
                // 10 % gives 0.9 and 0 % gives 1.
                double dblRabatt = Math.Round((100 - double.Parse(xtbRabattProz.Text)) / 100, 2);


                if (bEditRow)
                {
                    // An edited row whose description no longer matches the article master keeps
                    // its description only if the user answers Yes.
                    if (rowWE.Cells["ArtikelBez"].Value.ToString() != dictArtikel[iArtikelNr].ArtikelBez)
                    {
                        if (help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.ohneTab, "Geänderte Bezeichnung beibehalten?", MessageBoxButtons.YesNo) == DialogResult.No)
                            rowWE.Cells["ArtikelBez"].Value = dictArtikel[iArtikelNr].ArtikelBez;
                    }
                }
                else
                {
                    rowWE = ultraGrid1.DisplayLayout.Bands[0].AddNew();

                    rowWE.Cells["ArtikelNr"].Value = dictArtikel[iArtikelNr].ArtikelNr;

                    rowWE.Cells["Sort"].Value = ultraGrid1.Rows.Count;

                    rowWE.Cells["ArtikelBez"].Value = dictArtikel[iArtikelNr].ArtikelBez;
                }


                rowWE.Cells["Gebinde"].Value = iGebinde;
                rowWE.Cells["EinhProGeb"].Value = dictArtikel[iArtikelNr].EinhProGebinde;
                rowWE.Cells["Einheiten"].Value = dblEinhDec;
                // The unit price is the discounted total divided by the shares. For example, 120 ×
                // 0.9 / 60 = 1.8. Netto, Steuer and Brutto are scaled by the same discount factor.
                rowWE.Cells["EinzelNetto"].Value = Math.Round(double.Parse(xtbGesamtNetto.Text) * dblRabatt / dblAnteile, 3);
                rowWE.Cells["Netto"].Value = double.Parse(xtbGesamtNetto.Text) * dblRabatt;
                rowWE.Cells["Steuer"].Value = double.Parse(ulblSteuer.Text) * dblRabatt;
                rowWE.Cells["Brutto"].Value = double.Parse(ulblGesamtBrutto.Text) * dblRabatt;
                rowWE.Cells["MwSt_%"].Value = double.Parse(xtbSteuerProz.Text);
                rowWE.Cells["EinheitInhalt"].Value = dictArtikel[iArtikelNr].EinheitInhalt;
                rowWE.Cells["Inhalt"].Value = dictArtikel[iArtikelNr].Inhalt;
                rowWE.Cells["EinheitOffen"].Value = dictArtikel[iArtikelNr].EinheitOffen;
                rowWE.Cells["Mengeneinheit"].Value = dictArtikel[iArtikelNr].Mengeneinheit;
                rowWE.Cells["KlEinheiten"].Value = dblKlEinh;
                rowWE.Cells["EinheitenGanz"].Value = iEinhGanz;
                rowWE.Cells["Offen"].Value = dblOffen;
                rowWE.Cells["Anteile"].Value = dblAnteile;
                rowWE.Cells["EtikettenGedruckt"].Value = bEtikettenGedruckt;
                // Hand-entered rows never count as unmatched delivery-note lines, so they are not
                // coloured red.
                rowWE.Cells["ArtikelNrLief"].Value = string.Empty;
                rowWE.Cells["LieferscheinZeilenNr"].Value = 0;
                // A row counts as new only in edit mode or when an order was taken over. An edited
                // row additionally keeps its flag only if it was already new.
                rowWE.Cells["Neu"].Value = (bEditWE || i64BestellUebernBelegNr > 0) && (!bEditRow || (bEditRow && Convert.ToBoolean(rowWE.Cells["Neu"].Value)));
                rowWE.Cells["BuchungArNr"].Value = dictArtikel[iArtikelNr].ArtikelNr_Buchung;


                ultraGrid1.ActiveRow = rowWE;


                // Clears the entry controls for the next article and then refreshes the totals
                // with the new row included.
                ResetControlsPartially(true);

                RgNettoSteuerBruttoAktualisieren();


                // Resets the button caption for the next entry.
                btnZeileLoeschen.Text = "Zeile löschen";


                tbArtikelNr.Text = string.Empty;
                tbArtikelNr.Focus();
                tbArtikelNr.SelectAll();
            }
        }
    }
}
