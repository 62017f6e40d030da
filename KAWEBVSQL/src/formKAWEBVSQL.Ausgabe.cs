/*
 * Builds an order proposal for the checked warehouses and previews or prints it as a Stimulsoft
 * report. The click handler first checks the warehouse selection, the supplier selection and the
 * report file. It then reads every article-warehouse stock row into a dictionary, so the second
 * query over purchasable articles can look values up without another round trip. For each article
 * the shortfalls of the selected warehouses are summed, converted and written as one row. The
 * table is then sorted, trimmed to the chosen columns and handed to the report together with a
 * header table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

using kalog;

namespace KAWEBVSQL
{
    public partial class formKAWEBVSQL
    {
        //Bestellvorschlag ausgeben
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            //ausgewählte Lager in der Reihenfolge der Liste
            List<int> lstLager = new List<int>();
            // The loop starts at index 1, so item 0 of ulvLager is never read; each checked item's
            // Key must parse as an integer or Int32.Parse throws.
            for (int i = 1; i < ulvLager.Items.Count; i++)
            {
                if (ulvLager.Items[i].CheckState == CheckState.Checked)
                    lstLager.Add(Int32.Parse(ulvLager.Items[i].Key));
            }
            if (lstLager.Count == 0)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.DALNENOR, "Es muss mind. ein Lager ausgewählt sein", MessageBoxButtons.OK);
                return;
            }
            //einzelner Lieferant: Nummer steht vor " - " im Button-Text
            int iLiefNr = -1;
            if (rbLiefEinzeln.Checked)
            {
                // The supplier number is the text before the first " - ", so a text such as "17 -
                // Name" yields 17; without that separator no supplier counts as chosen.
                if (uDropDownBtnLief.Text.IndexOf(" - ") < 0)
                {
                    help.log.Show_MessageBox(clsKalog.enumTabellen.DALNENOR, "Es muss ein Lieferant ausgewählt sein", MessageBoxButtons.OK);
                    return;
                }
                iLiefNr = Int32.Parse(uDropDownBtnLief.Text.Substring(0, uDropDownBtnLief.Text.IndexOf(" - ")));
            }

            string sFileName = (sReportPath + "DBO_Bestellvorschlag.drabelio").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(sFileName))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.DALNENOR, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                return;
            }

            lblAusgabe.Text = "Lese Daten...";
            // DoEvents lets the label repaint before the queries block the UI thread.
            Application.DoEvents();

            DataSet _ds = new DataSet();
            DataTable tbl = _ds.Tables.Add("Bestellvorschlag");
            // Rows are added by position further down, so this column order must match the value
            // order of tbl.Rows.Add.
            tbl.Columns.Add("LieferantNr", typeof(int));
            tbl.Columns.Add("Lieferant", typeof(string));
            tbl.Columns.Add("ArtikelNr", typeof(int));
            tbl.Columns.Add("Bezeichnung", typeof(string));
            tbl.Columns.Add("Mengeneinheit", typeof(string));
            tbl.Columns.Add("Bestellmenge", typeof(double));
            tbl.Columns.Add("Gebinde", typeof(double));
            tbl.Columns.Add("Bestand", typeof(double));
            tbl.Columns.Add("Mindestbestand", typeof(double));
            tbl.Columns.Add("Sollbestand", typeof(double));
            tbl.Columns.Add("VKPreis1", typeof(double));
            tbl.Columns.Add("Wert", typeof(double));
            try
            {
                //Lagerwerte aller Artikel: Bestand, Mindest-, Sollbestand und Einheiten pro Gebinde je Artikel und Lager
                Dictionary<string, double[]> dicLager = new Dictionary<string, double[]>();
                // Each entry is keyed "article|warehouse" and holds Bestand, Mindestbestand,
                // Sollbestand and units per container in that order; a later row with the same key
                // overwrites an earlier one.
                sSQL = "SELECT arlanr, arlalagernr, arlabestinkle, arlamindinkle, arlasollinkle, arlaeinheitengebinde FROM " + help.DB_NameEX_AR + "kaarlasql";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    // A null or blank container count is stored as 0.
                    dicLager[Convert.ToInt32(_dr.GetValue(0)) + "|" + Convert.ToInt32(_dr.GetValue(1))] = new double[] {
                        Convert.ToDouble(_dr.GetValue(2)), Convert.ToDouble(_dr.GetValue(3)), Convert.ToDouble(_dr.GetValue(4)),
                        _dr.IsDBNull(5) || _dr.GetValue(5).ToString().Trim() == string.Empty ? 0 : Convert.ToDouble(_dr.GetValue(5)) };
                }
                _dr.Close();

                //Einkaufsartikel mit Lieferant-1 und VK-Preis-1
                sSQL = "SELECT arnr, RTRIM(arbez), RTRIM(arbezlang), RTRIM(arme), arinhalt, RTRIM(areinheit), RTRIM(areinheitoffen), RTRIM(arlagernr), " +
                       "(SELECT arxlinr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1), " +
                       "(SELECT arprpreis FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0) " +
                       "FROM " + help.DB_NameEX_AR + "obrovik WHERE areinkauf = 1 ORDER BY arnr";
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                while (_dr.Read())
                {
                    int iArtikelNr = Convert.ToInt32(_dr.GetValue(0));
                    //ohne Lieferant-1: "Diverse Lieferanten"
                    int iArtLief = _dr.IsDBNull(8) || Convert.ToInt32(_dr.GetValue(8)) == 0 ? help.MaxLieferanten : Convert.ToInt32(_dr.GetValue(8));
                    // iLiefNr stays -1 unless a single supplier was chosen, so every article
                    // passes; otherwise articles mapped to help.MaxLieferanten pass only when that
                    // number was chosen.
                    if (iLiefNr >= 0 && iArtLief != iLiefNr) continue;
                    string sFixLager = _dr.IsDBNull(7) ? string.Empty : _dr.GetString(7);

                    double dBestellKl = 0, dBestand = 0, dMind = 0, dSoll = 0;
                    int iEinhProGeb = -1;
                    foreach (int iLager in lstLager)
                    {
                        //fixes Lager: nur dieses Lager und das Hauptlager
                        if (sFixLager != string.Empty && iLager != 0 && iLager != Int32.Parse(sFixLager)) continue;
                        // The fixed-warehouse test runs before this lookup, so a skipped warehouse
                        // never sets the container count either; warehouses without a stock row
                        // are skipped too.
                        double[] dWerte;
                        if (!dicLager.TryGetValue(iArtikelNr + "|" + iLager, out dWerte)) continue;
                        //Einheiten pro Gebinde vom ersten ausgewählten Lager
                        if (iEinhProGeb < 0) iEinhProGeb = Convert.ToInt32(dWerte[3]);
                        //Bestellvorschlag, wenn der Bestand unter dem Mindestbestand liegt: bis zum Sollbestand auffüllen
                        if (dWerte[0] < dWerte[1] && dWerte[2] > dWerte[0])
                        {
                            // Only warehouses below their minimum add to the totals: with Bestand
                            // 3, Mindest 5 and Soll 12 the order grows by 9, while Bestand 6 adds
                            // nothing. Bestand, Mindest and Soll are summed over these warehouses
                            // only, so the printed stock values belong to the ordered quantity.
                            dBestellKl += dWerte[2] - dWerte[0];
                            dBestand += dWerte[0];
                            dMind += dWerte[1];
                            dSoll += dWerte[2];
                        }
                    }
                    if (dBestellKl <= 0) continue;
                    // When no selected warehouse had a stock row the container count becomes 0,
                    // which skips the container step below.
                    if (iEinhProGeb < 0) iEinhProGeb = 0;

                    string sEinheit = _dr.GetString(5);
                    double dInhalt = Convert.ToDouble(_dr.GetValue(4));
                    string sEinheitOffen = _dr.GetString(6);
                    //in ganze Einheiten umrechnen und aufrunden
                    double dMenge = Math.Ceiling(Math.Round(help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dBestellKl, sEinheit, dInhalt, sEinheitOffen, iEinhProGeb)[4], 3));
                    // The quantity is rounded to three decimals before Math.Ceiling, so floating
                    // noise such as 2.0000001 does not become 3. With 14 units and 6 per
                    // container, 14/6 = 2.33 rounds up to 3 containers, and with
                    // cbGebindeAufrunden checked the quantity becomes 18.
                    double dGebinde = 0;
                    if (iEinhProGeb > 0)
                    {
                        dGebinde = Math.Ceiling(dMenge / iEinhProGeb);
                        if (cbGebindeAufrunden.Checked) dMenge = dGebinde * iEinhProGeb;
                    }
                    // A missing price becomes 0, so Wert is 0 as well.
                    double dPreis = _dr.IsDBNull(9) ? 0 : Convert.ToDouble(_dr.GetValue(9));

                    string sBez = _dr.GetString(1);
                    if (cbArtikelBezLang.Checked && !_dr.IsDBNull(2) && _dr.GetString(2) != string.Empty) sBez = _dr.GetString(2);

                    // The supplier name is column 1 of the first tblLief row whose Nr matches, and
                    // stays empty without a match. The three stock sums go through the same
                    // conversion as the quantity, but without rounding up.
                    DataRow[] rowLief = tblLief.Select("Nr = " + iArtLief);
                    tbl.Rows.Add(iArtLief, rowLief.Length > 0 ? rowLief[0][1].ToString() : string.Empty, iArtikelNr, sBez, _dr.GetString(3), dMenge, dGebinde,
                                 help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dBestand, sEinheit, dInhalt, sEinheitOffen, iEinhProGeb)[4],
                                 help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dMind, sEinheit, dInhalt, sEinheitOffen, iEinhProGeb)[4],
                                 help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dSoll, sEinheit, dInhalt, sEinheitOffen, iEinhProGeb)[4],
                                 dPreis, Math.Round(dMenge * dPreis, 2));
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                // On any error the label is cleared and the handler returns without building a
                // report.
                lblAusgabe.Text = string.Empty;
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                lblAusgabe.Text = string.Empty;
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
                return;
            }

            //Reihenfolge: gruppiert nach Lieferant, dann Artikelnummer oder -bezeichnung
            string sSort = Convert.ToInt32(uceSort.Value) == 0 ? "ArtikelNr" : "Bezeichnung, ArtikelNr";
            // With uceSort 0 the order is ArtikelNr, otherwise Bezeichnung then ArtikelNr;
            // grouping puts LieferantNr in front, giving for example "LieferantNr, Bezeichnung,
            // ArtikelNr".
            if (cbLiefAlleGrupp.Checked) sSort = "LieferantNr, " + sSort;
            tbl.DefaultView.Sort = sSort;
            // The sorted copy gets the same table name, so the original must be removed before the
            // copy is added, because a DataSet rejects two tables with one name.
            DataTable tblSortiert = tbl.DefaultView.ToTable("Bestellvorschlag");
            _ds.Tables.Remove(tbl);
            _ds.Tables.Add(tblSortiert);
            // Optional columns are dropped only after sorting, and only from the copy that the
            // report sees.
            if (!cbBestMindSoll.Checked)
            {
                tblSortiert.Columns.Remove("Bestand");
                tblSortiert.Columns.Remove("Mindestbestand");
                tblSortiert.Columns.Remove("Sollbestand");
            }
            if (!cbVKPreis.Checked)
            {
                tblSortiert.Columns.Remove("VKPreis1");
                tblSortiert.Columns.Remove("Wert");
            }

            // StatischeFelder holds a single row of header values: the licence name,
            // dtKassendatum, the warehouse button text, and either the supplier text or the
            // all-suppliers radio button text.
            _ds.Tables.Add("StatischeFelder");
            _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("Kassendatum", typeof(DateTime));
            _ds.Tables["StatischeFelder"].Columns.Add("Lager", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("Lieferant", typeof(string));
            _ds.Tables["StatischeFelder"].Rows.Add(help.FaName, dtKassendatum, uDropDownBtnLager.Text, rbLiefEinzeln.Checked ? uDropDownBtnLief.Text : rbLiefAlle.Text);

            //Ausgabe
            try
            {
                lblAusgabe.Text = "Bericht wird erstellt...";
                Application.DoEvents();
                StiReport rpt = new StiReport();
                rpt.Load(sFileName);
                rpt.RegData(_ds);
                rpt.Render(true);
                if (rbAusgabeBildschirm.Checked)
                {
                    try
                    {
                        // A failing localization load is swallowed so the preview still opens.
                        Stimulsoft.Report.StiConfig.LoadLocalization(@"Localization\de.xml");
                    }
                    catch
                    {
                    }
                    rpt.Show(_formParent);
                }
                else
                {
                    // A new PrinterSettings addresses the default printer.
                    rpt.Print(new System.Drawing.Printing.PrinterSettings());
                }
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.DALNENOR, ex, MessageBoxButtons.OK);
            }
            lblAusgabe.Text = string.Empty;
        }
    }
}
