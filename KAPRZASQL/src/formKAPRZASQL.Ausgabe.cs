/*
 * Builds the payment summary from the protocol and, unless only the dataset is wanted, prints or
 * previews it as a report. It first checks the date range, which may be clamped by access level.
 * It then collects the checked operators, payment types and businesses and builds one grouped SQL
 * query over two payment tables. The result goes into _ds as "zenlavio", where rows get labels and
 * a sort value from kazasql and are then sorted. A one-row "StatischeFelder" table is added for
 * the report header. The method fills form fields that the report step reads (sSQL, sFileName,
 * iListBetriebe, bBetriebFilter, bAusgabeProBetrieb, _ds), so it runs as a single sequence.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using kalog;

using Stimulsoft.Report;

using Pervasive.Data.SqlClient;

namespace KAPRZASQL
{
    public partial class formKAPRZASQL : Form
    {
        /// <summary>
        /// Zahlungsaufstellung aus dem Protokoll: Summe je Zahlungsart der Rechnungen (Satzart 2-4,
        /// Satzart 4 mit umgekehrtem Vorzeichen) im Zeitraum, nach Bedienern, Zahlungsarten und
        /// Betrieben gefiltert. datasetOnly füllt nur _ds (GetDataset), sonst folgt der Bericht.
        /// Schicht > 0 nimmt nur Protokollsätze nach schichtPrsort.
        /// </summary>
        private void Ausgabe(bool datasetOnly, bool inklUebung, int schicht, int schichtPrsort)
        {
            btnAusgabe.Enabled = false;
            // Users above password level 1 whose level is not found in
            // sAuswFrueherNurChefAusnahmen may not start earlier than iAuswFrueherNurChefTage days
            // before the cash date. The start is moved silently. Example: a limit of 7 with the
            // start 10 days back sets the start to 7 days back, and an end before that is raised
            // to the new start.
            if (!(iPasswortEbeneAktiv <= 1 || sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString())))
            {
                if (iAuswFrueherNurChefTage > 0 && udtDatumVon.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1)))
                {
                    udtDatumVon.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1));
                    if (udtDatumBis.DateTime.Date < udtDatumVon.DateTime) udtDatumBis.DateTime = udtDatumVon.DateTime;
                }
            }
            // A missing or inverted range only moves the focus back to the start date; no message
            // is shown.
            if (udtDatumVon.Value == null || udtDatumBis.Value == null || udtDatumVon.DateTime > udtDatumBis.DateTime)
            {
                udtDatumVon.Focus();
                return;
            }

            List<string> sListBed = new List<string>();
            // Each loop starts at index 1, so the first item of every list view is never collected
            // as a key.
            for (int i = 1; i < ulvBed.Items.Count; i++)
                if (ulvBed.Items[i].CheckState == CheckState.Checked) sListBed.Add(ulvBed.Items[i].Key);
            List<string> sListZA = new List<string>();
            for (int i = 1; i < ulvZA.Items.Count; i++)
                if (ulvZA.Items[i].CheckState == CheckState.Checked) sListZA.Add(ulvZA.Items[i].Key);
            iListBetriebe = new List<int>();
            for (int i = 1; i < ulvBetriebe.Items.Count; i++)
                if (ulvBetriebe.Items[i].CheckState == CheckState.Checked) iListBetriebe.Add(Convert.ToInt32(ulvBetriebe.Items[i].Key));
            bBediener = sListBed.Count > 0;
            bZA = sListZA.Count > 0;
            // The business filter applies only when the dropdown is enabled and fewer than all
            // business items (item 0 excluded) are checked. Example: 4 items with 2 checked gives
            // 2 < 3, so it filters; with all 3 checked no condition is added.
            bBetriebFilter = uDropDownBtnBetriebe.Enabled && iListBetriebe.Count < ulvBetriebe.Items.Count - 1;
            bAusgabeProBetrieb = ucbProBetrieb.Enabled && ucbProBetrieb.Checked;
            // An empty operator list would produce "prke IN ()", so the method stops here with a
            // message.
            if (!bBediener)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.kazasql, "Es muss mind. ein Bediener ausgewählt sein", MessageBoxButtons.OK);
                return;
            }
            if (!bZA)
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.kazasql, "Es muss mind. eine Zahlungsart ausgewählt sein", MessageBoxButtons.OK);
                return;
            }

            // The report layout depends on bAusgabe_A4. Backslashes are converted to the platform
            // separator only for the existence check. The check is skipped when only the dataset
            // is needed.
            sFileName = sReportPath + (bAusgabe_A4 ? "DA4_" : "DBO_") + "AuswZahlungsaufstellung.drabelio";
            if (!datasetOnly && !File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar)))
            {
                help.log.Show_MessageBox(clsKalog.enumTabellen.kazasql, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                return;
            }

            lblAusgabe.Text = "Lese Daten...";
            // DoEvents lets the label repaint before the query blocks the UI thread.
            Application.DoEvents();

            // Each grouping column carries a trailing ", " so the string can prefix "Zahlungsart"
            // in SELECT and GROUP BY and prefix the sort expression later. Example: per day and
            // per operator gives "prdatum, prke, ".
            string sGruppe = (ucbProTag.Checked ? "prdatum, " : string.Empty) + (ucbProBediener.Checked ? "prke, " : string.Empty) + (bAusgabeProBetrieb ? "fapbenr, " : string.Empty);
            // sWhere is used twice in the UNION below, so its two date placeholders appear twice
            // and need four parameters.
            string sWhere = "WHERE prloe = 0 AND prsatzart IN (2, 3, 4) AND prdatum BETWEEN ? AND ? ";
            if (!inklUebung) sWhere += "AND pruebung = 0 ";
            // With a shift, only protocol records whose prsort is above schichtPrsort are
            // included.
            if (schicht > 0) sWhere += "AND prsort > " + schichtPrsort + " ";
            sWhere += "AND prke IN (" + string.Join(", ", sListBed) + ") ";
            // Rows without a matching kafapsql entry count as business 0. An empty selection
            // becomes "IN (-1)" so the SQL stays valid.
            if (bBetriebFilter) sWhere += "AND ISNULL(fapbenr, 0) IN (" + (iListBetriebe.Count == 0 ? "-1" : string.Join(", ", iListBetriebe)) + ") ";

            // The inner UNION ALL takes amounts from kaprzlqusql and kaprzlsql and negates record
            // type 4; the second part skips empty payment types. The outer query sums and counts
            // per grouping columns and payment type.
            sSQL = "SELECT " + sGruppe + "Zahlungsart, SUM(Betrag) AS Betrag, COUNT(*) AS Anzahl FROM (" +
                "SELECT prdatum, prke, ISNULL(fapbenr, 0) AS fapbenr, RTRIM(przlquart) AS Zahlungsart, CASE prsatzart WHEN 4 THEN przlqubetr * -1 ELSE przlqubetr END AS Betrag " +
                "FROM zenlavio JOIN kaprzlqusql ON prguid = przlquguid LEFT JOIN kafapsql ON prwsnr = fapwsnr " + sWhere +
                "UNION ALL SELECT prdatum, prke, ISNULL(fapbenr, 0) AS fapbenr, RTRIM(przlreart) AS Zahlungsart, CASE prsatzart WHEN 4 THEN przlrebetr * -1 ELSE przlrebetr END AS Betrag " +
                "FROM zenlavio JOIN kaprzlsql ON prguid = przlguid LEFT JOIN kafapsql ON prwsnr = fapwsnr " + sWhere + "AND przlreart <> '') " +
                "GROUP BY " + sGruppe + "Zahlungsart";
            try
            {
                // Clearing matters because adding "StatischeFelder" again to a DataSet that
                // already holds it would throw a duplicate-name exception.
                _ds.Tables.Clear();
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                // The loop adds von0, bis0, von1, bis1 in the order of the positional
                // placeholders. Dates are sent as six-digit yyMMdd integers.
                for (int i = 0; i < 2; i++)
                {
                    cmd.Parameters.Add(new PsqlParameter("von" + i, PsqlDbType.Integer)).Value = Convert.ToInt32(udtDatumVon.DateTime.ToString("yyMMdd"));
                    cmd.Parameters.Add(new PsqlParameter("bis" + i, PsqlDbType.Integer)).Value = Convert.ToInt32(udtDatumBis.DateTime.ToString("yyMMdd"));
                }
                _da.SelectCommand = cmd;
                _da.Fill(_ds, "zenlavio");

                DataTable dt = _ds.Tables["zenlavio"];
                // Label and sort columns are filled per row below, because the query returns only
                // the payment type code.
                dt.Columns.Add("Bezeichnung", typeof(string));
                dt.Columns.Add("Sortierung", typeof(int));
                cmd.CommandText = "SELECT RTRIM(zabez), zasortierung FROM kazasql WHERE zakurz = ?";
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new PsqlParameter("zakurz", PsqlDbType.Char, 2));
                // The loop runs backwards so RemoveAt does not shift rows that have not been
                // visited yet. Unchecked payment types are filtered here rather than in SQL. A
                // code with no kazasql entry keeps a null label and sort value.
                for (int i = dt.Rows.Count - 1; i >= 0; i--)
                {
                    if (!sListZA.Contains(dt.Rows[i]["Zahlungsart"].ToString()))
                    {
                        dt.Rows.RemoveAt(i);
                        continue;
                    }
                    cmd.Parameters[0].Value = dt.Rows[i]["Zahlungsart"].ToString();
                    // The reader is closed after each row because the same command runs again for
                    // the next one.
                    _dr = cmd.ExecuteReader();
                    if (_dr.Read())
                    {
                        dt.Rows[i]["Bezeichnung"] = _dr.GetValue(0).ToString();
                        dt.Rows[i]["Sortierung"] = Convert.ToInt32(_dr.GetValue(1));
                    }
                    _dr.Close();
                }
                string[] sSortierung = { "Zahlungsart", "Bezeichnung", "Sortierung", "Betrag", "Betrag DESC" };
                // Grouping columns always sort first; a missing selection (-1) falls back to
                // Zahlungsart. Example: per day with index 4 sorts by "prdatum, Betrag DESC".
                dv = new DataView(dt, string.Empty, sGruppe + sSortierung[uceSort.SelectedIndex < 0 ? 0 : uceSort.SelectedIndex], DataViewRowState.CurrentRows);
                // ToTable copies the rows in view order into a new "zenlavio" table, which
                // replaces the unsorted one so the report reads the sorted order.
                DataTable dtSortiert = dv.ToTable("zenlavio");
                _ds.Tables.Remove(dt);
                _ds.Tables.Add(dtSortiert);

                sProtokollArt = "Zahlungsaufstellung" + (ucbProTag.Checked ? ", pro Tag" : "") + (ucbProBediener.Checked ? ", pro Bediener" : "") + (bAusgabeProBetrieb ? ", pro Betrieb" : "");
                sFilterKriterien = uDropDownBtnBed.Text + Environment.NewLine + uDropDownBtnZA.Text;
                // This single-row table holds the header values: licence name, protocol kind,
                // period, filter texts and master-data text.
                _ds.Tables.Add("StatischeFelder");
                _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("TextLautStammdaten", typeof(string));
                _ds.Tables["StatischeFelder"].Rows.Add(help.FaName, sProtokollArt, udtDatumVon.DateTime, udtDatumBis.DateTime, sFilterKriterien, sTextLautStammdaten1und2);
            }
            catch (PsqlException pex)
            {
                // On any failure the message is shown and neither the dataset result nor the
                // report is produced.
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kazasql, pex, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
                return;
            }
            // GetDataset callers stop here with _ds filled.
            if (datasetOnly) return;

            try
            {
                lblAusgabe.Text = "Bericht wird erstellt...";
                Application.DoEvents();
                PrinterSettings printer = new PrinterSettings();
                rpt = new StiReport();
                rpt.Load(sFileName);
                // RegData hands _ds to the report, whose data sources use the table names
                // "zenlavio" and "StatischeFelder".
                rpt.RegData(_ds);
                CloseSplashScreen2();
                rpt.Render(true);
                if (rbAusgabeBildschirm.Checked)
                {
                    try
                    {
                        // A missing or faulty localization file is ignored, and the preview still
                        // opens.
                        StiConfig.LoadLocalization(@"Localization\de.xml");
                    }
                    catch
                    {
                    }
                    rpt.Show(_formParent);
                }
                else
                {
                    // The printer dialog appears only for A4 output; receipt output prints
                    // directly with default printer settings.
                    rpt.PrinterSettings.ShowDialog = bAusgabe_A4;
                    rpt.Print(printer);
                }
                // Als Monatsauswertung schließt das Formular nach seiner Ausgabe, wie Artikel- und Warengruppenstatistik
                if (help.Monatsauswertungen) Close();
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kazasql, ex, MessageBoxButtons.OK);
            }
        }
    }
}
