/*
 * Produces the protocol report of formZENLAVIO from the filter controls of the mask. Ausgabe first
 * moves the start date forward for users without the required password level, checks the date
 * range, and then either writes the BMF journal or builds a WHERE clause. Every '?' in that clause
 * must be added to the shared cmd in the same order, because the placeholders are positional. The
 * Ausgabeart picks one of four SELECTs. The rows go into table zenlavio of _ds next to a one-row
 * StatischeFelder table, and the report file is loaded, bound to _ds, rendered, and then shown or
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

using Pervasive.Data.SqlClient;

using Stimulsoft.Report;

namespace ZENLAVIO
{
    public partial class formZENLAVIO : Form
    {
        /// <summary>
        /// Liest die Artikelbuchungen des Protokolls (zenlavio mit kaprbosql) nach den Filtern der
        /// Maske und gibt sie chronologisch, verdichtet je Artikel oder Warengruppe oder nur als
        /// Summen über den Bericht aus. Die Berichtsart BMF-Journal schreibt stattdessen das
        /// Journal in den gewählten Ordner. Meldungen zeigt nur eine Ausgabe, die sie verlangt;
        /// in der Protokollkette schließen sie sich selbst.
        /// </summary>
        private void Ausgabe(bool Bildschirm, bool Meldungen, int FilterID, uint Kettenlauf)
        {
            btnAusgabe.Enabled = false;
            // In the protocol chain, every message box below receives 5000 as its closing value;
            // otherwise it receives 0.
            ushort uiSchliessen = bAusgabeAlsProtKette ? Convert.ToUInt16(5000) : Convert.ToUInt16(0);

            // Level 1 or lower, or a level whose text occurs in sAuswFrueherNurChefAusnahmen,
            // skips the limit. This is a substring search on the level's digits, so a level of 2
            // also matches an entry containing 12.
            if (!(iPasswortEbeneAktiv <= 1 || sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString())))
            {
                // Example: with a Kassendatum of the 10th and iAuswFrueherNurChefTage 3, a start
                // date before the 7th becomes the 7th, and an end date earlier than that is moved
                // to the 7th as well.
                if (iAuswFrueherNurChefTage > 0 && udtDatumVon.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1)))
                {
                    udtDatumVon.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * (-1));
                    if (udtDatumBis.DateTime.Date < udtDatumVon.DateTime) udtDatumBis.DateTime = udtDatumVon.DateTime;
                }
            }
            // A missing date, or a start date after the end date, stops here with only a focus
            // change and no message.
            if (udtDatumVon.Value == null || udtDatumBis.Value == null || udtDatumVon.DateTime.Date > udtDatumBis.DateTime.Date)
            {
                udtDatumVon.Focus();
                return;
            }
            // The format is two-digit year, month, day as an integer, matching prdatum. Numeric
            // order equals date order only within one century.
            int iVon = Convert.ToInt32(udtDatumVon.DateTime.ToString("yyMMdd"));
            int iBis = Convert.ToInt32(udtDatumBis.DateTime.ToString("yyMMdd"));

            if (rb2BMF.Checked)
            {
                // The journal needs a folder. All trailing slashes are trimmed and exactly one
                // backslash is appended, so "C:\a\" and "C:\a" give the same path.
                if (folderBrowserDialog1.SelectedPath == string.Empty)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Bitte Pfad für BMF-Journal wählen", MessageBoxButtons.OK, uiSchliessen);
                    btnBMF_Explorer.Focus();
                    return;
                }
                lblAusgabe.Text = "BMF-Journal wird geschrieben...";
                // DoEvents lets the label repaint before the long write blocks the UI thread.
                Application.DoEvents();
                help.Write_BMF_Journal(sMyWSNR, folderBrowserDialog1.SelectedPath.TrimEnd('\\', '/') + "\\", iVon, iBis);
                return;
            }

            // The prefix depends on help.AusgabeA4. The existence check swaps backslashes for the
            // platform separator, but rpt.Load below receives the unchanged name.
            string sFileName = sReportPath + (help.AusgabeA4 ? "DA4_" : "DBO_") + "AuswProtokoll.drabelio";
            if (!File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar)))
            {
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK, uiSchliessen);
                return;
            }

            lblAusgabe.Text = "Lese Daten...";
            Application.DoEvents();

            // The parameters are cleared once here; every filter below adds its own parameters in
            // the same order as its placeholders.
            cmd.Parameters.Clear();
            string sWhere = "WHERE prsatzart = 1 AND prdatum BETWEEN ? AND ? ";
            cmd.Parameters.Add(new PsqlParameter("von", PsqlDbType.Integer)).Value = iVon;
            cmd.Parameters.Add(new PsqlParameter("bis", PsqlDbType.Integer)).Value = iBis;
            sWhere += "AND pruhrz BETWEEN ? AND ? ";
            // Times become HHmm integers, e.g. 14:05 gives 1405, to compare with pruhrz.
            cmd.Parameters.Add(new PsqlParameter("zeitvon", PsqlDbType.Integer)).Value = Convert.ToInt32(udtZeitVon.DateTime.ToString("HHmm"));
            cmd.Parameters.Add(new PsqlParameter("zeitbis", PsqlDbType.Integer)).Value = Convert.ToInt32(udtZeitBis.DateTime.ToString("HHmm"));
            if (!ucbUebung.Checked) sWhere += "AND pruebung = 0 ";
            // Stornos selects only cancelled lines; every other Berichtsart selects only lines
            // that are not cancelled.
            if (rb2Stornos.Checked) sWhere += "AND prloe <> 0 ";
            else sWhere += "AND prloe = 0 ";
            if (rb2Minusbons.Checked) sWhere += "AND prbomenge * prbopreis < 0 ";
            if (rb2Preisaenderungen.Checked) sWhere += "AND prbopraend <> '' ";
            string sFilterKriterien = string.Empty, sFilterWerte = string.Empty;
            // Each row holds the column expression, the text box and the caption. The input is a
            // comma list of single values or from-to ranges, and spaces are removed first.
            foreach (object[] o in new object[][] {
                new object[] { "prke", tbBediener, "Bediener" }, new object[] { "prboarnr", tbArtikel, "Artikel" },
                new object[] { "ISNULL(arxwgnr, 99)", tbWG, "Warengruppe" }, new object[] { "prtinr", tbTisch, "Tisch" },
                new object[] { "prwsnr", tbKasse, "Arbeitsstation" }, new object[] { "prrenr", tbBonRgNr, "Bon/Rg.-Nr." } })
            {
                string sText = ((TextBox)o[1]).Text.Replace(" ", "");
                if (sText == string.Empty) continue;
                // Rejects empty list items or open range ends, such as "5," or "3--4", before any
                // conversion.
                if (sText.StartsWith(",") || sText.EndsWith(",") || sText.StartsWith("-") || sText.EndsWith("-") || sText.Contains(",,") || sText.Contains("--"))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Die Eingabezeichenfolge hat das falsche Format!", MessageBoxButtons.OK, uiSchliessen);
                    ((TextBox)o[1]).Focus();
                    return;
                }
                sWhere += "AND (";
                // Each item becomes "column BETWEEN ? AND ?", and a single value is used for both
                // bounds. For example, "1-3,7" in Bediener gives (prke BETWEEN 1 AND 3 OR prke
                // BETWEEN 7 AND 7). From "1-2-3", only the first and last parts are used.
                // Non-numeric text makes Convert.ToInt64 throw.
                foreach (string sTeil in sText.Split(','))
                {
                    string[] sBereich = sTeil.Split('-');
                    sWhere += o[0] + " BETWEEN ? AND ? OR ";
                    // The current parameter count is appended to the name so that repeated items
                    // in one column still get distinct names.
                    cmd.Parameters.Add(new PsqlParameter(o[0] + "v" + cmd.Parameters.Count, PsqlDbType.Integer)).Value = Convert.ToInt64(sBereich[0]);
                    cmd.Parameters.Add(new PsqlParameter(o[0] + "b" + cmd.Parameters.Count, PsqlDbType.Integer)).Value = Convert.ToInt64(sBereich[sBereich.Length - 1]);
                }
                // Removes the trailing " OR " (four characters) before closing the bracket.
                sWhere = sWhere.Remove(sWhere.Length - 4) + ") ";
                // The captions and raw texts are collected for the report header in
                // StatischeFelder.
                sFilterKriterien += o[2] + ":" + Environment.NewLine;
                sFilterWerte += sText + Environment.NewLine;
            }

            // zenlavio is joined to kaprbosql on prguid = prboguid. The article tables are
            // left-joined from the database prefix help.DB_NameEX_AR, so bookings without article
            // data still count, and their Warengruppe falls back to 99 through ISNULL.
            string sFrom = "FROM zenlavio JOIN (kaprbosql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON prboarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON prboarnr = arxnr AND arxzeilennr = prbomwebene) ON prguid = prboguid ";
            string sProtokollArt;
            if (rb5kompArtikel.Checked)
            {
                sProtokollArt = "verdichtet pro Artikel";
                sSQL = "SELECT prboarnr AS ArtikelNr, RTRIM(prbobez) AS Bezeichnung, SUM(prbomenge) AS Menge, SUM(prbomenge * prbopreis) AS Betrag " + sFrom + sWhere +
                       "GROUP BY prboarnr, RTRIM(prbobez) ORDER BY prboarnr";
            }
            else if (rb5kompWG.Checked)
            {
                sProtokollArt = "verdichtet pro Warengruppe";
                sSQL = "SELECT ISNULL(arxwgnr, 99) AS WG, SUM(prbomenge) AS Menge, SUM(prbomenge * prbopreis) AS Betrag " + sFrom + sWhere +
                       "GROUP BY ISNULL(arxwgnr, 99) ORDER BY ISNULL(arxwgnr, 99)";
            }
            else if (rb5NurSummen.Checked)
            {
                sProtokollArt = "nur Summen";
                sSQL = "SELECT COUNT(*) AS Buchungen, SUM(prbomenge) AS Menge, SUM(prbomenge * prbopreis) AS Betrag " + sFrom + sWhere;
            }
            else
            {
                sProtokollArt = "chronologisch";
                sSQL = "SELECT prdatum AS Datum, pruhrz AS Uhrzeit, prke AS Bediener, prtinr AS Tisch, prrenr AS BonNr, prboarnr AS ArtikelNr, RTRIM(prbobez) AS Bezeichnung, " +
                       "prbomenge AS Menge, prbopreis AS Preis, prbomenge * prbopreis AS Betrag " + sFrom + sWhere + "ORDER BY prdatum, prsort";
            }
            // The text of the checked Berichtsart radio button is put in front, e.g. "Stornos,
            // chronologisch".
            foreach (Control c in uGroupBoxAuswahl2.Controls)
            {
                if (c is RadioButton && ((RadioButton)c).Checked) sProtokollArt = c.Text + ", " + sProtokollArt;
            }

            try
            {
                // Clearing the tables removes the previous run's zenlavio and StatischeFelder
                // tables, so Tables.Add further down does not meet a duplicate name.
                _ds.Tables.Clear();
                cmd.CommandText = sSQL;
                _da.SelectCommand = cmd;
                _da.Fill(_ds, "zenlavio");
                // Warengruppe names are fetched one row at a time with one reused parameter. A
                // group missing from kawgsql, such as the fallback 99 when it has no entry, gets
                // an empty name. Clearing the parameters is possible because the main SELECT has
                // already run.
                if (rb5kompWG.Checked)
                {
                    DataTable dt = _ds.Tables["zenlavio"];
                    dt.Columns.Add("Bezeichnung", typeof(string));
                    cmd.CommandText = "SELECT RTRIM(wgbez) FROM " + help.DB_NameEX_AR + "kawgsql WHERE wgnr = ?";
                    cmd.Parameters.Clear();
                    cmd.Parameters.Add(new PsqlParameter("wgnr", PsqlDbType.Integer));
                    foreach (DataRow row in dt.Rows)
                    {
                        cmd.Parameters[0].Value = row["WG"];
                        object oBez = cmd.ExecuteScalar();
                        row["Bezeichnung"] = oBez == null ? string.Empty : oBez.ToString();
                    }
                }
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, ex, MessageBoxButtons.OK);
                return;
            }
            // nur Summen always returns one row, so for that type the Buchungen count decides
            // whether there is any data. The message appears only when Meldungen is set.
            if (_ds.Tables["zenlavio"].Rows.Count == 0 || (rb5NurSummen.Checked && Convert.ToInt32(_ds.Tables["zenlavio"].Rows[0]["Buchungen"]) == 0))
            {
                if (Meldungen) help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, "Keine Daten vorhanden", MessageBoxButtons.OK, uiSchliessen);
                return;
            }

            // A single row of header values that the report reads next to the booking rows.
            _ds.Tables.Add("StatischeFelder");
            _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("Titel", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
            _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
            _ds.Tables["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
            _ds.Tables["StatischeFelder"].Columns.Add("FilterWerte", typeof(string));
            _ds.Tables["StatischeFelder"].Rows.Add(help.FaName, tbTitel.Text, sProtokollArt, udtDatumVon.DateTime.Date, udtDatumBis.DateTime.Date, sFilterKriterien, sFilterWerte);

            try
            {
                lblAusgabe.Text = "Bericht wird erstellt...";
                Application.DoEvents();
                StiReport rpt = new StiReport();
                rpt.Load(sFileName);
                rpt.RegData(_ds);
                help.CloseSplashScreen2();
                // The report is rendered before the branch, so the screen and the printer get the
                // same pages.
                rpt.Render(true);
                if (Bildschirm)
                {
                    try
                    {
                        // A failing localization load is swallowed so that the report is still
                        // shown.
                        StiConfig.LoadLocalization(@"Localization\de.xml");
                    }
                    catch
                    {
                    }
                    rpt.Show(_formParent);
                }
                else
                {
                    // A new PrinterSettings uses the default printer unless sDrucker names another
                    // one. The print dialog appears only for A4 output outside the protocol chain.
                    PrinterSettings printer = new PrinterSettings();
                    if (!string.IsNullOrEmpty(sDrucker)) printer.PrinterName = sDrucker;
                    rpt.PrinterSettings.ShowDialog = !bAusgabeAlsProtKette && help.AusgabeA4;
                    rpt.Print(printer);
                }
            }
            catch (Exception ex)
            {
                // Failures during loading, rendering, showing or printing are reported in a
                // message box; Ausgabe then returns normally.
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.KAPR_BI1_REV1, ex, MessageBoxButtons.OK);
            }
        }
    }
}
