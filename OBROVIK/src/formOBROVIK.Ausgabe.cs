/*
 * Turns a click on the output button into one of several article outputs, chosen by the index of
 * the active item in ulvAusgabe. Items 9 and 10 export ultraGrid1 directly to an Excel or PDF
 * file. Every other item builds a StiReport from a .drabelio layout under sReportPath, fills it
 * either from the grid's visible rows or from SQL run through the shared cmd and _da, then shows
 * it on screen or prints it. The handler shares form state with the rest of the class: rpt,
 * tblDaten, tblStatischeFelder, sSQL and the progress fields iAusgabeRowCount,
 * iFilteredInRowCount, iAusgabeProzentGelesen and iAusgabeProzentHuerde. When several branches
 * (Filialen) are selected, the whole report pass repeats once per branch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Pervasive.Data.SqlClient;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        /// <summary>
        /// Each path ends in one of three ways: a user-cancelled dialog, an error message, or a
        /// shown or printed report. Most report paths call Ausgabe_Status_Reset on their early
        /// exits, which clears the status label and the progress display that the reading loops
        /// update.
        /// </summary>
        private void btnAusgabe_Click(object sender, EventArgs e)
        {
            // With no selection, focus goes back to the output list so the user can pick an output
            // type before pressing the button again.
            if (ulvAusgabe.SelectedItems == null)
            {
                ulvAusgabe.Focus();
                return;
            }

            // A non-empty sFilterReportName forces item 3, the report built from the grid's
            // visible columns, so the named layout file is loaded in that branch further down.
            if (!string.IsNullOrEmpty(sFilterReportName))
                ulvAusgabe.Items[3].Activate();

            // bFilialAusgabe decides whether the while loop below runs once per selected branch.
            // iListFilialen holds the selected branch numbers, and iFilialIndex points at the
            // branch handled in the current pass.
            bool bFilialAusgabe = false;
            List<int> iListFilialen = null;
            int iFilialIndex = 0;

            // Branch selection only takes part for the first five output items, and only when the
            // form has an iBetriebsZuordnung above zero and one of the two branch-management modes
            // is active. Because && binds tighter than ||, the last part reads as
            // bFilialverwZentrale or (bBetriebsverwaltung and
            // bBetriebsverwTouchbelegungProBetrieb).
            if (ulvAusgabe.ActiveItem.Index < 5 && iBetriebsZuordnung > 0 && (bFilialverwZentrale || bBetriebsverwaltung && bBetriebsverwTouchbelegungProBetrieb))
            {
                // The drop-down text is compared literally, so the check depends on whatever code
                // sets that caption when no branch is ticked.
                if (uDropDownBtnFilialen.Text == "Filialen: Keine")
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Es muss mind. eine Filiale ausgewählt werden", MessageBoxButtons.OK);
                    uDropDownBtnFilialen.Focus();
                    return;
                }
                iListFilialen = new List<int>();
                foreach (UltraListViewItem itemFiliale in ulvFilialen.Items)
                {
                    // The item at index 0 is never treated as a branch. Every other checked item
                    // contributes its Key, parsed as an int, as the branch number.
                    if (itemFiliale.Index != 0 && itemFiliale.CheckState == CheckState.Checked)
                        iListFilialen.Add(int.Parse(itemFiliale.Key));
                }
                // Per-branch output is switched on unless exactly one branch is checked and it is
                // the form's own iBetriebsZuordnung. For example, with iBetriebsZuordnung = 1,
                // checking only branch 1 gives a single normal pass. Checking branches 1 and 3
                // sets bFilialAusgabe, and the loop produces two reports.
                if (iListFilialen.Count != 1 || iListFilialen[0] != iBetriebsZuordnung)
                    bFilialAusgabe = true;
            }

            // Each pass of this loop produces one report for iListFilialen[iFilialIndex]. The loop
            // exits at the bottom once the last branch is done, or after the first pass when no
            // per-branch output is needed. The export items 9 and 10 return inside the loop, so
            // they never repeat.
            while (true)
            {
                // sDatei starts as the report folder on every pass. Each branch then appends its
                // layout file name, so the path must be reset here to avoid doubling the name on
                // the next branch pass.
                string sDatei = sReportPath;

                // Item 9 exports the grid as shown to an Excel 97-2003 workbook at a location
                // chosen in saveFileDialog1.
                if (ulvAusgabe.ActiveItem.Index == 9)
                {
                    try
                    {
                        saveFileDialog1.Title = "Excel-Export";
                        saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                        saveFileDialog1.FileName = "Artikel";
                        saveFileDialog1.DefaultExt = "xls";
                        saveFileDialog1.AddExtension = true;
                        saveFileDialog1.Filter = "Excel Arbeitsmappe 97-2003 (*.xls)|*.xls";
                        // Cancelling the save dialog ends the whole click without an error
                        // message.
                        if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                            return;
                        sDatei = saveFileDialog1.FileName;
                        // With ucbKarten checked, the indexes of all rows not hidden by filters
                        // are collected into iListExcelPdfExportVisibleRows before exporting. The
                        // list is reused across exports and cleared here, so it never carries rows
                        // from an earlier export.
                        if (ucbKarten.Checked)
                        {
                            if (iListExcelPdfExportVisibleRows == null)
                                iListExcelPdfExportVisibleRows = new List<int>();
                            else
                                iListExcelPdfExportVisibleRows.Clear();
                            foreach (UltraGridRow row in ultraGrid1.Rows)
                            {
                                if (!row.HiddenResolved)
                                    iListExcelPdfExportVisibleRows.Add(row.Index);
                            }
                        }
                        // bExcelPdfExport is true only while the Export call runs, and is set back
                        // to false right after it returns.
                        bExcelPdfExport = true;
                        ultraGridExcelExporter1.Export(ultraGrid1, sDatei);
                        bExcelPdfExport = false;
                        // The Yes/No answer is stored in the form-level field result. Only a Yes
                        // tries to open the written file.
                        result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Export OK: " + sDatei + "\nDatei öffnen?", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                Process procDatei = new Process();
                                // SaveFileDialog.FileName is a full path, and Path.Combine returns
                                // its second argument unchanged when that argument is rooted. So
                                // the process opens the chosen file itself, not a file beside the
                                // executable.
                                procDatei.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), sDatei);
                                procDatei.Start();
                            }
                            catch (Exception exStart)
                            {
                                // A failure to open the file only shows its own message. The
                                // export has already succeeded at this point.
                                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, exStart, MessageBoxButtons.OK);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                    }
                    // The export path returns here on every outcome, so none of the report setup
                    // below runs for item 9.
                    return;
                }

                // Item 10 repeats the item 9 steps with the document exporter writing PDF. The
                // visible-row list and the bExcelPdfExport flag are handled the same way.
                if (ulvAusgabe.ActiveItem.Index == 10)
                {
                    try
                    {
                        saveFileDialog1.Title = "PDF-Export";
                        saveFileDialog1.InitialDirectory = Environment.CurrentDirectory;
                        saveFileDialog1.FileName = "Artikel";
                        saveFileDialog1.DefaultExt = "pdf";
                        saveFileDialog1.AddExtension = true;
                        saveFileDialog1.Filter = "PDF (*pdf)|*.pdf";
                        if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                            return;
                        sDatei = saveFileDialog1.FileName;
                        if (ucbKarten.Checked)
                        {
                            if (iListExcelPdfExportVisibleRows == null)
                                iListExcelPdfExportVisibleRows = new List<int>();
                            else
                                iListExcelPdfExportVisibleRows.Clear();
                            foreach (UltraGridRow row in ultraGrid1.Rows)
                            {
                                if (!row.HiddenResolved)
                                    iListExcelPdfExportVisibleRows.Add(row.Index);
                            }
                        }
                        bExcelPdfExport = true;
                        ultraGridDocumentExporter1.Export(ultraGrid1, sDatei, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.PDF);
                        bExcelPdfExport = false;
                        result = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Export OK: " + sDatei + "\nDatei öffnen?", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            try
                            {
                                Process procDatei = new Process();
                                procDatei.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), sDatei);
                                procDatei.Start();
                            }
                            catch (Exception exStart)
                            {
                                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, exStart, MessageBoxButtons.OK);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                    }
                    return;
                }

                // A fresh StiReport and a fresh tblStatischeFelder are made on every pass. This
                // matters because the code below adds columns to tblStatischeFelder; reusing the
                // table from an earlier branch pass would add the same column names twice.
                rpt = new StiReport();
                tblStatischeFelder = new DataTable("StatischeFelder");
                DataTable tblDetails = null;
                // bBerichtErstellt marks that a branch has already loaded, filled and rendered its
                // own report. When it is set, the generic filling and rendering further down are
                // skipped and the code goes straight to showing or printing.
                bool bBerichtErstellt = false;

                // Item 4 opens formOBROVIKlagerzuordn, which returns a choice in iValue. A value
                // of 0 cancels, and 1 to 4 pick one of four reports on how articles are tied
                // together through the kaarrzzusql rows.
                if (ulvAusgabe.ActiveItem.Index == 4)
                {
                    formOBROVIKlagerzuordn formLagerZuordn = new formOBROVIKlagerzuordn(this);
                    formLagerZuordn.ShowDialog();
                    if (formLagerZuordn.iValue == 0)
                        return;
                    tblDetails = new DataTable("Details");

                    // Option 1 lists articles with areinkauf = 0 whose number never appears as
                    // arrzzuarnr in kaarrzzusql. The rows are ordered by article number.
                    if (formLagerZuordn.iValue == 1)
                    {
                        try
                        {
                            // bAusgabe_A4 selects the layout family: DA4_ files for A4 output and
                            // DBO_ files for the other format. The same rule holds for every
                            // report file chosen below.
                            if (bAusgabe_A4)
                                sDatei += "DA4_Artikel_VK_ohne_Lagerabbuchung.drabelio";
                            else
                                sDatei += "DBO_Artikel_VK_ohne_Lagerabbuchung.drabelio";
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            rpt.Load(sDatei);
                            sSQL = "SELECT arnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung FROM " + help.DB_NameEX_AR + "obrovik WHERE areinkauf = 0 AND arnr NOT IN (SELECT DISTINCT arrzzuarnr FROM " + help.DB_NameEX_AR + "kaarrzzusql) ORDER BY arnr";
                            // cmd and _da are shared across the whole form. Each query therefore
                            // clears the parameters left by earlier commands before setting
                            // CommandText and filling.
                            cmd.Parameters.Clear();
                            cmd.CommandText = sSQL;
                            _da.SelectCommand = cmd;
                            _da.Fill(tblDetails);
                            // Anzahl_Datensätze is typed as string here, yet the row receives the
                            // int count. DataTable converts the value into the column's type when
                            // the row is added.
                            tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(string));
                            tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));
                            // The static-fields table always has exactly one row. The layout reads
                            // the record count and the licence name sFaName from it.
                            tblStatischeFelder.Rows.Add(new object[] { tblDetails.Rows.Count, sFaName });
                            // Both tables are registered under their DataTable names, Details and
                            // StatischeFelder, which are the names the layout file refers to.
                            rpt.RegData(tblDetails);
                            rpt.RegData(tblStatischeFelder);
                            rpt.Render(false);
                        }
                        catch (PsqlException ex)
                        {
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        // bBerichtErstellt is reached only when no exception returned first, so a
                        // failed query never leads to showing an empty report.
                        bBerichtErstellt = true;
                    }
                    else if (formLagerZuordn.iValue == 2)
                    {
                        // Option 2 fills two tables into one DataSet. ArtikelEK holds the distinct
                        // purchase articles used as arrzzurezeptarnr. ArtikelVK holds, for
                        // areinkauf = 0 articles, every kaarrzzusql row with its recipe,
                        // price-level-1 price for filial 0, and goods group. Both tables are
                        // ordered by that purchase article so the layout can group one under the
                        // other.
                        try
                        {
                            if (bAusgabe_A4)
                                sDatei += "DA4_Artikel_EK_mit_zug_VK_Artikeln.drabelio";
                            else
                                sDatei += "DBO_Artikel_EK_mit_zug_VK_Artikeln.drabelio";
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                return;
                            }
                            rpt.Load(sDatei);
                            DataSet dsArtikel = new DataSet();
                            sSQL = "SELECT DISTINCT arrzzurezeptarnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung, RTRIM(arme) AS Mengeneinheit, arinhalt AS Inhalt, RTRIM(areinheit) AS Einheit, arxliekp AS EK_Preis_1, arxwgnr AS Warengruppe FROM " + help.DB_NameEX_AR + "kaarrzzusql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON arrzzurezeptarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arrzzurezeptarnr = arxnr AND arxzeilennr = 1 WHERE areinkauf = 1 AND arrzzurezeptarnr > 0 ORDER BY arrzzurezeptarnr";
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            _da.SelectCommand = cmd;
                            _da.Fill(dsArtikel, "ArtikelEK");
                            sSQL = "SELECT arrzzurezeptnr AS RezepturNr, RTRIM(arrzbez) AS RezepturBez, arrzzuarnr AS ArtikelNr, arrzzurezeptarnr AS Artikel_EK, RTRIM(arbez) AS Bezeichnung, arprpreis AS VK_Preis_1, arxwgnr AS Warengruppe, arrzzurezeptmenge AS Abbuchung, arrzzurezepteinheit AS Einheit FROM " + help.DB_NameEX_AR + "kaarrzzusql LEFT JOIN " + help.DB_NameEX_AR + "kaarrzsql ON arrzzurezeptnr = arrzrezeptnr LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON arrzzuarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arrzzuarnr = arxnr AND arxzeilennr = 1 LEFT JOIN " + help.DB_NameEX_AR + "kaarprsql ON arrzzuarnr = arprnr AND arprpreisebene = 1 AND arprfilnr = 0 WHERE areinkauf = 0 ORDER BY arrzzurezeptarnr, arrzzurezeptnr, arrzzuarnr";
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            _da.SelectCommand = cmd;
                            _da.Fill(dsArtikel, "ArtikelVK");
                            // A new tblStatischeFelder replaces the one made at the top of the
                            // pass, this time with an int count column. The count is the number of
                            // purchase articles in ArtikelEK, not the number of detail rows.
                            tblStatischeFelder = new DataTable("StatischeFelder");
                            tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(int));
                            tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));
                            tblStatischeFelder.Rows.Add(new object[] { dsArtikel.Tables["ArtikelEK"].Rows.Count, sFaName });
                            // Registering the whole DataSet makes both ArtikelEK and ArtikelVK
                            // available to the layout under those table names.
                            rpt.RegData(dsArtikel);
                            rpt.RegData(tblStatischeFelder);
                            rpt.Render(false);
                        }
                        catch (PsqlException ex)
                        {
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        bBerichtErstellt = true;
                    }
                    else if (formLagerZuordn.iValue == 3)
                    {
                        // Option 3 mirrors option 1 from the purchase side. It lists areinkauf = 1
                        // articles that are never used as arrzzurezeptarnr in kaarrzzusql.
                        try
                        {
                            if (bAusgabe_A4)
                                sDatei += "DA4_Artikel_EK_ohne_zug_VK_Artikel.drabelio";
                            else
                                sDatei += "DBO_Artikel_EK_ohne_zug_VK_Artikel.drabelio";
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            rpt.Load(sDatei);
                            sSQL = "SELECT arnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung FROM " + help.DB_NameEX_AR + "obrovik WHERE areinkauf = 1 AND arnr NOT IN (SELECT DISTINCT arrzzurezeptarnr FROM " + help.DB_NameEX_AR + "kaarrzzusql) ORDER BY arnr";
                            cmd.Parameters.Clear();
                            cmd.CommandText = sSQL;
                            _da.SelectCommand = cmd;
                            _da.Fill(tblDetails);
                            tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(string));
                            tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));
                            tblStatischeFelder.Rows.Add(new object[] { tblDetails.Rows.Count, sFaName });
                            rpt.RegData(tblDetails);
                            rpt.RegData(tblStatischeFelder);
                            rpt.Render(false);
                        }
                        catch (PsqlException ex)
                        {
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        bBerichtErstellt = true;
                    }
                    else if (formLagerZuordn.iValue == 4)
                    {
                        // Option 4 mirrors option 2 from the sales side. ArtikelVK lists distinct
                        // sales articles that have kaarrzzusql rows, and ArtikelEK lists every
                        // purchase article booked against them, ordered by the sales article.
                        try
                        {
                            if (bAusgabe_A4)
                                sDatei += "DA4_Artikel_VK_mit_zug_EK_Artikeln.drabelio";
                            else
                                sDatei += "DBO_Artikel_VK_mit_zug_EK_Artikeln.drabelio";
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                return;
                            }
                            rpt.Load(sDatei);
                            DataSet dsArtikel = new DataSet();
                            sSQL = "SELECT DISTINCT arrzzuarnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung, arprpreis AS VK_Preis_1, arxwgnr AS Warengruppe FROM " + help.DB_NameEX_AR + "kaarrzzusql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON arrzzuarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arrzzuarnr = arxnr AND arxzeilennr = 1 LEFT JOIN " + help.DB_NameEX_AR + "kaarprsql ON arrzzuarnr = arprnr AND arprpreisebene = 1 AND arprfilnr = 0 WHERE areinkauf = 0 ";
                            // When the dialog returns a storage number in sLagerNr, the VK query
                            // gains a positional ? placeholder. The matching PsqlParameter is
                            // added after the parameter list is cleared, so the placeholder and
                            // its value stay in step. An empty sLagerNr leaves both out.
                            if (formLagerZuordn.sLagerNr != string.Empty)
                                sSQL += "AND arrzzurezeptlanr = ? ";
                            sSQL += "ORDER BY arrzzuarnr";
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            if (formLagerZuordn.sLagerNr != string.Empty)
                                cmd.Parameters.Add(new PsqlParameter("LagerNr", formLagerZuordn.sLagerNr));
                            _da.SelectCommand = cmd;
                            _da.Fill(dsArtikel, "ArtikelVK");
                            // The ArtikelEK query carries no storage filter, and its columns
                            // include arrzzurezeptlanr as Lager.
                            sSQL = "SELECT arrzzurezeptarnr AS ArtikelNr, arrzzurezeptnr AS RezepturNr, RTRIM(arrzbez) AS RezepturBez, arrzzuarnr AS Artikel_VK, RTRIM(arbez) AS Bezeichnung, RTRIM(arme) AS Mengeneinheit, arinhalt AS Inhalt, RTRIM(areinheit) AS Inhalt_Einheit, arxliekp AS EK_Preis_1, arxwgnr AS Warengruppe, arrzzurezeptmenge AS Abbuchung, arrzzurezepteinheit AS Abbuchung_Einheit, arrzzurezeptlanr AS Lager FROM " + help.DB_NameEX_AR + "kaarrzzusql LEFT JOIN " + help.DB_NameEX_AR + "kaarrzsql ON arrzzurezeptnr = arrzrezeptnr LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON arrzzurezeptarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arrzzurezeptarnr = arxnr AND arxzeilennr = 1 WHERE areinkauf = 1 ORDER BY arrzzuarnr, arrzzurezeptnr, arrzzurezeptarnr";
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            _da.SelectCommand = cmd;
                            _da.Fill(dsArtikel, "ArtikelEK");
                            tblStatischeFelder = new DataTable("StatischeFelder");
                            tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(int));
                            tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));
                            // This static table has a third column, Lager, holding the storage
                            // text returned by the dialog in sLager. The layout can then show
                            // which storage the report was limited to.
                            tblStatischeFelder.Columns.Add("Lager", typeof(string));
                            tblStatischeFelder.Rows.Add(new object[] { dsArtikel.Tables["ArtikelVK"].Rows.Count, sFaName, formLagerZuordn.sLager });
                            rpt.RegData(dsArtikel);
                            rpt.RegData(tblStatischeFelder);
                            rpt.Render(false);
                        }
                        catch (PsqlException ex)
                        {
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        bBerichtErstellt = true;
                    }
                }

                // Items 0 to 3 and 5 to 8 continue from here. Item 4 has already rendered and
                // skips this block.
                if (!bBerichtErstellt)
                {
                    // Item 5 builds the minimum and target stock report from the grid's visible
                    // articles. It only exists as an A4 layout.
                    if (ulvAusgabe.ActiveItem.Index == 5)
                    {
                        if (!bAusgabe_A4)
                        {
                            help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Ausgabe nur auf A4 möglich.\nAktion abgebrochen.", MessageBoxButtons.OK);
                            Ausgabe_Status_Reset();
                            return;
                        }
                        sDatei += "DA4_Artikel_MindSollbestand.drabelio";
                        if (!File.Exists(sDatei))
                        {
                            help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                            Ausgabe_Status_Reset();
                            return;
                        }
                        // Only rows not hidden by grid filters are collected. Cells[0] is read as
                        // the article number, in the grid's current row order.
                        List<int> iListArtikelNr = new List<int>();
                        List<double> dblListUmrechnung;
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            if (!row.HiddenResolved)
                                iListArtikelNr.Add(Convert.ToInt32(row.Cells[0].Value));
                        }
                        // With no visible articles there would be nothing to put into the SQL IN
                        // list, so the click ends here.
                        if (iListArtikelNr.Count == 0)
                            return;
                        // The dialog form is created once and kept in formMindSollBest, so its
                        // choices survive between clicks. Its iValue of 0 means cancel.
                        if (formMindSollBest == null)
                            formMindSollBest = new formOBROVIKmindsollbest(this);
                        formMindSollBest.ShowDialog();
                        if (formMindSollBest.iValue == 0)
                            return;
                        tblDaten = new DataTable("MindSollbestand");
                        // Application.DoEvents lets the label repaint before the slow query
                        // starts. The same pattern appears before each long step below.
                        lblAusgabe.Text = "Lese Daten... ";
                        Application.DoEvents();
                        sKassendatumYYMMDD = help.KassendatumYYMMDD;
                        rpt.Load(sDatei);
                        // iValue 1 keeps the per-article layout and removes the storage group
                        // header and Datenband2. Any other value keeps the per-storage layout and
                        // removes the article group header and Datenband1. Each removal sits in
                        // its own empty catch, so a layout lacking one of these components still
                        // renders.
                        if (formMindSollBest.iValue == 1)
                        {
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfLager"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["Datenband2"]);
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfArtikel"]);
                            }
                            catch
                            {
                            }
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["Datenband1"]);
                            }
                            catch
                            {
                            }
                        }
                        // The CAST(0 ...) columns are placeholders that reserve typed slots in
                        // tblDaten. The loop after the fill writes the converted quantities into
                        // them. Storage number 0 is shown as Hauptlager, and other storages get
                        // their name from kalasql.
                        sSQL = "SELECT arnr AS ArtikelNr, RTRIM(arbez) AS ArtikelBez, RTRIM(arme) AS Mengeneinheit, arinhalt AS Inhalt, RTRIM(areinheit) AS EinheitInhalt, RTRIM(areinheitoffen) AS EinheitOffen, CAST(arlaeinheitengebinde AS INT) AS EinhProGebinde, arlamindinkle AS KlEinheitenMind, CAST(0 AS INT) AS GebindeMind, CAST(0 AS INT) AS EinheitenMind, CAST(0 AS DOUBLE) AS OffeneMind, CAST(0 AS DOUBLE) AS AnteileMind, arlasollinkle AS KlEinheitenSoll, CAST(0 AS INT) AS GebindeSoll, CAST(0 AS INT) AS EinheitenSoll, CAST(0 AS DOUBLE) AS AnteileSoll, arlalagernr AS LagerNr, CASE WHEN arlalagernr = 0 THEN 'Hauptlager' ELSE RTRIM(lasqlbez) END AS LagerBez FROM " + help.DB_NameEX_AR + "obrovik LEFT JOIN " + help.DB_NameEX_AR + "kaarlasql ON arnr = arlanr LEFT JOIN " + help.DB_NameEX_AR + "kalasql ON arlalagernr = lasqlnr WHERE arlanr IN (";
                        // The IN list is built by appending each number followed by ", ", then
                        // cutting the last two characters. For example, articles 12 and 40 give
                        // "IN (12, 40) ". The count check above makes sure the list is never empty
                        // here.
                        foreach (int iArtikelNr in iListArtikelNr)
                        {
                            sSQL += iArtikelNr + ", ";
                        }
                        // Only storage rows with a positive minimum or target quantity
                        // (arlamindinkle or arlasollinkle) are reported.
                        sSQL = sSQL.Remove(sSQL.Length - 2) + ") AND (arlamindinkle > 0 OR arlasollinkle > 0) ";
                        // An empty iListLager means all storages. Otherwise a second IN list
                        // limits the rows to the chosen storages, using the same
                        // trim-the-last-comma technique.
                        if (formMindSollBest.iListLager.Count > 0)
                        {
                            sSQL += "AND arlalagernr IN (";
                            foreach (int iLagerNr in formMindSollBest.iListLager)
                            {
                                sSQL += iLagerNr + ", ";
                            }
                            sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                        }
                        // The sort order must match the layout kept above: article then storage
                        // for the per-article view, storage then article for the per-storage view.
                        if (formMindSollBest.iValue == 1)
                            sSQL += "ORDER BY arlanr, arlalagernr";
                        else
                            sSQL += "ORDER BY arlalagernr, arlanr";
                        cmd.Parameters.Clear();
                        cmd.CommandText = sSQL;
                        _da.SelectCommand = cmd;
                        _da.Fill(tblDaten);
                        // Each row's minimum quantity and target quantity, stored in the smallest
                        // unit, are passed through
                        // help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile together with the
                        // row's unit and packaging values. Items 0, 1, 2 and 4 of the returned
                        // list fill the Mind columns. For the Soll quantity only items 0, 1 and 4
                        // are written, because the query has no OffeneSoll column.
                        foreach (DataRow rowDaten in tblDaten.Rows)
                        {
                            dblListUmrechnung = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Convert.ToDouble(rowDaten["KlEinheitenMind"]), rowDaten["EinheitInhalt"].ToString(), Convert.ToDouble(rowDaten["Inhalt"]), rowDaten["EinheitOffen"].ToString(), Convert.ToInt32(rowDaten["EinhProGebinde"]));
                            rowDaten["GebindeMind"] = dblListUmrechnung[0];
                            rowDaten["EinheitenMind"] = dblListUmrechnung[1];
                            rowDaten["OffeneMind"] = dblListUmrechnung[2];
                            rowDaten["AnteileMind"] = dblListUmrechnung[4];
                            dblListUmrechnung = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Convert.ToDouble(rowDaten["KlEinheitenSoll"]), rowDaten["EinheitInhalt"].ToString(), Convert.ToDouble(rowDaten["Inhalt"]), rowDaten["EinheitOffen"].ToString(), Convert.ToInt32(rowDaten["EinhProGebinde"]));
                            rowDaten["GebindeSoll"] = dblListUmrechnung[0];
                            rowDaten["EinheitenSoll"] = dblListUmrechnung[1];
                            rowDaten["AnteileSoll"] = dblListUmrechnung[4];
                        }
                    }

                    // Items 6 and 7 share the Rohaufschlag layout and differ in where the purchase
                    // price comes from. Item 6 uses supplier-1 prices, and item 7 uses the price
                    // of the last goods receipt.
                    if (ulvAusgabe.ActiveItem.Index == 6 || ulvAusgabe.ActiveItem.Index == 7)
                    {
                        try
                        {
                            if (!bAusgabe_A4)
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Ausgabe nur auf A4 möglich.\nAktion abgebrochen.", MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            sDatei += "DA4_Artikel_Rohaufschlag.drabelio";
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            List<int> iListArtikelNr = new List<int>();
                            tblDetails = new DataTable("Details");
                            lblAusgabe.Text = "Lese Daten... ";
                            Application.DoEvents();
                            int iArtikelNr;
                            double dblEkPreis;
                            DataView viewDetails;
                            foreach (UltraGridRow row in ultraGrid1.Rows)
                            {
                                if (!row.HiddenResolved)
                                    iListArtikelNr.Add(Convert.ToInt32(row.Cells[0].Value));
                            }
                            sKassendatumYYMMDD = help.KassendatumYYMMDD;
                            rpt.Load(sDatei);
                            // For item 6 the layout is adjusted in place: the title is changed,
                            // the star and no-goods-receipt header texts are blanked, the price
                            // text is set to 2.8 wide, and the BewertungLief_1_kalkEinstand column
                            // is removed from the Details data source. Every step has an empty
                            // catch, so a layout lacking a component still prints.
                            if (ulvAusgabe.ActiveItem.Index == 6)
                            {
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["ReportTitleBand1"]).Components["Text1"]).Text = "Artikel EK mit EK-Preis laut Lieferant-1 und Rohaufschlag";
                                }
                                catch
                                {
                                }
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["HeaderBand1"]).Components["TextHdStern"]).Text = string.Empty;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["HeaderBand1"]).Components["TextHdKeinWE"]).Text = string.Empty;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["DataBand1"]).Components["TextDtEK_Preis"]).Width = 2.8;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["DataBand1"]).Components["TextDtStern"]).Text = string.Empty;
                                }
                                catch
                                {
                                }
                                try
                                {
                                    rpt.DataSources["Details"].Columns.Remove(rpt.DataSources["Details"].Columns["BewertungLief_1_kalkEinstand"]);
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                // For item 7 the layout keeps its marker columns. Only the
                                // explanatory header text and the title are replaced.
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["HeaderBand1"]).Components["TextHdKeinWE"]).Text = "Kein Wareneingang\nBewertung mit\nEK-Preis lt. Lief. 1";
                                }
                                catch
                                {
                                }
                                try
                                {
                                    ((StiText)((StiContainer)rpt.Pages[0].Components["ReportTitleBand1"]).Components["Text1"]).Text = "Artikel EK mit EK-Preis laut letztem Wareneingang und Rohaufschlag";
                                }
                                catch
                                {
                                }
                            }
                            // VK_Preis_1_Netto starts as the price-level-1 price for filial 0, or
                            // 0 when there is none, and is netted in the loop below. EK_Preis
                            // starts as arkalkekp for sales articles and as supplier price
                            // arxliekp (or 0) for purchase articles. The zero columns reserve
                            // slots for the computed markup, the sort index and the fallback flag.
                            sSQL = "SELECT arnr AS ArtikelNr, RTRIM(arbez) AS ArtikelBez, CAST(areinkauf AS BIT) AS Einkauf, ISNULL(arprpreis, 0) AS VK_Preis_1_Netto, wgmwkz AS MwSt_KZ, CASE areinkauf WHEN 0 THEN arkalkekp ELSE ISNULL(arxliekp, 0) END AS EK_Preis, CAST(0 AS DOUBLE) AS Rohaufschlag_Betrag, CAST(0 AS DOUBLE) AS Rohaufschlag_Proz, 0 AS SortIndex, CAST(0 AS BIT) AS BewertungLief_1_kalkEinstand FROM " + help.DB_NameEX_AR + "obrovik LEFT JOIN " + help.DB_NameEX_AR + "kaarprsql ON arnr = arprnr AND arprpreisebene = 1 AND arprfilnr = 0 LEFT JOIN (" + help.DB_NameEX_AR + "kaarxsql LEFT JOIN " + help.DB_NameEX_AR + "kawgsql ON arxwgnr = wgnr) ON arnr = arxnr AND arxzeilennr = 1 WHERE arnr IN (";
                            foreach (int iNr in iListArtikelNr)
                            {
                                sSQL += iNr + ", ";
                            }
                            sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                            sSQL += "ORDER BY arnr";
                            cmd.Parameters.Clear();
                            cmd.CommandText = sSQL;
                            _da.SelectCommand = cmd;
                            _da.Fill(tblDetails);
                            // Progress is reported in 10 % steps. For example, with 250 rows the
                            // label and bar first update after row 25 (10 %).
                            // iAusgabeProzentHuerde then moves to 20, and the next update comes at
                            // row 50.
                            iAusgabeRowCount = 0;
                            iFilteredInRowCount = tblDetails.Rows.Count;
                            iAusgabeProzentGelesen = 0;
                            iAusgabeProzentHuerde = 10;
                            ultraProgressBar1.Visible = true;
                            sAusgabeStatus = "Berechne Daten ";
                            lblAusgabe.Text = sAusgabeStatus;
                            Application.DoEvents();
                            foreach (DataRow rowDetail in tblDetails.Rows)
                            {
                                iArtikelNr = Convert.ToInt32(rowDetail["ArtikelNr"]);
                                // SortIndex records each article's position in the grid's visible
                                // order. The rows come back from SQL ordered by arnr, and this
                                // index later restores the grid order.
                                rowDetail["SortIndex"] = iListArtikelNr.IndexOf(iArtikelNr);
                                // A positive price with a positive tax code is treated as gross
                                // and divided by 1 + rate/100. The rate is taken from dblListMwSt
                                // at position code − 1. For example, 11.90 with a rate of 19 at
                                // code 1 gives 11.90 / 1.19 = 10.00.
                                if (Convert.ToDouble(rowDetail["VK_Preis_1_Netto"]) > 0d && Convert.ToInt32(rowDetail["MwSt_KZ"]) > 0)
                                    rowDetail["VK_Preis_1_Netto"] = Math.Round(Convert.ToDouble(rowDetail["VK_Preis_1_Netto"]) / (dblListMwSt[Convert.ToInt32(rowDetail["MwSt_KZ"]) - 1] / 100d + 1d), 2);
                                // For purchase articles under item 6, a positive supplier-1 price
                                // replaces EK_Preis. Otherwise the row is flagged in
                                // BewertungLief_1_kalkEinstand and keeps its SQL value. Under item
                                // 7, a positive last-goods-receipt price is used. Failing that,
                                // the row is flagged and falls back to the supplier-1 price
                                // rounded to three places, when that price is positive.
                                if (Convert.ToBoolean(rowDetail["Einkauf"]))
                                {
                                    if (ulvAusgabe.ActiveItem.Index == 6)
                                    {
                                        if ((dblEkPreis = help.EK_Preis_1_Lieferant(iArtikelNr, -1)) > 0d)
                                            rowDetail["EK_Preis"] = dblEkPreis;
                                        else
                                            rowDetail["BewertungLief_1_kalkEinstand"] = true;
                                    }
                                    else
                                    {
                                        if ((dblEkPreis = help.EK_Preis_letzter_Wareneingang(iArtikelNr, 0)) > 0d)
                                        {
                                            rowDetail["EK_Preis"] = dblEkPreis;
                                        }
                                        else
                                        {
                                            rowDetail["BewertungLief_1_kalkEinstand"] = true;
                                            if ((dblEkPreis = Math.Round(help.EK_Preis_1_Lieferant(iArtikelNr, 0), 3)) > 0d)
                                                rowDetail["EK_Preis"] = dblEkPreis;
                                        }
                                    }
                                }
                                else
                                {
                                    // For sales articles, item 6 replaces arkalkekp with the
                                    // supplier-1 price rounded to three places when it is
                                    // positive. Item 7 asks for the last goods receipt price with
                                    // iRezepturNr as the second argument, and flags the row when
                                    // no positive price comes back.
                                    if (ulvAusgabe.ActiveItem.Index == 6)
                                    {
                                        if ((dblEkPreis = Math.Round(help.EK_Preis_1_Lieferant(iArtikelNr, 0), 3)) > 0d)
                                            rowDetail["EK_Preis"] = dblEkPreis;
                                    }
                                    if (ulvAusgabe.ActiveItem.Index == 7)
                                    {
                                        if ((dblEkPreis = help.EK_Preis_letzter_Wareneingang(iArtikelNr, iRezepturNr)) > 0d)
                                            rowDetail["EK_Preis"] = dblEkPreis;
                                        else
                                            rowDetail["BewertungLief_1_kalkEinstand"] = true;
                                    }
                                }
                                // The markup is only computed for a positive net sales price. The
                                // amount is net minus purchase price, rounded to three places. The
                                // percentage divides that amount by the purchase price and needs a
                                // positive purchase price. For example, net 10.00 and purchase
                                // 4.00 give 6.000 and 150.00 %.
                                if (Convert.ToDouble(rowDetail["VK_Preis_1_Netto"]) > 0d)
                                {
                                    rowDetail["Rohaufschlag_Betrag"] = Math.Round(Convert.ToDouble(rowDetail["VK_Preis_1_Netto"]) - Convert.ToDouble(rowDetail["EK_Preis"]), 3);
                                    if (Convert.ToDouble(rowDetail["EK_Preis"]) > 0d)
                                        rowDetail["Rohaufschlag_Proz"] = Math.Round(Convert.ToDouble(rowDetail["Rohaufschlag_Betrag"]) / Convert.ToDouble(rowDetail["EK_Preis"]) * 100d, 2);
                                }
                                iAusgabeRowCount++;
                                iAusgabeProzentGelesen = Convert.ToInt32((double)iAusgabeRowCount / (double)iFilteredInRowCount * 100d);
                                if (iAusgabeProzentGelesen >= iAusgabeProzentHuerde)
                                {
                                    lblAusgabe.Text = sAusgabeStatus + iAusgabeProzentGelesen.ToString() + "%";
                                    ultraProgressBar1.Value = iAusgabeProzentGelesen;
                                    iAusgabeProzentHuerde += 10;
                                    Application.DoEvents();
                                }
                            }
                            // Sorting the default view on SortIndex and copying it with ToTable
                            // gives a new table in the grid's visible order. That copy is what
                            // gets registered with the report below.
                            viewDetails = tblDetails.DefaultView;
                            viewDetails.Sort = "SortIndex";
                            tblDetails = viewDetails.ToTable();
                        }
                        catch (PsqlException ex)
                        {
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            Ausgabe_Status_Reset();
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            Ausgabe_Status_Reset();
                            return;
                        }
                    }
                    else if (ulvAusgabe.ActiveItem.Index == 8)
                    {
                        try
                        {
                            if (bAusgabe_A4)
                                sDatei += "DA4_Artikel_WareneingangAufAnderenArtikel.drabelio";
                            else
                                sDatei += "DBO_Artikel_WareneingangAufAnderenArtikel.drabelio";
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            rpt.Load(sDatei);
                            DataSet dsArtikel = new DataSet();
                            sSQL = "SELECT DISTINCT arnr AS ArtikelNr, RTRIM(arbez) AS Bezeichnung, RTRIM(arme) AS Mengeneinheit, arinhalt AS Inhalt, RTRIM(areinheit) AS EinheitInhalt, arxliekp AS EK_Preis_1, arxwgnr AS Warengruppe FROM " + help.DB_NameEX_AR + "obrovik LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arnr = arxnr AND arxzeilennr = 1 WHERE arnr IN (SELECT DISTINCT arwearnr FROM " + help.DB_NameEX_AR + "obrovik WHERE arwearnr > 0) ORDER BY arnr";
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            _da.SelectCommand = cmd;
                            _da.Fill(dsArtikel, "ArtikelBuchung");
                            sSQL = "SELECT DISTINCT arnr AS ArtikelNr, arwearnr AS ArtikelNrBuchung, RTRIM(arbez) AS Bezeichnung, RTRIM(arme) AS Mengeneinheit, arinhalt AS Inhalt, RTRIM(areinheit) AS EinheitInhalt, arxliekp AS EK_Preis_1, arxwgnr AS Warengruppe FROM " + help.DB_NameEX_AR + "obrovik LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arnr = arxnr AND arxzeilennr = 1 WHERE arwearnr > 0 ORDER BY arnr";
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            _da.SelectCommand = cmd;
                            _da.Fill(dsArtikel, "ArtikelZugeordnet");
                            tblStatischeFelder = new DataTable("StatischeFelder");
                            tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(int));
                            tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));
                            tblStatischeFelder.Rows.Add(new object[] { dsArtikel.Tables["ArtikelBuchung"].Rows.Count, sFaName });
                            // The two tables are registered one by one rather than as a DataSet,
                            // each under its own table name.
                            rpt.RegData(dsArtikel.Tables["ArtikelBuchung"]);
                            rpt.RegData(dsArtikel.Tables["ArtikelZugeordnet"]);
                            rpt.RegData(tblStatischeFelder);
                            rpt.Render(false);
                        }
                        catch (PsqlException ex)
                        {
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                            return;
                        }
                        bBerichtErstellt = true;
                    }
                    else
                    {
                        // Items 0 to 3 read their data straight from the grid. Progress is
                        // measured against FilteredInRowCount, the number of rows that pass the
                        // grid's filters.
                        iAusgabeRowCount = 0;
                        iFilteredInRowCount = ultraGrid1.Rows.FilteredInRowCount;
                        iAusgabeProzentGelesen = 0;
                        iAusgabeProzentHuerde = 10;
                        sAusgabeStatus = "Lese Daten... ";
                        lblAusgabe.Text = sAusgabeStatus;
                        ultraProgressBar1.Visible = true;

                        // Items 0, 1 and 2 copy every band column, hidden ones included, into
                        // tblDaten, using the grid's keys and data types. Their fixed layouts can
                        // therefore bind to any column by key.
                        if (ulvAusgabe.ActiveItem.Index <= 2)
                        {
                            if (ulvAusgabe.ActiveItem.Index == 0)
                            {
                                if (bAusgabe_A4)
                                    sDatei += "DA4_Artikel.drabelio";
                                else
                                    sDatei += "DBO_Artikel.drabelio";
                            }
                            if (ulvAusgabe.ActiveItem.Index == 1)
                            {
                                if (bAusgabe_A4)
                                    sDatei += "DA4_ArtikelVerkauf.drabelio";
                                else
                                    sDatei += "DBO_ArtikelVerkauf.drabelio";
                            }
                            if (ulvAusgabe.ActiveItem.Index == 2)
                            {
                                if (bAusgabe_A4)
                                    sDatei += "DA4_ArtikelEinkauf.drabelio";
                                else
                                    sDatei += "DBO_ArtikelEinkauf.drabelio";
                            }
                            if (!File.Exists(sDatei))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            tblDaten = new DataTable("obrovik");
                            rpt.Load(sDatei);
                            UltraGridBand bandArtikel = ultraGrid1.DisplayLayout.Bands[0];
                            for (int iSpalte = 0; iSpalte < bandArtikel.Columns.Count; iSpalte++)
                            {
                                tblDaten.Columns.Add(bandArtikel.Columns[iSpalte].Key, bandArtikel.Columns[iSpalte].DataType);
                            }
                            for (int iZeile = 0; iZeile < ultraGrid1.Rows.Count; iZeile++)
                            {
                                UltraGridRow row = ultraGrid1.Rows[iZeile];
                                // Rows hidden by filters are skipped in all three items. Item 1
                                // also drops rows whose Einkauf cell is true, and item 2 drops
                                // rows whose Einkauf cell is false, so items 1 and 2 split the
                                // visible rows into sales and purchase articles.
                                if (row.HiddenResolved
                                    || ulvAusgabe.ActiveItem.Index == 1 && Convert.ToBoolean(row.Cells["Einkauf"].Value)
                                    || ulvAusgabe.ActiveItem.Index == 2 && !Convert.ToBoolean(row.Cells["Einkauf"].Value))
                                    continue;
                                // In a per-branch pass for a branch other than the form's own, an
                                // article is only kept when help.ArtikelIstAufFilialeZugeordnet
                                // confirms it belongs to that branch. Articles of the own branch
                                // are always kept.
                                if (bFilialAusgabe && iListFilialen[iFilialIndex] != iBetriebsZuordnung && !help.ArtikelIstAufFilialeZugeordnet(Convert.ToInt32(row.Cells[0].Value), iListFilialen[iFilialIndex]))
                                    continue;
                                object[] oWerte = new object[bandArtikel.Columns.Count];
                                for (int iSpalte = 0; iSpalte < bandArtikel.Columns.Count; iSpalte++)
                                {
                                    oWerte[iSpalte] = row.Cells[iSpalte].Value;
                                }
                                // When central branch management with article export/import is
                                // active, every column whose key starts with Preis_ takes the
                                // branch price instead of the grid value. The price level is the
                                // number after the last underscore, so Preis_3 asks
                                // help.ArtikelFilialpreis for level 3 of the current branch.
                                if (bFilialAusgabe && bFilialverwZentrale && bFilialverwArtikelExportImport && iListFilialen[iFilialIndex] != iBetriebsZuordnung)
                                {
                                    foreach (UltraGridColumn column in bandArtikel.Columns)
                                    {
                                        if (column.Key.StartsWith("Preis_"))
                                            oWerte[column.Index] = help.ArtikelFilialpreis(Convert.ToInt32(row.Cells[0].Value), int.Parse(column.Key.Substring(column.Key.LastIndexOf("_") + 1)), iListFilialen[iFilialIndex]);
                                    }
                                }
                                tblDaten.Rows.Add(oWerte);
                                iAusgabeRowCount++;
                                iAusgabeProzentGelesen = Convert.ToInt32((double)iAusgabeRowCount / (double)iFilteredInRowCount * 100d);
                                if (iAusgabeProzentGelesen >= iAusgabeProzentHuerde)
                                {
                                    lblAusgabe.Text = sAusgabeStatus + iAusgabeProzentGelesen.ToString() + "%";
                                    ultraProgressBar1.Value = iAusgabeProzentGelesen;
                                    iAusgabeProzentHuerde += 10;
                                    Application.DoEvents();
                                }
                            }
                        }

                        // Item 3 builds its report from the grid's visible columns only. When no
                        // filter report name is set, it also generates the layout itself.
                        if (ulvAusgabe.ActiveItem.Index == 3)
                        {
                            if (!bAusgabe_A4)
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Ausgabe nur auf A4 möglich.\nAktion abgebrochen.", MessageBoxButtons.OK);
                                Ausgabe_Status_Reset();
                                return;
                            }
                            tblDaten = new DataTable("obrovik");
                            // A filter report name without the .drabelio extension gets it
                            // appended. The name is stored back into sFilterReportName, so later
                            // passes see the extended name.
                            if (!string.IsNullOrEmpty(sFilterReportName))
                            {
                                if (!sFilterReportName.ToLower().EndsWith(".drabelio"))
                                    sFilterReportName += ".drabelio";
                                sDatei += sFilterReportName;
                                if (!File.Exists(sDatei))
                                {
                                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Datei nicht vorhanden: " + sDatei, MessageBoxButtons.OK);
                                    Ausgabe_Status_Reset();
                                    return;
                                }
                                rpt.Load(sDatei);
                            }
                            else
                            {
                                // Without a named file, the form's Report1 template is used and
                                // reshaped below. rpt then refers to Report1 itself, so those
                                // changes apply to it directly.
                                rpt = Report1;
                            }
                            UltraGridBand bandArtikel = ultraGrid1.DisplayLayout.Bands[0];
                            // iListSpalten maps positions in tblDaten to grid column indexes.
                            // Entry i is the grid index of the i-th visible column, and tblDaten
                            // gets exactly one column per entry in the same order.
                            List<int> iListSpalten = new List<int>();
                            for (int iSpalte = 0; iSpalte < bandArtikel.Columns.Count; iSpalte++)
                            {
                                if (!bandArtikel.Columns[iSpalte].Hidden)
                                {
                                    iListSpalten.Add(iSpalte);
                                    tblDaten.Columns.Add(bandArtikel.Columns[iSpalte].Key, bandArtikel.Columns[iSpalte].DataType);
                                }
                            }
                            // With every column hidden there is nothing to print, so the output
                            // stops without a message.
                            if (iListSpalten.Count == 0)
                            {
                                Ausgabe_Status_Reset();
                                return;
                            }
                            // The generated layout needs the six named bands of Report1. Header
                            // band 1 and the data band are emptied, and the obrovik data source is
                            // rebuilt column by column so that it matches tblDaten.
                            if (string.IsNullOrEmpty(sFilterReportName))
                            {
                                StiReportTitleBand bandTitel1 = (StiReportTitleBand)rpt.Pages[0].Components["ReportTitleBand1"];
                                StiReportTitleBand bandTitel2 = (StiReportTitleBand)rpt.Pages[0].Components["ReportTitleBand2"];
                                StiHeaderBand bandKopf1 = (StiHeaderBand)rpt.Pages[0].Components["HeaderBand1"];
                                StiHeaderBand bandKopf2 = (StiHeaderBand)rpt.Pages[0].Components["HeaderBand2"];
                                StiDataBand bandDaten = (StiDataBand)rpt.Pages[0].Components["DataBand"];
                                StiPageFooterBand bandFuss = (StiPageFooterBand)rpt.Pages[0].Components["PageFooterBand"];
                                bandKopf1.Components.Clear();
                                bandDaten.Components.Clear();
                                rpt.DataSources["obrovik"].Columns.Clear();
                                rpt.ResetRenderedState();
                                for (int iSpalte = 0; iSpalte < bandArtikel.Columns.Count; iSpalte++)
                                {
                                    if (bandArtikel.Columns[iSpalte].Hidden)
                                        continue;
                                    string sSpalte = bandArtikel.Columns[iSpalte].Key;
                                    string sAusdruck = "{obrovik." + sSpalte + "}";
                                    // Date columns (AufBestellvorschlBis and Kond_Dat…) are
                                    // formatted as dd.MM.yyyy, and time columns (SperreZeit… and
                                    // Kond_Zeit…) as HH:mm. All other columns print the raw field
                                    // value.
                                    if (sSpalte == "AufBestellvorschlBis" || sSpalte.StartsWith("Kond_Dat"))
                                    {
                                        sAusdruck = "{Format(\"{0:dd.MM.yyyy}\", obrovik." + sSpalte + ")}";
                                    }
                                    if (sSpalte.StartsWith("SperreZeit") || sSpalte.StartsWith("Kond_Zeit"))
                                    {
                                        sAusdruck = "{Format(\"{0:HH:mm}\", obrovik." + sSpalte + ")}";
                                    }
                                    Type typSpalte = bandArtikel.Columns[iSpalte].DataType;
                                    rpt.DataSources["obrovik"].Columns.Add(sSpalte, sSpalte, typSpalte);
                                    // Each visible column gets a header text named "hd" plus its
                                    // key and a data component named "dt" plus its key. The
                                    // positioning loop below looks both up again by these names.
                                    StiText textKopf = new StiText();
                                    textKopf.Name = "hd" + sSpalte;
                                    textKopf.Text = sSpalte;
                                    textKopf.Top = 0d;
                                    textKopf.Height = 0.5;
                                    textKopf.VertAlignment = StiVertAlignment.Center;
                                    textKopf.TextBrush = new StiSolidBrush(Color.DarkBlue);
                                    textKopf.Font = new Font("Arial", 10f, FontStyle.Bold);
                                    bandKopf1.Components.Add(textKopf);
                                    // Boolean columns print as a 0.4 square checkbox. The contour
                                    // is red for the Inaktiv column and lime green for every other
                                    // boolean column.
                                    if (typSpalte == typeof(bool))
                                    {
                                        StiCheckBox checkDaten = new StiCheckBox();
                                        checkDaten.Name = "dt" + sSpalte;
                                        checkDaten.Checked = new StiCheckedExpression(sAusdruck);
                                        checkDaten.Top = 0.05;
                                        checkDaten.Width = 0.4;
                                        checkDaten.Height = 0.4;
                                        checkDaten.Border.Side = StiBorderSides.All;
                                        checkDaten.ContourColor = sSpalte == "Inaktiv" ? Color.Red : Color.LimeGreen;
                                        bandDaten.Components.Add(checkDaten);
                                    }
                                    else
                                    {
                                        StiText textDaten = new StiText();
                                        textDaten.Name = "dt" + sSpalte;
                                        textDaten.Text = sAusdruck;
                                        textDaten.Top = 0d;
                                        textDaten.VertAlignment = StiVertAlignment.Center;
                                        // EAN_Strichcode is printed in the font Code-EAN-HH at 60
                                        // pt, left-aligned, in a taller 1.5 box. All other text
                                        // columns use 8 pt Arial at 0.5 height.
                                        if (sSpalte == "EAN_Strichcode")
                                        {
                                            textDaten.Height = 1.5;
                                            textDaten.Font = new Font("Code-EAN-HH", 60f);
                                            textDaten.HorAlignment = StiTextHorAlignment.Left;
                                        }
                                        else
                                        {
                                            textDaten.Height = 0.5;
                                            textDaten.Font = new Font("Arial", 8f, FontStyle.Regular);
                                        }
                                        bandDaten.Components.Add(textDaten);
                                        // Number and date types are right-aligned and hide zeros,
                                        // so a 0 value prints as an empty cell.
                                        if (typSpalte == typeof(int) || typSpalte == typeof(long) || typSpalte == typeof(double) || typSpalte == typeof(decimal) || typSpalte == typeof(DateTime))
                                        {
                                            textDaten.HorAlignment = StiTextHorAlignment.Right;
                                            textDaten.HideZeros = true;
                                        }
                                    }
                                }
                                // Columns are placed left to right, each as wide as
                                // Ausgabe_Spaltenbreite returns for its key. dblLinks ends as the
                                // total width of all visible columns.
                                double dblLinks = 0d;
                                for (int iSichtbar = 0; iSichtbar < iListSpalten.Count; iSichtbar++)
                                {
                                    string sSpalte = bandArtikel.Columns[iListSpalten[iSichtbar]].Key;
                                    Type typSpalte = bandArtikel.Columns[iListSpalten[iSichtbar]].DataType;
                                    bandKopf1.Components["hd" + sSpalte].Left = dblLinks;
                                    double dblBreite = Ausgabe_Spaltenbreite(sSpalte);
                                    bandKopf1.Components["hd" + sSpalte].Width = dblBreite;
                                    if (typSpalte == typeof(bool))
                                    {
                                        // A checkbox is centred in its column. For example, with a
                                        // column width of 1.2 the box starts 0.4 past the column's
                                        // left edge, since (1.2 − 0.4) / 2 = 0.4.
                                        bandDaten.Components["dt" + sSpalte].Left = dblLinks + (dblBreite - 0.4) / 2d;
                                    }
                                    else
                                    {
                                        bandDaten.Components["dt" + sSpalte].Left = dblLinks;
                                        // Decimal, long and DateTime texts are made 0.4 narrower
                                        // than their column, which leaves a gap after
                                        // right-aligned values. Other types fill the full width.
                                        if (typSpalte == typeof(decimal) || typSpalte == typeof(long) || typSpalte == typeof(DateTime))
                                            bandDaten.Components["dt" + sSpalte].Width = dblBreite - 0.4;
                                        else
                                            bandDaten.Components["dt" + sSpalte].Width = dblBreite;
                                    }
                                    dblLinks += dblBreite;
                                }
                                // The total width decides the page orientation. Up to 19 uses
                                // portrait, over 19 up to 27.7 uses landscape, and anything wider
                                // stops the output. For example, visible widths 3 + 5 + 2.5 = 10.5
                                // give portrait.
                                double dblBreiteHoch = 19d;
                                double dblBreiteQuer = 27.7;
                                if (dblLinks <= dblBreiteHoch)
                                {
                                    rpt.Pages[0].Orientation = StiPageOrientation.Portrait;
                                    // The title, header and footer lines are stretched to the
                                    // chosen page width. Datum and Seite are right-aligned by
                                    // setting Left to page width minus their own width.
                                    bandTitel1.Components["Linie1"].Width = dblBreiteHoch;
                                    bandTitel1.Components["Datum"].Left = dblBreiteHoch - bandTitel1.Components["Datum"].Width;
                                    bandTitel2.Components["Linie2"].Width = dblBreiteHoch;
                                    bandKopf2.Components["Linie3"].Width = dblBreiteHoch;
                                    bandFuss.Components["Linie4"].Width = dblBreiteHoch;
                                    bandFuss.Components["Seite"].Left = dblBreiteHoch - bandFuss.Components["Seite"].Width;
                                }
                                if (dblLinks > dblBreiteHoch && dblLinks <= dblBreiteQuer)
                                {
                                    rpt.Pages[0].Orientation = StiPageOrientation.Landscape;
                                    bandTitel1.Components["Linie1"].Width = dblBreiteQuer;
                                    bandTitel1.Components["Datum"].Left = dblBreiteQuer - bandTitel1.Components["Datum"].Width;
                                    bandTitel2.Components["Linie2"].Width = dblBreiteQuer;
                                    bandKopf2.Components["Linie3"].Width = dblBreiteQuer;
                                    bandFuss.Components["Linie4"].Width = dblBreiteQuer;
                                    bandFuss.Components["Seite"].Left = dblBreiteQuer - bandFuss.Components["Seite"].Width;
                                }
                                if (dblLinks > dblBreiteQuer)
                                {
                                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.obrovik, "Die Breite der ausgewählten Spalten übersteigt den Druckbereich.\nAktion abgebrochen.", MessageBoxButtons.OK);
                                    Ausgabe_Status_Reset();
                                    return;
                                }
                            }
                            // Rows are copied in the same order as the grid. The branch check
                            // comes before the hidden check here, so a hidden row may still
                            // trigger a lookup through help.ArtikelIstAufFilialeZugeordnet.
                            for (int iZeile = 0; iZeile < ultraGrid1.Rows.Count; iZeile++)
                            {
                                UltraGridRow row = ultraGrid1.Rows[iZeile];
                                if (bFilialAusgabe && iListFilialen[iFilialIndex] != iBetriebsZuordnung && !help.ArtikelIstAufFilialeZugeordnet(Convert.ToInt32(row.Cells[0].Value), iListFilialen[iFilialIndex]))
                                    continue;
                                if (row.HiddenResolved)
                                    continue;
                                object[] oWerte = new object[iListSpalten.Count];
                                for (int iSichtbar = 0; iSichtbar < iListSpalten.Count; iSichtbar++)
                                {
                                    oWerte[iSichtbar] = row.Cells[iListSpalten[iSichtbar]].Value;
                                }
                                // Branch prices replace only visible Preis_ columns. The grid
                                // column index is mapped back to its position in oWerte through
                                // iListSpalten.IndexOf. For example, with visible columns [0, 2,
                                // 5], grid column 5 lands in slot 2.
                                if (bFilialAusgabe && iListFilialen[iFilialIndex] != iBetriebsZuordnung)
                                {
                                    foreach (UltraGridColumn column in bandArtikel.Columns)
                                    {
                                        if (!column.Hidden && column.Key.StartsWith("Preis_"))
                                            oWerte[iListSpalten.IndexOf(column.Index)] = help.ArtikelFilialpreis(Convert.ToInt32(row.Cells[0].Value), int.Parse(column.Key.Substring(column.Key.LastIndexOf("_") + 1)), iListFilialen[iFilialIndex]);
                                    }
                                }
                                tblDaten.Rows.Add(oWerte);
                                iAusgabeRowCount++;
                                iAusgabeProzentGelesen = Convert.ToInt32((double)iAusgabeRowCount / (double)iFilteredInRowCount * 100d);
                                if (iAusgabeProzentGelesen >= iAusgabeProzentHuerde)
                                {
                                    lblAusgabe.Text = sAusgabeStatus + iAusgabeProzentGelesen.ToString() + "%";
                                    ultraProgressBar1.Value = iAusgabeProzentGelesen;
                                    iAusgabeProzentHuerde += 10;
                                    Application.DoEvents();
                                }
                            }
                        }
                    }
                }

                // Every path that has not rendered yet ends here with one static row. It holds the
                // record count, the current sort description sSortedBy, a readable filter text,
                // the licence name, and the branch name for per-branch passes.
                if (!bBerichtErstellt)
                {
                    tblStatischeFelder.Columns.Add("Anzahl_Datensätze", typeof(string));
                    tblStatischeFelder.Columns.Add("Sortierung", typeof(string));
                    tblStatischeFelder.Columns.Add("Filter", typeof(string));
                    tblStatischeFelder.Columns.Add("Lizenzname", typeof(string));
                    tblStatischeFelder.Columns.Add("Filiale", typeof(string));
                    string sFilter = string.Empty;
                    UltraGridBand bandArtikel = ultraGrid1.DisplayLayout.Bands[0];
                    for (int iSpalte = 0; iSpalte < bandArtikel.Columns.Count; iSpalte++)
                    {
                        string sSpaltenFilter = string.Empty;
                        string sVerknuepfung = string.Empty;
                        // Each filter condition's text has its first [ and first ] removed, along
                        // with its first and last single quote. Boolean values are rewritten as
                        // Wahr or Falsch.
                        if (bandArtikel.ColumnFilters[iSpalte].FilterConditions.Count > 0)
                        {
                            foreach (FilterCondition condition in bandArtikel.ColumnFilters[iSpalte].FilterConditions)
                            {
                                string sBedingung = condition.ToString();
                                sBedingung = sBedingung.Remove(sBedingung.IndexOf('['), 1);
                                sBedingung = sBedingung.Remove(sBedingung.IndexOf(']'), 1);
                                sBedingung = sBedingung.Remove(sBedingung.IndexOf('\''), 1);
                                sBedingung = sBedingung.Remove(sBedingung.LastIndexOf('\''), 1);
                                if (bandArtikel.Columns[iSpalte].DataType == typeof(bool))
                                {
                                    sBedingung = sBedingung.Replace("True", "Wahr");
                                    sBedingung = sBedingung.Replace("False", "Falsch");
                                }
                                // With ucbKarten checked, the first seven characters of a Karte_1
                                // condition (the length of the key Karte_1) are replaced by the
                                // label Karte 1-14.
                                if (ucbKarten.Checked && bandArtikel.ColumnFilters[iSpalte].Column.Key == "Karte_1")
                                {
                                    sBedingung = sBedingung.Substring(7);
                                    sBedingung = "Karte 1-14" + sBedingung;
                                }
                                // Each condition is followed by the column's connector, UND or
                                // ODER, and the trailing one is cut off afterwards. For example,
                                // conditions A and B joined by And give "A UND B UND ", which is
                                // trimmed to "A UND B". Each filtered column becomes one line of
                                // sFilter.
                                if (ultraGrid1.Rows.ColumnFilters[iSpalte].LogicalOperator == FilterLogicalOperator.And)
                                    sVerknuepfung = " UND ";
                                else
                                    sVerknuepfung = " ODER ";
                                sSpaltenFilter = sSpaltenFilter + sBedingung + sVerknuepfung;
                            }
                            sSpaltenFilter = sSpaltenFilter.Remove(sSpaltenFilter.LastIndexOf(sVerknuepfung));
                            sFilter = sFilter + sSpaltenFilter + "\n";
                        }
                    }
                    string sFiliale = string.Empty;
                    if (bFilialAusgabe)
                        sFiliale = ulvFilialen.Items[iListFilialen[iFilialIndex].ToString()].Text;
                    // Items 6 and 7 put their data in tblDetails, and every other item here uses
                    // tblDaten. The count and the registered table must therefore both pick the
                    // same table by item index.
                    tblStatischeFelder.Rows.Add(new object[] { ulvAusgabe.ActiveItem.Index == 6 || ulvAusgabe.ActiveItem.Index == 7 ? tblDetails.Rows.Count : tblDaten.Rows.Count, sSortedBy, sFilter, sFaName, sFiliale });
                    lblAusgabe.Text = "Bericht wird erstellt...";
                    Application.DoEvents();
                    try
                    {
                        // Layouts for the non-A4 format first go through help.ReportSeiteneinzug
                        // before any data is registered and rendered.
                        if (!bAusgabe_A4)
                            help.ReportSeiteneinzug(rpt);
                        rpt.RegData(ulvAusgabe.ActiveItem.Index == 6 || ulvAusgabe.ActiveItem.Index == 7 ? tblDetails : tblDaten);
                        rpt.RegData(tblStatischeFelder);
                        rpt.Render(false);
                    }
                    catch (Exception ex)
                    {
                        help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.obrovik, ex, MessageBoxButtons.OK);
                        return;
                    }
                }

                // Screen output loads the de.xml localisation before showing the viewer, and a
                // failed load is ignored. A4 output prints with the report's default printer
                // settings. The other format prints without the printer dialog.
                if (rbAusgabeBildschirm.Checked)
                {
                    try
                    {
                        StiConfig.LoadLocalization("Localization\\de.xml");
                    }
                    catch
                    {
                    }
                    rpt.Show();
                }
                else if (bAusgabe_A4)
                {
                    rpt.Print();
                }
                else
                {
                    rpt.PrinterSettings.ShowDialog = false;
                    rpt.Print();
                }

                // The loop ends after a single pass when no per-branch output is needed. In
                // per-branch mode it ends after the last branch; for example, with three branches
                // it runs for iFilialIndex 0, 1 and 2 and breaks after 2. The short-circuit keeps
                // the null iListFilialen from being read in single-pass mode.
                if (!bFilialAusgabe || iFilialIndex >= iListFilialen.Count - 1)
                    break;
                iFilialIndex++;
            }
            // Reached only when the loop finishes normally, after every branch report has been
            // shown or printed.
            Ausgabe_Status_Reset();
        }
    }
}
