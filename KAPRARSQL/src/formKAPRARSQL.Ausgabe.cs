/*
 * Produces the item sales statistics. It validates the filter controls, builds the SQL text for
 * each pass, computes tax, flat-rate splits, markup and period deviations in memory on the filled
 * DataSet, and hands that DataSet to a loaded report template for screen, printer, PDF or Excel.
 * Ausgabe does all the work of a pass; Ausgabe_Schleife_Weiter only moves iIndexBediener and
 * iIndexBetrieb forward and says whether another pass is due. Both share form fields such as the
 * parsed filter arrays, the operator and outlet lists, the DataSet _ds and the command cmd, which
 * each pass clears or refills before use. All validation finishes before the loop starts, because
 * the SQL building reads the parsed arrays without checking them again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using Infragistics.Win.UltraWinListView;
using Pervasive.Data.SqlClient;

using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace KAPRARSQL
{
    public partial class formKAPRARSQL : Form
    {
        #region Ausgabe()
        /// <summary>
        /// Checks all filter inputs, builds the sales query from them, computes net and tax per
        /// rate, flat-rate splits, markup and period comparison, then shows, prints, mails or
        /// exports the report. With per-operator or per-outlet output the while loop below runs
        /// once per entry plus one total pass, as driven by Ausgabe_Schleife_Weiter. Any failed
        /// check focuses the control concerned and returns early.
        /// </summary>
        private void Ausgabe()
        {
            // The button is disabled here and is not re-enabled in this method except through
            // Ausgabe_Status_Reset on the Excel path.
            btnAusgabe.Enabled = false;

            // A missing date or a from-date after the to-date stops the output without a message;
            // only the focus moves.
            if (udtDatumVon.Value == null || udtDatumBis.Value == null || udtDatumVon.DateTime > udtDatumBis.DateTime)
            {
                // Only the from-date gets the focus, even when the to-date is the one that is
                // missing. The method then skips the whole else branch and ends.
                udtDatumVon.Focus();
            }
            else
            {
                #region Auswertungen früher nur chefliges Stammpersonal
                // Operators at password level above 1 that are not in the exception list may not
                // go further back than iAuswFrueherNurChefTage days before the till date. The
                // from-date is silently clamped to that limit. With iAuswFrueherNurChefTage = 30
                // and a till date of 31 March, a from-date of 1 January becomes 1 March.
                if (iAuswFrueherNurChefTage > 0 && udtDatumVon.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1) &&
                    iPasswortEbeneAktiv > 1 && !sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString()))
                {
                    // AddDays with the negated day count gives the earliest allowed date. Writing
                    // it back into the control means the SQL, the yyMMdd bounds and the report
                    // header all use the clamped date from here on.
                    udtDatumVon.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1);
                    // After clamping, the to-date is pulled up as well so that the range stays
                    // non-empty.
                    if (udtDatumBis.DateTime.Date < udtDatumVon.DateTime) udtDatumBis.DateTime = udtDatumVon.DateTime;
                }
                #endregion

                #region Periode Vergleich
                // The comparison period is checked only when it is switched on. Everywhere below,
                // udtDatumVon2 and udtDatumBis2 are read only under the same check box.
                if (ucbVglPeriode.Checked)
                {
                    // Same test as for the main range, but here a failure leaves the method at
                    // once through return.
                    if (udtDatumVon2.Value == null || udtDatumBis2.Value == null || udtDatumVon2.DateTime > udtDatumBis2.DateTime)
                    {
                        udtDatumVon2.Focus();
                        return;
                    }
                    // The two periods must not overlap. They are disjoint only if period 2 ends
                    // before period 1 starts or starts after period 1 ends. Touching on the same
                    // day counts as an overlap.
                    if (!(udtDatumBis2.DateTime < udtDatumVon.DateTime || udtDatumVon2.DateTime > udtDatumBis.DateTime))
                    {
                        // Example: period 1 runs from the 1st to the 31st of one month and period
                        // 2 starts on that 31st. Period 2 does not end before period 1 starts and
                        // does not start after period 1 ends, so the message appears.
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Perioden überschneiden sich", MessageBoxButtons.OK);
                        udtDatumVon2.Focus();
                        return;
                    }
                    #region Auswertungen früher nur chefliges Stammpersonal
                    // The same rule for older data applies to the comparison period, so it cannot
                    // be used to get round the limit.
                    if (iAuswFrueherNurChefTage > 0 && udtDatumVon2.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1) &&
                    iPasswortEbeneAktiv > 1 && !sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString()))
                    {
                        udtDatumVon2.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1);
                        if (udtDatumBis2.DateTime.Date < udtDatumVon2.DateTime) udtDatumBis2.DateTime = udtDatumVon2.DateTime;
                    }
                    #endregion
                }
                #endregion

                #region Prüfung Artikel
                // Disabled or blank item filters are cleared, so the later "Text != Empty" checks
                // alone decide whether the filter goes into the SQL.
                if (tbArtikel.Enabled && tbArtikel.Text.Trim() != string.Empty)
                {
                    // Writing the trimmed text back keeps the later tbArtikel.Text != string.Empty
                    // test in step with this check.
                    tbArtikel.Text = tbArtikel.Text.Trim();
                    // The arrays left from an earlier run are cleared before the new ones are
                    // built below.
                    if (sArrayArtikel != null) Array.Clear(sArrayArtikel, 0, sArrayArtikel.GetLength(0));
                    if (iArrayArtikel != null) Array.Clear(iArrayArtikel, 0, iArrayArtikel.GetLength(0));
                    // Accepts a comma-separated list of numbers or ranges, for example "10, 20-30,
                    // 45". Only digits can pass, so the later int.Parse calls cannot fail on
                    // format.
                    if (Regex.IsMatch(tbArtikel.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                    {
                        // Spaces are dropped so that Split and Substring see plain tokens: " 10,
                        // 20 - 30" becomes "10,20-30" and splits into "10" and "20-30".
                        sArtikel = tbArtikel.Text.Replace(" ", "");
                        sArrayArtikel = sArtikel.Split(',');
                        // Column 0 holds the single value or the range start. Column 1 holds the
                        // range end, or -1 for a single value.
                        iArrayArtikel = new int[sArrayArtikel.GetLength(0), 2];

                        for (int i = 0; i < sArrayArtikel.GetLength(0); i++)
                        {
                            // A token with a hyphen is a range whose bounds are the text before
                            // and after the hyphen, so "20-30" gives 20 and 30.
                            if (sArrayArtikel[i].Contains("-"))
                            {
                                iArrayArtikel[i, 0] = int.Parse(sArrayArtikel[i].Substring(0, sArrayArtikel[i].IndexOf("-")));
                                iArrayArtikel[i, 1] = int.Parse(sArrayArtikel[i].Substring(sArrayArtikel[i].IndexOf("-") + 1));
                            }
                            else
                            {
                                // The pattern allows no minus sign, so a real value is never
                                // negative and -1 cannot be confused with an item number.
                                iArrayArtikel[i, 0] = int.Parse(sArrayArtikel[i]);
                                iArrayArtikel[i, 1] = -1;
                            }
                        }
                        for (int i = 0; i < iArrayArtikel.GetLength(0); i++)
                        {
                            // A range must rise strictly: "20-20" and "30-20" are both refused.
                            if ((iArrayArtikel[i, 1] > -1 && iArrayArtikel[i, 1] <= iArrayArtikel[i, 0]))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                            else if (iArrayArtikel[i, 0] > 99999 || iArrayArtikel[i, 1] > 99999)
                            {
                                // Both bounds are tested against the limit, so "99990-100000" is
                                // refused here. For a single value column 1 holds -1, which never
                                // exceeds it.
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Max. Wert Artikel = 99999", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // sMessageFormat is the one form-level text used for every format error in
                        // this method.
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, sMessageFormat, MessageBoxButtons.OK);
                        tbArtikel.Focus();
                        return;
                    }
                }
                else
                {
                    // Blank or disabled input empties the box, so text left in a disabled field
                    // never reaches the SQL or the report header.
                    tbArtikel.Text = string.Empty;
                }
                #endregion

                #region Prüfung Artikel-KZ
                // Item codes use the same list-and-range idea as item numbers, but they stay
                // strings from parsing right through to the SQL.
                if (tbArtikelKZ.Enabled && tbArtikelKZ.Text.Trim() != string.Empty)
                {
                    tbArtikelKZ.Text = tbArtikelKZ.Text.Trim();
                    if (sArrayArtikelKZ != null) Array.Clear(sArrayArtikelKZ, 0, sArrayArtikelKZ.GetLength(0));
                    if (sArrayArtikelKZ2 != null) Array.Clear(sArrayArtikelKZ2, 0, sArrayArtikelKZ2.GetLength(0));
                    // Item codes may be digits, upper-case letters (including the umlaut range),
                    // hyphens, commas and spaces. Lower case does not pass.
                    if (Regex.IsMatch(tbArtikelKZ.Text, @"^[0-9A-ZÄ-Ü-, ]+$"))
                    {
                        // Spaces are removed before all further checks, so "A B" is handled as
                        // "AB".
                        sArtikelKZ = tbArtikelKZ.Text.Replace(" ", "");
                        // When Check_string_field_is_incorrect returns true, no message is shown
                        // here; the method only moves the focus and returns.
                        if (Check_string_field_is_incorrect(sArtikelKZ))
                        {
                            tbArtikelKZ.Focus();
                            return;
                        }
                        // bBindestrich is a form field used here as a scratch flag for the hyphen
                        // scan.
                        bBindestrich = false;
                        // Refuses more than one hyphen inside one comma-separated element, for
                        // example "A-B-C". The flag resets at each comma.
                        foreach (char c in sArtikelKZ)
                        {
                            if (bBindestrich && c == '-')
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, sMessageFormat, MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                            if (c == '-') bBindestrich = true;
                            if (c == ',') bBindestrich = false;
                        }
                        // After the scan each element holds at most one hyphen, so IndexOf("-")
                        // below splits it into exactly two bounds.
                        sArrayArtikelKZ = sArtikelKZ.Split(',');
                        // Column 1 holds empty text for a single code. It is the string
                        // counterpart of the -1 used for numeric filters.
                        sArrayArtikelKZ2 = new string[sArrayArtikelKZ.GetLength(0), 2];

                        for (int i = 0; i < sArrayArtikelKZ.GetLength(0); i++)
                        {
                            if (sArrayArtikelKZ[i].Contains("-"))
                            {
                                sArrayArtikelKZ2[i, 0] = sArrayArtikelKZ[i].Substring(0, sArrayArtikelKZ[i].IndexOf("-"));
                                sArrayArtikelKZ2[i, 1] = sArrayArtikelKZ[i].Substring(sArrayArtikelKZ[i].IndexOf("-") + 1);
                            }
                            else
                            {
                                sArrayArtikelKZ2[i, 0] = sArrayArtikelKZ[i];
                                sArrayArtikelKZ2[i, 1] = string.Empty;
                            }
                            // Each code, and each range bound, is at most 4 characters long.
                            if (sArrayArtikelKZ2[i, 0].Length > 4 || sArrayArtikelKZ2[i, 1].Length > 4)
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Artikel-Kennzeichen darf max. vierstellig sein", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                        }
                        for (int i = 0; i < sArrayArtikelKZ2.GetLength(0); i++)
                        {
                            // Codes are compared as strings with the culture-aware string.Compare,
                            // so "10" sorts before "9". The database's BETWEEN on arxdiv also
                            // works on strings.
                            if (sArrayArtikelKZ2[i, 1] != string.Empty && string.Compare(sArrayArtikelKZ2[i, 0], sArrayArtikelKZ2[i, 1]) >= 0)
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Lower-case letters or any other character outside the pattern end here.
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, sMessageFormat, MessageBoxButtons.OK);
                        tbArtikelKZ.Focus();
                        return;
                    }
                }
                else
                {
                    tbArtikelKZ.Text = string.Empty;
                }
                #endregion

                #region Prüfung Warenhauptgruppe
                // Main groups are parsed exactly like items; only the limit and the later group
                // lookup differ.
                if (tbWgHaupt.Enabled && tbWgHaupt.Text.Trim() != string.Empty)
                {
                    tbWgHaupt.Text = tbWgHaupt.Text.Trim();
                    if (sArrayWgHaupt != null) Array.Clear(sArrayWgHaupt, 0, sArrayWgHaupt.GetLength(0));
                    if (iArrayWgHaupt != null) Array.Clear(iArrayWgHaupt, 0, iArrayWgHaupt.GetLength(0));
                    // Main product groups use the same list/range syntax as items, limited to
                    // 0..99.
                    if (Regex.IsMatch(tbWgHaupt.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                    {
                        // Example: "1, 3-5" becomes "1,3-5", giving the rows (1, -1) and (3, 5).
                        sWgHaupt = tbWgHaupt.Text.Replace(" ", "");
                        sArrayWgHaupt = sWgHaupt.Split(',');
                        iArrayWgHaupt = new int[sArrayWgHaupt.GetLength(0), 2];

                        for (int i = 0; i < sArrayWgHaupt.GetLength(0); i++)
                        {
                            if (sArrayWgHaupt[i].Contains("-"))
                            {
                                iArrayWgHaupt[i, 0] = int.Parse(sArrayWgHaupt[i].Substring(0, sArrayWgHaupt[i].IndexOf("-")));
                                iArrayWgHaupt[i, 1] = int.Parse(sArrayWgHaupt[i].Substring(sArrayWgHaupt[i].IndexOf("-") + 1));
                            }
                            else
                            {
                                iArrayWgHaupt[i, 0] = int.Parse(sArrayWgHaupt[i]);
                                iArrayWgHaupt[i, 1] = -1;
                            }
                        }
                        for (int i = 0; i < iArrayWgHaupt.GetLength(0); i++)
                        {
                            if ((iArrayWgHaupt[i, 1] > -1 && iArrayWgHaupt[i, 1] <= iArrayWgHaupt[i, 0]))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbWgHaupt.Focus();
                                return;
                            }
                            else if (iArrayWgHaupt[i, 0] > 99 || iArrayWgHaupt[i, 1] > 99)
                            {
                                // The main-group limit is fixed at 99, unlike product groups,
                                // whose limit comes from help.MaxWG.
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Max. Wert Warenhauptgruppe = 99", MessageBoxButtons.OK);
                                tbWgHaupt.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, sMessageFormat, MessageBoxButtons.OK);
                        tbWgHaupt.Focus();
                        return;
                    }
                    // Main groups are not filtered directly. They are turned into the list of
                    // product group numbers (wgnr) that belong to them, and the report SQL then
                    // filters on those groups.
                    if (iListWgHaupt == null)
                        iListWgHaupt = new List<int>();
                    else
                        iListWgHaupt.Clear();
                    // One query runs per list entry and every result is added to iListWgHaupt.
                    // Overlapping ranges can add a group twice, which only repeats an OR term in
                    // the later filter.
                    for (int i = 0; i < iArrayWgHaupt.GetLength(0); i++)
                    {
                        try
                        {
                            // The values come from the int array checked above, so only digits end
                            // up in this SQL text.
                            sSQL = "SELECT wgnr FROM " + help.DB_NameEX_AR + "kawgsql WHERE wghauptgruppe ";
                            // A single main group uses "=", a range uses BETWEEN, so 3-5 gives
                            // "wghauptgruppe BETWEEN 3 AND 5".
                            if (iArrayWgHaupt[i, 1] == -1)
                            {
                                sSQL += "= " + iArrayWgHaupt[i, 0];
                            }
                            else
                            {
                                sSQL += "BETWEEN " + iArrayWgHaupt[i, 0] + " AND " + iArrayWgHaupt[i, 1];
                            }
                            cmd.CommandText = sSQL;
                            // The text has no placeholders, so parameters left on cmd from earlier
                            // use are cleared first.
                            cmd.Parameters.Clear();
                            // _dr is a form-level reader. It is closed right after reading, before
                            // cmd is used again.
                            _dr = cmd.ExecuteReader();
                            while (_dr.Read())
                            {
                                iListWgHaupt.Add(Convert.ToInt32(_dr.GetValue(0)));
                            }
                            _dr.Close();
                            // Checked inside the loop on the running list, so it fires only if
                            // none of the entries so far yielded a group.
                            if (iListWgHaupt.Count == 0)
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Keine Warengruppen mit dieser Hauptgruppe", MessageBoxButtons.OK);
                                tbWgHaupt.Focus();
                                return;
                            }
                        }
                        catch (PsqlException ex)
                        {
                            // A database error stops the whole output after the message is shown.
                            help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                            return;
                        }
                    }
                }
                else
                {
                    tbWgHaupt.Text = string.Empty;
                }
                #endregion

                #region Prüfung Warengruppe
                // Product groups follow the same syntax as items; the upper limit comes from
                // help.MaxWG.
                if (tbWG.Enabled && tbWG.Text.Trim() != string.Empty)
                {
                    tbWG.Text = tbWG.Text.Trim();
                    if (sArrayWG != null) Array.Clear(sArrayWG, 0, sArrayWG.GetLength(0));
                    if (iArrayWG != null) Array.Clear(iArrayWG, 0, iArrayWG.GetLength(0));
                    if (Regex.IsMatch(tbWG.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                    {
                        // Example: "10-12,15" gives the rows (10, 12) and (15, -1).
                        sWG = tbWG.Text.Replace(" ", "");
                        sArrayWG = sWG.Split(',');
                        iArrayWG = new int[sArrayWG.GetLength(0), 2];

                        for (int i = 0; i < sArrayWG.GetLength(0); i++)
                        {
                            if (sArrayWG[i].Contains("-"))
                            {
                                iArrayWG[i, 0] = int.Parse(sArrayWG[i].Substring(0, sArrayWG[i].IndexOf("-")));
                                iArrayWG[i, 1] = int.Parse(sArrayWG[i].Substring(sArrayWG[i].IndexOf("-") + 1));
                            }
                            else
                            {
                                iArrayWG[i, 0] = int.Parse(sArrayWG[i]);
                                iArrayWG[i, 1] = -1;
                            }
                        }
                        for (int i = 0; i < iArrayWG.GetLength(0); i++)
                        {
                            if ((iArrayWG[i, 1] > -1 && iArrayWG[i, 1] <= iArrayWG[i, 0]))
                            {
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                            else if (iArrayWG[i, 0] > help.MaxWG || iArrayWG[i, 1] > help.MaxWG)
                            {
                                // The limit taken from help.MaxWG is also shown in the message.
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Max. Wert Warengruppe = " + help.MaxWG, MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, sMessageFormat, MessageBoxButtons.OK);
                        tbWG.Focus();
                        return;
                    }
                }
                else
                {
                    // As with the other filters, an empty or disabled field is cleared, so no
                    // group condition is added to the SQL.
                    tbWG.Text = string.Empty;
                }
                #endregion

                #region Prüfung Bediener
                // The flag is reset first, so a true value left from an earlier run cannot let the
                // check pass.
                bBediener = false;
                // The scan stops at the first checked operator, because one is enough.
                foreach (UltraListViewItem ulviBed in ulvBed.Items)
                {
                    // Row 0 of the list views is the "all" entry and does not count as a
                    // selection.
                    if (ulviBed.Index == 0) continue;
                    if (ulviBed.CheckState == CheckState.Checked)
                    {
                        bBediener = true;
                        break;
                    }
                }
                // The check applies whether or not per-operator output is ticked.
                if (!bBediener)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Es muss mind. ein Bediener ausgewählt sein", MessageBoxButtons.OK);
                    // The operator drop-down is opened so that the user can tick an entry right
                    // away.
                    uDropDownBtnBed.DropDown();
                    return;
                }
                #endregion

                #region Prüfung Karte
                // bKeineKarten is set outside this method; here it only blocks the output.
                if (bKeineKarten)
                {
                    // The card drop-down is opened in the same way when no card is selected.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Es muss mind. eine Karte ausgewählt sein", MessageBoxButtons.OK);
                    uDropDownBtnKarten.DropDown();
                    return;
                }
                #endregion

                #region Prüfung Betrieb
                // The outlet check runs only when per-outlet output is available at all.
                if (ucbProBetrieb.Enabled)
                {
                    // Same one-is-enough scan as for operators, reset first.
                    bBetriebe = false;
                    foreach (UltraListViewItem ulviBetriebe in ulvBetriebe.Items)
                    {
                        if (ulviBetriebe.Index == 0) continue;
                        if (ulviBetriebe.CheckState == CheckState.Checked)
                        {
                            bBetriebe = true;
                            break;
                        }
                    }
                    if (!bBetriebe)
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Es muss mind. ein Betrieb ausgewählt sein", MessageBoxButtons.OK);
                        uDropDownBtnBetriebe.DropDown();
                        return;
                    }
                }
                #endregion

                // Sort options 6 and up sort by purchase price and markup columns, which exist
                // only when markup is computed.
                if (!ucbRohaufschlag.Checked && uceSort.SelectedIndex > 5)
                {
                    // The message names the chosen sort option by its display text.
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Sortierung nach " + uceSort.SelectedItem.DisplayText + " nur möglich mit Rohaufschlagsberechnung", MessageBoxButtons.OK);
                    uceSort.Focus();
                    return;
                }

                PrinterSettings psStandard;
                // Scheduled monthly reports may bring their own printer. Otherwise the system
                // default printer settings are used.
                if (help.Monatsauswertungen && help.MonatsauswertungenDrucker)
                    psStandard = help.MonatsauswertungenPrinterSettings;
                else
                    psStandard = new PrinterSettings();
                // This setting picks the DA4_ template over the DBO_ template for the whole run,
                // and later also decides the print dialog and the margin shift.
                bAusgabe_A4 = help.AusgabeA4;
                // Receipt-printer layout plus monthly e-mail: the receipt report is printed and an
                // A4 version is rendered on the side for the PDF.
                bool bAusgabeA4_u_BO = !bAusgabe_A4 && help.Monatsauswertungen && help.MonatsauswertungenEmail;
                // This holds only with "mounts only" ticked and the special-price setting "E",
                // upper or lower case. Later every row then gets tax code 0.
                bFassungEK_Preis = ucbNurFassungen.Checked && help.Sonderpreis_Fassung.ToUpper() == "E";
                // bAusgabeProBediener and bAusgabeProBetrieb drive the loop below and are read by
                // Ausgabe_Schleife_Weiter.
                bAusgabeProBediener = ucbProBediener.Checked;
                // The filter counts as active when the drop-down does not show the "all" text.
                // This depends on the exact caption set elsewhere.
                bBedienerFilter = uDropDownBtnBed.Enabled && uDropDownBtnBed.Text != "Bediener: Alle";
                // The outlet filter only counts while per-outlet output is available; it then
                // depends on the drop-down caption as with operators.
                bAusgabeProBetrieb = ucbProBetrieb.Checked;
                bBetriebFilter = ucbProBetrieb.Enabled && uDropDownBtnBetriebe.Text != "Betriebe: Alle";
                // rptA4 is reset so that the PDF export, which tests rptA4 == null, falls back to
                // rpt when no A4 twin is made.
                rptA4 = null;

                // The template name is made of the layout prefix (DA4_ or DBO_) plus the report
                // variant. The Excel sales statistics always use the A4 prefix.
                sFileName = sReportPath;
                // Example: A4 output with markup but without flat-rate only gives sReportPath +
                // "DA4_AuswArtikelstatistikRohaufschlag.drabelio".
                if (bAusgabe_A4 || ucbVK_StatistikExcel.Checked)
                    sFileName += "DA4_Ausw";
                else
                    sFileName += "DBO_Ausw";
                if (ucbRohaufschlag.Checked)
                    if (ucbNurPauschal.Checked)
                        sFileName += "ArtikelstatistikRohaufschlagPauschalen.drabelio";
                    else
                        sFileName += "ArtikelstatistikRohaufschlag.drabelio";
                else
                    if (ucbNurPauschal.Checked)
                        sFileName += "ArtikelstatistikPauschalen.drabelio";
                    else
                        if (ucbVK_StatistikExcel.Checked)
                            sFileName += "ArtikelstatistikVK_StatistikExcel.drabelio";
                        else
                            sFileName += "Artikelstatistik.drabelio";
                // The path is built with backslashes. They are swapped for the platform separator
                // only for this existence test; Load below gets the text as built.
                if (!File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar)))
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                    return;
                }
                if (bAusgabeA4_u_BO)
                {
                    // Swaps the 4-character "DBO_" prefix after the last backslash for "DA4_" to
                    // find the A4 twin of the same template.
                    sFileNameA4 = sFileName.Substring(0, sFileName.LastIndexOf(@"\") + 1) + "DA4_" + sFileName.Substring(sFileName.LastIndexOf(@"\") + 5);
                    // The A4 twin must exist as well, or the run stops before anything is loaded.
                    if (!File.Exists(sFileNameA4.Replace('\\', Path.DirectorySeparatorChar)))
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Datei nicht vorhanden: " + sFileNameA4, MessageBoxButtons.OK);
                        return;
                    }
                }
                // The operator lists are built when per-operator output or the operator filter is
                // on. Both the SQL filter and the per-pass header read them.
                if (bAusgabeProBediener || bBedienerFilter)
                {
                    if (sListBedNr == null)
                        sListBedNr = new List<string>();
                    else
                        sListBedNr.Clear();
                    if (sListBedName == null)
                        sListBedName = new List<string>();
                    else
                        sListBedName.Clear();
                    // The loop starts at the first selected operator.
                    iIndexBediener = 0;
                    foreach (UltraListViewItem ulviBed in ulvBed.Items)
                    {
                        if (ulviBed.Index == 0) continue;
                        if (ulviBed.CheckState == CheckState.Checked)
                        {
                            // The list item key is taken as the operator number and is later
                            // written into the SQL text as it stands.
                            sListBedNr.Add(ulviBed.Key);
                            // The display text is "number - name"; everything after the first " -
                            // " is kept as the name.
                            sListBedName.Add(ulviBed.Text.Remove(0, ulviBed.Text.IndexOf(" - ") + 3));
                        }
                    }
                }

                // The outlet lists are built on the same terms: per-outlet output or an active
                // outlet filter.
                if (bAusgabeProBetrieb || bBetriebFilter)
                {
                    if (iListBetriebe == null)
                        iListBetriebe = new List<int>();
                    else
                        iListBetriebe.Clear();
                    if (sListBetriebe == null)
                        sListBetriebe = new List<string>();
                    else
                        sListBetriebe.Clear();
                    if (iListWS == null)
                        iListWS = new List<int>();
                    else
                        iListWS.Clear();
                    // Created here too, because the loop logic reads sListBedNr.Count even without
                    // per-operator output.
                    if (sListBedNr == null)
                        sListBedNr = new List<string>();
                    // The loop starts at the first selected outlet.
                    iIndexBetrieb = 0;
                    foreach (UltraListViewItem ulviBetrieb in ulvBetriebe.Items)
                    {
                        if (ulviBetrieb.Index == 0) continue;
                        if (ulviBetrieb.CheckState == CheckState.Checked)
                        {
                            // Outlet keys are converted to int here, so a key must be numeric.
                            iListBetriebe.Add(Convert.ToInt32(ulviBetrieb.Key));
                            sListBetriebe.Add(ulviBetrieb.Text.Remove(0, ulviBetrieb.Text.IndexOf(" - ") + 3));
                        }
                    }
                }

                // One pass per report. It ends through break or return, or when
                // Ausgabe_Schleife_Weiter has nothing more to do.
                while (true)
                {
                    // Both header texts are rebuilt on every pass, because each active filter
                    // appends to them again below.
                    sFilterKriterien = string.Empty;
                    sFilterWerte = string.Empty;

                    #region rpt
                    // The template is reloaded on every pass because the band removals below
                    // change the loaded report.
                    rpt = new StiReport();
                    // Load gets sFileName exactly as it was built.
                    rpt.Load(sFileName);
                    if (bAusgabeA4_u_BO)
                    {
                        rptA4 = new StiReport();
                        rptA4.Load(sFileNameA4);
                    }
                    #endregion

                    // These four totals stay 0 unless period comparison fills them; they go into
                    // the header row either way.
                    double dblAbwMenge = 0;
                    double dblAbwBetrag = 0;
                    double dblAbwMengeProzent = 0;
                    double dblAbwBetragProzent = 0;

                    // DoEvents lets the label repaint before the long synchronous work that
                    // follows.
                    lblAusgabe.Text = "Lese Daten...";
                    Application.DoEvents();

                    #region Periode Vergleich - Schriftfarben
                    // In period comparison the alternating row styles are dropped from the data
                    // band. Otherwise the period header and footer bands are removed. The
                    // flat-rate template is left alone in both cases.
                    if (ucbVglPeriode.Checked)
                    {
                        // Every style change and band removal sits in its own empty catch, so a
                        // template without that component is simply left as it is.
                        try
                        {
                            (rpt.Pages[0].Components["DataBand1"] as StiDataBand).EvenStyle = string.Empty;
                        }
                        catch { }
                        try
                        {
                            (rpt.Pages[0].Components["DataBand1"] as StiDataBand).OddStyle = string.Empty;
                        }
                        catch { }
                    }
                    else
                    {
                        if (!ucbNurPauschal.Checked)
                        {
                            try
                            {
                                // The three period bands are taken out only when no comparison
                                // runs and the template is not the flat-rate one.
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfPeriode"]);
                            }
                            catch { }
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenfussPeriode"]);
                            }
                            catch { }
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtsfussPeriode"]);
                            }
                            catch { }
                        }
                    }
                    #endregion

                    #region Interne Konten
                    // Without separate internal accounts the internal-account group bands and the
                    // overall footer are removed.
                    if (!ucbIKseparat.Checked)
                    {
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfIK"]);
                        }
                        catch { }
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenfussIK"]);
                        }
                        catch { }
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtsfussGesamt"]);
                        }
                        catch { }
                    }
                    #endregion

                    #region Interne Konten gruppiert
                    // Without grouping the group head and foot keyed on the account label are
                    // removed.
                    if (!ucbIKgrupp.Checked)
                    {
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfIK_Bez"]);
                        }
                        catch { }
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenfussIK_Bez"]);
                        }
                        catch { }
                    }
                    #endregion

                    #region unteres Band nur wenn Grupp und separat nicht beide angehäkelt sind
                    // The lower child band is removed only on the receipt layout when internal
                    // accounts are both separated and grouped.
                    if (ucbIKseparat.Checked && ucbIKgrupp.Checked && !bAusgabe_A4)
                    {
                        // UntergeordnetesBand1 goes only in this single combination; in every
                        // other case the template keeps it.
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["UntergeordnetesBand1"]);
                        }
                        catch { }
                    }
                    #endregion

                    #region Bediener gruppiert
                    // This reads the check box directly, not the bAusgabeProBediener copy made
                    // before the loop.
                    if (!ucbProBediener.Checked)
                    {
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtskopfBediener"]);
                        }
                        catch { }
                    }
                    #endregion

                    #region Betriebe gruppiert
                    // The outlet header band is removed in the same way when per-outlet output is
                    // off.
                    if (!ucbProBetrieb.Checked)
                    {
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtskopfBetrieb"]);
                        }
                        catch { }
                    }
                    #endregion

                    #region Lieferanten
                    // Supplier bands are removed only when the supplier option is available but
                    // not ticked. A disabled option leaves them in the template.
                    if (ucbLieferant_1.Enabled && !ucbLieferant_1.Checked)
                    {
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["HeaderBandLief"]);
                        }
                        catch { }
                        try
                        {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["ChildBandLief1"]);
                        }
                        catch { }
                        // ChildBandLief2 is removed only on the A4 layout.
                        if (bAusgabe_A4)
                        {
                            try
                            {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["ChildBandLief2"]);
                            }
                            catch { }
                        }
                    }
                    #endregion

                    // The A4 twin gets the same band removals so that both outputs show the same
                    // sections. The only difference is in the supplier block, where the A4 twin
                    // drops "Berichtsfuss2" instead of "ChildBandLief2".
                    if (bAusgabeA4_u_BO)
                    {
                        #region Periode Vergleich - Schriftfarben
                        if (ucbVglPeriode.Checked)
                        {
                            try
                            {
                                (rptA4.Pages[0].Components["DataBand1"] as StiDataBand).EvenStyle = string.Empty;
                            }
                            catch { }
                            try
                            {
                                (rptA4.Pages[0].Components["DataBand1"] as StiDataBand).OddStyle = string.Empty;
                            }
                            catch { }
                        }
                        else
                        {
                            if (!ucbNurPauschal.Checked)
                            {
                                try
                                {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenkopfPeriode"]);
                                }
                                catch { }
                                try
                                {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenfussPeriode"]);
                                }
                                catch { }
                                try
                                {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtsfussPeriode"]);
                                }
                                catch { }
                            }
                        }
                        #endregion

                        #region Interne Konten
                        if (!ucbIKseparat.Checked)
                        {
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenkopfIK"]);
                            }
                            catch { }
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenfussIK"]);
                            }
                            catch { }
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtsfussGesamt"]);
                            }
                            catch { }
                        }
                        #endregion

                        #region Interne Konten gruppiert
                        if (!ucbIKgrupp.Checked)
                        {
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenkopfIK_Bez"]);
                            }
                            catch { }
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenfussIK_Bez"]);
                            }
                            catch { }
                        }
                        #endregion

                        #region unteres Band nur wenn Grupp und separat nicht beide angehäkelt sind
                        // Inside this block bAusgabe_A4 is always false, because bAusgabeA4_u_BO
                        // requires it. So the twin loses this band whenever both boxes are ticked.
                        if (ucbIKseparat.Checked && ucbIKgrupp.Checked && !bAusgabe_A4)
                        {
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["UntergeordnetesBand1"]);
                            }
                            catch { }
                        }
                        #endregion

                        #region Bediener gruppiert
                        if (!ucbProBediener.Checked)
                        {
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtskopfBediener"]);
                            }
                            catch { }
                        }
                        #endregion

                        #region Betriebe gruppiert
                        if (!ucbProBetrieb.Checked)
                        {
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtskopfBetrieb"]);
                            }
                            catch { }
                        }
                        #endregion

                        #region Lieferanten
                        if (ucbLieferant_1.Enabled && !ucbLieferant_1.Checked)
                        {
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["HeaderBandLief"]);
                            }
                            catch { }
                            try
                            {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["ChildBandLief1"]);
                            }
                            catch { }
                            try
                            {
                                // In the twin the third supplier removal targets Berichtsfuss2.
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["Berichtsfuss2"]);
                            }
                            catch { }
                        }
                        #endregion
                    }

                    #region Pauschalartikel
                    // The flag is worked out again on every pass from the query below.
                    bPauschalArtikel = false;
                    // Flat-rate items are reloaded on every pass.
                    iListPauschalartikel.Clear();
                    // tblPauschal is emptied first, because DataAdapter.Fill adds rows to a table
                    // that already has rows.
                    tblPauschal.Clear();
                    // These two lists form a cache from product group to tax code. They are
                    // emptied on every pass so that codes are looked up again.
                    if (iListMwStKZ_WG == null)
                        iListMwStKZ_WG = new List<int>();
                    else
                        iListMwStKZ_WG.Clear();
                    if (iListMwStKZ == null)
                        iListMwStKZ = new List<int>();
                    else
                        iListMwStKZ.Clear();
                    try
                    {
                        // Each flat-rate item can split its price over several product groups by
                        // percentage, for example 60 % food and 40 % drinks. The tax rate of each
                        // target group is filled into WG_MwSt_Prozent below.
                        sSQL = "SELECT arxnr AS ArtikelNr, arxpauwgnr AS WG, RTRIM(wgbez) AS WG_Bez, arxpauprozent AS PauschalProzent, ISNULL(wgmwkz, 0) AS WG_MwSt_KZ, CAST(0 AS DOUBLE) AS WG_MwSt_Prozent " +
                            "FROM " + help.DB_NameEX_AR + "kaarxsql LEFT JOIN " + help.DB_NameEX_AR + "kawgsql ON arxpauwgnr = wgnr " +
                            "WHERE arxpauprozent > 0 ORDER BY arxnr, arxpauwgnr";
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        _da.SelectCommand = cmd;
                        // Each row is one item and one target group. The LEFT JOIN keeps rows
                        // whose group is missing from kawgsql, and ISNULL then gives them tax code
                        // 0.
                        _da.Fill(tblPauschal);
                        foreach (DataRow dr in tblPauschal.Rows)
                        {
                            // An item with several target groups has several rows, and the list
                            // keeps each item number once.
                            if (!iListPauschalartikel.Contains(Convert.ToInt32(dr["ArtikelNr"]))) iListPauschalartikel.Add(Convert.ToInt32(dr["ArtikelNr"]));
                            if (Convert.ToInt32(dr["WG_MwSt_KZ"]) > 0)
                            {
                                // Tax code n (1..4) points to dblListMwSt[n - 1]. Code 0 means no
                                // tax.
                                dr["WG_MwSt_Prozent"] = dblListMwSt[Convert.ToInt32(dr["WG_MwSt_KZ"]) - 1];
                            }
                        }
                        // Sorted so that the IN lists built from it come out in rising order.
                        iListPauschalartikel.Sort();
                        bPauschalArtikel = iListPauschalartikel.Count > 0;
                        // Flat-rate only with no flat-rate items leaves nothing to show.
                        if (iListPauschalartikel.Count == 0 && ucbNurPauschal.Checked)
                        {
                            help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK, help.MonatsauswertungenTimeout);
                            // With "flat-rate items only" and no such items there is nothing to
                            // report, so the loop ends after the message.
                            break;
                        }
                    }
                    catch (PsqlException ex)
                    {
                        help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                        return;
                    }
                    catch (Exception ex)
                    {
                        help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                        return;
                    }
                    finally
                    {
                        // The command is pointed back at the main connection whatever the outcome.
                        cmd.Connection = _con;
                    }
                    #endregion

                    #region Interne Konten MwSt und Bediener-Entgelt
                    // The list is indexed by account. Only the entries copied below are used, for
                    // the eight special tables in oArraySondertischeMwSt, which hold the table
                    // number in column 0, a "has tax" flag in column 1 and a label in column 2.
                    List<bool> bListKtoMitMwSt = help.InterneKontenMwSt_BedEntgelt();

                    // Entries 0, 1, 3, 5, 7, 8, 10 and 12 of the list are copied into the eight
                    // rows, so the list must hold at least 13 entries or the indexer throws.
                    oArraySondertischeMwSt[0, 1] = bListKtoMitMwSt[0];
                    oArraySondertischeMwSt[1, 1] = bListKtoMitMwSt[1];
                    oArraySondertischeMwSt[2, 1] = bListKtoMitMwSt[3];
                    oArraySondertischeMwSt[3, 1] = bListKtoMitMwSt[5];
                    oArraySondertischeMwSt[4, 1] = bListKtoMitMwSt[7];
                    oArraySondertischeMwSt[5, 1] = bListKtoMitMwSt[8];
                    oArraySondertischeMwSt[6, 1] = bListKtoMitMwSt[10];
                    oArraySondertischeMwSt[7, 1] = bListKtoMitMwSt[12];
                    #endregion

                    #region Protokollart
                    // The log header is rebuilt on every pass from the check boxes.
                    sProtokollArt = string.Empty;
                    if (sListsProtokollArt == null)
                        sListsProtokollArt = new List<string>();
                    else
                        sListsProtokollArt.Clear();
                    // Mounts-only reports start without the "Ausgabe " prefix.
                    if (!ucbNurFassungen.Checked) sProtokollArt = "Ausgabe ";
                    if (ucbIK.Checked)
                        if (ucbIKseparat.Checked)
                            sListsProtokollArt.Add("inkl. Interne Konten (separiert)");
                        else
                            sListsProtokollArt.Add("inkl. Interne Konten");
                    else
                        if (!ucbNurFassungen.Checked) sListsProtokollArt.Add("exkl. Interne Konten");
                    if (ucbRohaufschlag.Checked) sListsProtokollArt.Add("mit Rohaufschlag");
                    if (ucbNurPauschal.Checked) sListsProtokollArt.Add("nur Pauschalartikel");
                    if (ucbNurFassungen.Checked) sListsProtokollArt.Add("nur Fassungen");
                    if (ucbProBediener.Checked) sListsProtokollArt.Add("pro Bediener");
                    if (ucbProBetrieb.Checked) sListsProtokollArt.Add("pro Betrieb");
                    if (ucbArtikelBetrag0.Checked) sListsProtokollArt.Add("inkl. Artikel mit Betrag 0");
                    foreach (string s in sListsProtokollArt)
                    {
                        // Once the text reaches 55 characters, a single line break is inserted so
                        // that the header fits on two lines.
                        if (sProtokollArt.Length >= 55 && !sProtokollArt.Contains(Environment.NewLine)) sProtokollArt += Environment.NewLine;
                        // Each part is added with ", ", for example "Ausgabe inkl. Interne Konten,
                        // mit Rohaufschlag, ".
                        sProtokollArt += s + ", ";
                    }
                    // Cuts the trailing ", ". If no part was added, the text "Ausgabe " ends up
                    // shortened to "Ausgab".
                    sProtokollArt = sProtokollArt.Remove(sProtokollArt.Length - 2);
                    #endregion

                    #region iListWS anhand Betriebe gruppieren
                    // Per outlet, only the current outlet's workstations are looked up. With a
                    // plain outlet filter, those of all selected outlets. On the extra "all
                    // outlets" pass only the filter case applies.
                    if (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count || bBetriebFilter)
                    {
                        // The list is emptied for each lookup, so it holds only the workstations
                        // of this pass.
                        iListWS.Clear();
                        // kafapsql is named without a database prefix, unlike the item tables.
                        sSQL = "SELECT fapwsnr FROM kafapsql WHERE fapbenr ";
                        if (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)
                        {
                            // Per-outlet pass: only the current outlet, for example "fapbenr = 3".
                            sSQL += "= " + iListBetriebe[iIndexBetrieb];
                        }
                        else
                        {
                            // Filter or total pass: all selected outlets, so 1, 3 and 7 give
                            // "fapbenr IN (1, 3, 7)" once the trailing ", " is cut.
                            sSQL += "IN (";
                            for (int i = 0; i < iListBetriebe.Count; i++)
                            {
                                sSQL += iListBetriebe[i] + ", ";
                            }
                            sSQL = sSQL.Remove(sSQL.Length - 2) + ")";
                        }
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        _dr = cmd.ExecuteReader();
                        while (_dr.Read())
                        {
                            // GetInt32 requires fapwsnr to be read as a 32-bit integer.
                            iListWS.Add(_dr.GetInt32(0));
                        }
                        _dr.Close();
                        // An outlet with no workstations is skipped and the loop moves to the next
                        // one. For the combined filter there is no data at all.
                        if (iListWS.Count == 0)
                        {
                            // Index below Count means a real outlet. It is skipped, and the loop
                            // moves on.
                            if (iIndexBetrieb < iListBetriebe.Count)
                            {
                                // continue restarts the while loop with the advanced indexes. When
                                // Ausgabe_Schleife_Weiter returns false, break leads to the
                                // monthly Close check.
                                if (Ausgabe_Schleife_Weiter()) continue;
                                break;
                            }
                            else
                            {
                                // return leaves the method here, so the monthly Close at the end
                                // is not reached.
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }
                    #endregion

                    #region sSQL
                    // The normal report and the Excel sales statistics have different column sets.
                    // Both then share the FROM, WHERE and filter parts built below.
                    if (!ucbVK_StatistikExcel.Checked)
                    {
                        // Tax and net columns are created empty (0) and filled in C# after the
                        // query, because the tax code depends on the product group and on internal
                        // accounts.
                        sSQL = "SELECT CAST(ISNULL(arxwgnr, 99) AS INT) AS WG, CAST(prboarnr AS INT) AS ArtikelNr, ISNULL(RTRIM(arbez), prboarnr) AS ArtikelBez, SUM(prbomenge) AS Menge, CAST(0 AS DOUBLE) AS Netto_0, CAST(0 AS DOUBLE) AS Netto_1, CAST(0 AS DOUBLE) AS Netto_2, CAST(0 AS DOUBLE) AS Netto_3, CAST(0 AS DOUBLE) AS Netto_4, SUM(prbomenge * prbopreis) AS Brutto, 0 AS WG_MwSt_KZ, CAST(0 AS DOUBLE) AS WG_MwSt_Prozent, " +
                                "CAST(0 AS DOUBLE) AS MwSt_0_Betrag, CAST(0 AS DOUBLE) AS MwSt_1_Betrag, CAST(0 AS DOUBLE) AS MwSt_2_Betrag, CAST(0 AS DOUBLE) AS MwSt_3_Betrag, CAST(0 AS DOUBLE) AS MwSt_4_Betrag, CAST(0 AS DOUBLE) AS EK_Preis, SUM(prbogramm) AS Gramm, prbopreisprogramm AS PreisProGramm, CAST(0 AS DOUBLE) AS RohaufschlagBasis, CAST(0 AS DOUBLE) AS RohaufschlagBetrag, CAST(0 AS DOUBLE) AS RohaufschlagProzent, ";
                        // Each row falls into period 1 if its date lies in the main range; every
                        // other date fetched counts as period 2.
                        if (ucbVglPeriode.Checked)
                        {
                            // Marks each row as period 1 or period 2. The dates are compared as
                            // yyMMdd numbers, the format prdatum is stored in.
                            sSQL += "CASE WHEN (prdatum >= " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND prdatum <= " + udtDatumBis.DateTime.ToString("yyMMdd") + ") THEN 1 ELSE 2 END AS Periode, ";
                        }
                        // Tables 990..999 (except 995 and 997) are internal accounts. Their number
                        // is kept, and every other table becomes 0.
                        sSQL += "CAST(CASE WHEN CAST(prtinr AS BIGINT) IN (990, 991, 992, 993, 994, 996, 998, 999) THEN prtinr ELSE 0 END AS INT) AS Sondertisch, CAST(ISNULL(arneutral, -1) AS INT) AS UN_Abz, CAST(ISNULL(arneutral2, -1) AS INT) AS UN_NichtAbz";
                        // The Pauschalartikel and PauschalRestProzent columns exist only when
                        // flat-rate items exist. The later code reads them only under
                        // bPauschalArtikel, which is checked first.
                        if (bPauschalArtikel)
                        {
                            // With flat-rate only, the WHERE clause below already keeps just those
                            // items, so every row is flagged 1.
                            if (ucbNurPauschal.Checked)
                            {
                                sSQL += ", CAST(1 AS BIT) AS Pauschalartikel, CAST(0 AS DOUBLE) AS PauschalRestProzent";
                            }
                            else
                            {
                                // The list of flat-rate item numbers is placed directly into an IN
                                // (...). The trailing ", " is removed before closing.
                                sSQL += ", CAST(CASE WHEN kaprbosql.prboarnr IN (";
                                // Example: items 12 and 40 give "IN (12, 40) THEN 1 ELSE 0".
                                for (int i = 0; i < iListPauschalartikel.Count; i++)
                                {
                                    sSQL += iListPauschalartikel[i] + ", ";
                                }
                                sSQL = sSQL.Remove(sSQL.Length - 2);
                                sSQL += ") THEN 1 ELSE 0 END AS BIT) AS Pauschalartikel, CAST(0 AS DOUBLE) AS PauschalRestProzent";
                            }
                        }
                        // The calculation columns come only with markup plus the price-0 option.
                        // The markup code reads them only under the same check box, because the
                        // test on ucbRohaufschlagPreis0 comes first.
                        if (ucbRohaufschlag.Checked)
                        {
                            if (ucbRohaufschlagPreis0.Checked)
                            {
                                sSQL += ", CAST(areinkauf AS BIT) AS EK_Artikel, CAST(arkalkekp AS DOUBLE) AS KalkEKP, CAST(arkalkekpbetrag AS DOUBLE) AS KalkEKP_Betrag, CAST(arkalkekpprozent AS DOUBLE) AS KalkEKP_Prozent";
                            }
                        }
                        // LieferantName starts as empty text and is filled in C# after the query.
                        if (ucbLieferant_1.Checked)
                        {
                            // The supplier data is taken from line 1 of the extended item record.
                            sSQL += ", (SELECT ISNULL(arxlinr, 0) FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1)" +
                                " AS LieferantNr, '' AS LieferantName, (SELECT ISNULL(RTRIM(arxliarnr), '') FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1) AS ArtikelNrLieferant";
                        }
                    }
                    else
                    {
                        // The Excel sales statistics group per day and item. Tables 992 and 993
                        // are shown as their own rows and sort after normal sales (Sort 1 and 2).
                        sSQL = "SELECT CAST(prdatum AS INT) AS prdatum, CAST(kaprbosql.prboarnr AS INT) AS ArtikelNr, CASE CAST(prtinr AS BIGINT) WHEN 992 THEN 'Personalverbrauch' WHEN 993 THEN 'Eigenverbrauch' ELSE RTRIM(arbez) END AS ArtikelBez, CAST(ISNULL(arxwgnr, 99) AS INT) AS WG, CAST(0 AS DOUBLE) AS MwStProzent, SUM(kaprbosql.prbomenge) AS Menge, CAST(0 AS DOUBLE) AS Netto, SUM(prbomenge * prbopreis) AS Brutto, CAST(CASE CAST(prtinr AS BIGINT) WHEN 992 THEN 1 WHEN 993 THEN 2 ELSE 0 END AS INT) AS Sort, CAST(ISNULL(arneutral, -1) AS INT) AS UN_Abz, CAST(ISNULL(arneutral2, -1) AS INT) AS UN_NichtAbz ";
                        // Number of bills per day: only normal, non-cancelled bills are counted,
                        // for the "Kunden" row.
                        sSQL2 = "SELECT CAST(rzdatum AS INT) AS rzdatum, COUNT(DISTINCT rzrenr) AS AnzRg FROM karzsql WHERE rzdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " AND rzreart = '' AND rzstorno = 0 GROUP BY rzdatum ORDER BY rzdatum";
                        // Lists all items in the item master. Later, the ones without sales in the
                        // range are added as zero rows.
                        sSQL3 = "SELECT CAST(arnr AS INT) AS ArtikelNr, RTRIM(arbez) AS ArtikelBez, CAST(ISNULL(arxwgnr, 99) AS INT) AS WG FROM " + help.DB_NameEX_AR + "obrovik LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON arnr = arxnr AND arxzeilennr = 1 WHERE 1 = 1 ";
                    }
                    // The extended record is joined on the line that matches the VAT level of the
                    // sale (arxzeilennr = prbomwebene), so the product group can differ per level.
                    sSQL += " FROM zenlavio JOIN (kaprbosql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON prboarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON prboarnr = arxnr AND arxzeilennr = prbomwebene) ON prguid = prboguid ";
                    // The operator table is joined only for per-operator output.
                    if (ucbProBediener.Checked)
                        sSQL += "LEFT JOIN " + help.DB_NameEX_BD + "lorvoro ON prke = bdsqlkurz ";
                    // kafapsql is joined only for markup runs.
                    if (ucbRohaufschlag.Checked)
                        sSQL += "LEFT JOIN kafapsql ON prwsnr = fapwsnr ";
                    // Only live, non-training sales records of record type 1. UN_Abz and
                    // UN_NichtAbz are -1 for items missing from the master, so those still pass
                    // and are reported below.
                    sSQL += "WHERE prloe = 0 AND pruebung = 0 AND prsatzart = 1 AND UN_Abz < 1 AND UN_NichtAbz < 1 ";
                    // Both ranges are fetched in one query, and the Periode column from the SELECT
                    // tells them apart.
                    if (ucbVglPeriode.Checked)
                    {
                        sSQL += "AND (prdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") +
                            " OR prdatum BETWEEN " + udtDatumVon2.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis2.DateTime.ToString("yyMMdd") + ") ";
                    }
                    else
                    {
                        // The bounds are the six-digit yyMMdd forms of the two date controls,
                        // compared as numbers.
                        sSQL += "AND prdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                    }
                    // Leaves out zero-priced items 9900..9999, items 80001..80002 and transactions
                    // marked 'S'.
                    sSQL += "AND NOT (prboarnr BETWEEN 9900 AND 9999 AND prbopreis = 0) AND (prboarnr NOT BETWEEN 80001 AND 80002) AND kaprbosql.prbotrans != 'S' ";
                    // Flat-rate only: keep just the item numbers found in tblPauschal. The list is
                    // never empty here, because that case already left the loop.
                    if (ucbNurPauschal.Checked)
                    {
                        sSQL += "AND kaprbosql.prboarnr IN (";
                        for (int i = 0; i < iListPauschalartikel.Count; i++)
                        {
                            sSQL += iListPauschalartikel[i] + ", ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 2);
                        sSQL += ") ";
                    }
                    // Table 995 is shown only in the "mounts only" report and is otherwise always
                    // left out.
                    if (ucbNurFassungen.Checked)
                    {
                        sSQL += "AND CAST(prtinr AS BIGINT) = 995 ";
                    }
                    else
                    {
                        // The Excel statistics keep tables 992 and 993, which its SELECT shows as
                        // rows of their own. The normal report keeps internal accounts only with
                        // ucbIK ticked, and leaves out 995 in both cases.
                        if (ucbVK_StatistikExcel.Checked)
                            sSQL += "AND CAST(prtinr AS BIGINT) NOT IN (990, 991, 994, 995, 996, 998, 999) ";
                        else
                            if (!ucbIK.Checked)
                                sSQL += "AND CAST(prtinr AS BIGINT) NOT IN(990, 991, 992, 993, 994, 995, 996, 998, 999) ";
                            else
                                sSQL += "AND CAST(prtinr AS BIGINT) <> 995 ";
                    }
                    // A real operator index filters on that operator alone. The extra pass (index
                    // == Count) falls back to the operator filter list, if any.
                    if (bAusgabeProBediener && iIndexBediener < sListBedNr.Count)
                    {
                        // Per-operator pass: the one operator number from the list key.
                        sSQL += "AND prke = " + sListBedNr[iIndexBediener] + " ";
                    }
                    else
                        if (bBedienerFilter)
                        {
                            // Filter or total pass: every checked operator, for example "prke IN
                            // (3, 7)".
                            sSQL += "AND prke IN (";
                            for (int i = 0; i < sListBedNr.Count; i++)
                            {
                                sSQL += sListBedNr[i] + ", ";
                            }
                            sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                        }
                    // The condition is the same as for the workstation lookup, so iListWS is
                    // filled here. An empty list already skipped the pass or ended the method.
                    if (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count || bBetriebFilter)
                    {
                        sSQL += "AND prwsnr IN (";
                        for (int i = 0; i < iListWS.Count; i++)
                        {
                            sSQL += iListWS[i] + ", ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                    }
                    // Each active filter adds both an SQL condition and a line for the report
                    // header (criterion name and value).
                    if (tbArtikel.Text != string.Empty)
                    {
                        // Each filter adds a label line to sFilterKriterien and the value line at
                        // the same position to sFilterWerte, so the two header columns stay
                        // aligned.
                        sFilterKriterien += "Artikel:" + Environment.NewLine;
                        sFilterWerte += tbArtikel.Text.Replace(" ", "") + Environment.NewLine;
                        sSQL += "AND (";
                        // sSQL3 gets the same item filter, so that the list of items without sales
                        // covers only the filtered items.
                        if (ucbVK_StatistikExcel.Checked) sSQL3 += "AND (";
                        for (int i = 0; i < iArrayArtikel.GetLength(0); i++)
                        {
                            if (iArrayArtikel[i, 1] == -1)
                            {
                                // Single value, for example "kaprbosql.prboarnr = 45 OR ".
                                sSQL += "kaprbosql.prboarnr = " + iArrayArtikel[i, 0];
                                if (ucbVK_StatistikExcel.Checked)
                                    sSQL3 += "arnr = " + iArrayArtikel[i, 0];
                            }
                            else
                            {
                                // Range, for example "kaprbosql.prboarnr BETWEEN 20 AND 30 OR ".
                                sSQL += "kaprbosql.prboarnr BETWEEN " + iArrayArtikel[i, 0] + " AND " + iArrayArtikel[i, 1];
                                if (ucbVK_StatistikExcel.Checked)
                                    sSQL3 += "arnr BETWEEN " + iArrayArtikel[i, 0] + " AND " + iArrayArtikel[i, 1];
                            }
                            sSQL += " OR ";
                            if (ucbVK_StatistikExcel.Checked) sSQL3 += " OR ";
                        }
                        // Cuts the trailing " OR " (4 characters) before closing the bracket.
                        sSQL = sSQL.Remove(sSQL.Length - 4);
                        sSQL += ") ";
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            sSQL3 = sSQL3.Remove(sSQL3.Length - 4);
                            sSQL3 += ") ";
                        }
                    }
                    if (tbArtikelKZ.Text != string.Empty)
                    {
                        sFilterKriterien += "Artikel-Kennzeichen:" + Environment.NewLine;
                        sFilterWerte += tbArtikelKZ.Text.Replace(" ", "") + Environment.NewLine;
                        // Codes are matched through a subquery on arxdiv and written into the SQL
                        // between quotes. The earlier pattern limits them to digits, capitals,
                        // hyphens and commas.
                        sSQL += "AND (prboarnr IN (SELECT arxnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE ";
                        if (ucbVK_StatistikExcel.Checked) sSQL3 += "AND (arnr IN (SELECT arxnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE ";
                        for (int i = 0; i < sArrayArtikelKZ2.GetLength(0); i++)
                        {
                            if (sArrayArtikelKZ2[i, 1] == string.Empty)
                            {
                                sSQL += "arxdiv = '" + sArrayArtikelKZ2[i, 0] + "'";
                                if (ucbVK_StatistikExcel.Checked)
                                    sSQL3 += "arxdiv = '" + sArrayArtikelKZ2[i, 0] + "'";
                            }
                            else
                            {
                                sSQL += "arxdiv BETWEEN '" + sArrayArtikelKZ2[i, 0] + "' AND '" + sArrayArtikelKZ2[i, 1] + "'";
                                if (ucbVK_StatistikExcel.Checked)
                                    sSQL3 += "arxdiv BETWEEN '" + sArrayArtikelKZ2[i, 0] + "' AND '" + sArrayArtikelKZ2[i, 1] + "'";
                            }
                            sSQL += " OR ";
                            if (ucbVK_StatistikExcel.Checked) sSQL3 += " OR ";
                        }
                        // Cuts the last " OR " and closes both the subquery and the outer bracket.
                        sSQL = sSQL.Remove(sSQL.Length - 4);
                        sSQL += ")) ";
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            sSQL3 = sSQL3.Remove(sSQL3.Length - 4);
                            sSQL3 += ")) ";
                        }
                    }
                    // sSQL3 gets the group condition as well, so the Excel list of items without
                    // sales follows this filter too.
                    if (tbWgHaupt.Text != string.Empty)  // Warenhauptgruppe
                    {
                        sFilterKriterien += "Warenhauptgruppe:" + Environment.NewLine;
                        sFilterWerte += tbWgHaupt.Text.Replace(" ", "") + Environment.NewLine;
                        sSQL += "AND (";
                        if (ucbVK_StatistikExcel.Checked) sSQL3 += "AND (";
                        // iListWgHaupt is never empty here, because an empty result already
                        // returned during validation.
                        for (int i = 0; i < iListWgHaupt.Count; i++)
                        {
                            // Filters on the group numbers found for the chosen main groups, not
                            // on the main group itself.
                            sSQL += "WG = " + iListWgHaupt[i];
                            if (ucbVK_StatistikExcel.Checked)
                                sSQL3 += "WG = " + iListWgHaupt[i];
                            sSQL += " OR ";
                            if (ucbVK_StatistikExcel.Checked) sSQL3 += " OR ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 4);
                        sSQL += ") ";
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            sSQL3 = sSQL3.Remove(sSQL3.Length - 4);
                            sSQL3 += ") ";
                        }
                    }
                    // Groups are matched on the WG column of the SELECT, the group taken from the
                    // extended item record or 99.
                    if (tbWG.Text != string.Empty)
                    {
                        sFilterKriterien += "Warengruppe:" + Environment.NewLine;
                        sFilterWerte += tbWG.Text.Replace(" ", "") + Environment.NewLine;
                        sSQL += "AND (";
                        if (ucbVK_StatistikExcel.Checked) sSQL3 += "AND (";
                        for (int i = 0; i < iArrayWG.GetLength(0); i++)
                        {
                            if (iArrayWG[i, 1] == -1)
                            {
                                sSQL += "WG = " + iArrayWG[i, 0];
                                if (ucbVK_StatistikExcel.Checked)
                                    sSQL3 += "WG = " + iArrayWG[i, 0];
                            }
                            else
                            {
                                sSQL += "WG BETWEEN " + iArrayWG[i, 0] + " AND " + iArrayWG[i, 1];
                                if (ucbVK_StatistikExcel.Checked)
                                    sSQL3 += "WG BETWEEN " + iArrayWG[i, 0] + " AND " + iArrayWG[i, 1];
                            }
                            sSQL += " OR ";
                            if (ucbVK_StatistikExcel.Checked) sSQL3 += " OR ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 4);
                        sSQL += ") ";
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            sSQL3 = sSQL3.Remove(sSQL3.Length - 4);
                            sSQL3 += ") ";
                        }
                    }
                    // The header lists the checked operator keys, for example "3, 7".
                    if (bBedienerFilter)
                    {
                        sFilterKriterien += "Bediener:" + Environment.NewLine;
                        foreach (UltraListViewItem ulviBed in ulvBed.Items)
                        {
                            if (ulviBed.Index == 0) continue;
                            if (ulviBed.CheckState == CheckState.Checked)
                            {
                                sFilterWerte += ulviBed.Key + ", ";
                            }
                        }
                        // The trailing ", " is cut and the header line is ended.
                        sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                    }
                    // sListKarten is filled outside this method. Card filtering applies whenever
                    // it has entries.
                    if (sListKarten.Count > 0)
                    {
                        sFilterKriterien += "Karte:" + Environment.NewLine;
                        sListKarten2.Clear();
                        for (int i = 0; i < sListKarten.Count; i++)
                        {
                            // The first 4 characters of each card key are skipped, and duplicates
                            // that are left after that are merged. Each remaining card becomes 14
                            // '?' placeholders, one per card column arku_a..arku_n.
                            if (!sListKarten2.Contains(sListKarten[i].Substring(4))) sListKarten2.Add(sListKarten[i].Substring(4));
                        }
                        sSQL += "AND (";
                        for (int i = 0; i < sListKarten2.Count; i++)
                        {
                            // Each card adds 14 placeholders, so two cards need 28 parameters
                            // bound in the same order.
                            sSQL += "SUBSTRING(arku_a, 0, 4) = ? OR SUBSTRING(arku_b, 0, 4) = ? OR SUBSTRING(arku_c, 0, 4) = ? OR SUBSTRING(arku_d, 0, 4) = ? OR SUBSTRING(arku_e, 0, 4) = ? OR SUBSTRING(arku_f, 0, 4) = ? " +
                                "OR SUBSTRING(arku_g, 0, 4) = ? OR SUBSTRING(arku_h, 0, 4) = ? OR SUBSTRING(arku_i, 0, 4) = ? OR SUBSTRING(arku_j, 0, 4) = ? OR SUBSTRING(arku_k, 0, 4) = ? OR SUBSTRING(arku_l, 0, 4) = ? " +
                                "OR SUBSTRING(arku_m, 0, 4) = ? OR SUBSTRING(arku_n, 0, 4) = ? OR ";
                            // The header shows each card once, without its first four characters.
                            sFilterWerte += sListKarten2[i] + ", ";
                        }
                        // Cuts the final " OR " so that the bracket closes after the last
                        // placeholder.
                        sSQL = sSQL.Remove(sSQL.Length - 4);
                        sSQL += ") ";
                        sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                    }
                    #region Betriebe (auch separat)
                    // The header lists the keys of the checked outlets, in the same way as for
                    // operators.
                    if (bBetriebFilter)
                    {
                        sFilterKriterien += "Betriebe:" + Environment.NewLine;
                        foreach (UltraListViewItem ulviBetrieb in ulvBetriebe.Items)
                        {
                            if (ulviBetrieb.Index == 0) continue;
                            if (ulviBetrieb.CheckState == CheckState.Checked)
                            {
                                sFilterWerte += ulviBetrieb.Key + ", ";
                            }
                        }
                        sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                    }
                    #endregion
                    if (!ucbVK_StatistikExcel.Checked)
                    {
                        // arwaageartikel and prbopreisprogramm are in the GROUP BY, so one item
                        // can come back in several rows, and the merge step later folds them
                        // together.
                        sSQL += "GROUP BY prboarnr, arbez, arwaageartikel, prbopreisprogramm, WG, ";
                        if (ucbVglPeriode.Checked)
                            sSQL += "Periode, ";
                        sSQL += "Sondertisch, UN_Abz, UN_NichtAbz";
                        if (ucbRohaufschlag.Checked)
                        {
                            if (ucbRohaufschlagPreis0.Checked)
                            {
                                sSQL += ", areinkauf, arkalkekp, arkalkekpbetrag, arkalkekpprozent";
                            }
                        }
                        // Ordered by item and then period. The merge needs rows of one item next
                        // to each other, and the pairing needs period 1 before period 2.
                        sSQL += " ORDER BY prboarnr";
                        if (ucbVglPeriode.Checked) sSQL += ", Periode";
                    }
                    else
                    {
                        // In the Excel path, GROUP BY uses result aliases.
                        sSQL += "GROUP BY prdatum, Sort, ArtikelNr, ArtikelBez, WG, MwStProzent, UN_Abz, UN_NichtAbz ORDER BY prdatum, Sort, ArtikelNr ";
                        // The master item list comes back in item order.
                        sSQL3 += "ORDER BY arnr ";
                    }
                    #endregion

                    try
                    {
                        // The finished SQL text goes to the shared command.
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();

                        _da.SelectCommand = cmd;
                        // Reset drops all tables of the earlier pass, including StatischeFelder
                        // and Pauschalen. Otherwise Tables.Add with the same names would clash.
                        _ds.Reset();
                        // Placeholders are positional, so the parameters must be added in the same
                        // card order and the same a..n column order as the '?' in the SQL. The
                        // names themselves do not matter for matching.
                        if (uDropDownBtnKarten.Enabled && sListKarten2.Count > 0)
                        {
                            for (int i = 0; i < sListKarten2.Count; i++)
                            {
                                // The parameter type is Char with no size given, and the value is
                                // the card text without its first four characters.
                                cmd.Parameters.Add("Karte_A" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_B" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_C" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_D" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_E" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_F" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_G" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_H" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_I" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_J" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_K" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_L" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_M" + i, PsqlDbType.Char).Value = sListKarten2[i];
                                cmd.Parameters.Add("Karte_N" + i, PsqlDbType.Char).Value = sListKarten2[i];
                            }
                        }
                        // The main result becomes the table "zenlavio", which is Tables[0] in the
                        // empty-result check below.
                        _da.Fill(_ds, "zenlavio");
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            // The bill counts fill a second table, AnzRg, in the same DataSet.
                            cmd.CommandText = sSQL2;
                            _da.SelectCommand = cmd;
                            _da.Fill(_ds, "AnzRg");

                            // In the Excel path these lists collect all master items, and the ones
                            // that did sell are removed later.
                            if (iListFehlArtikel == null) iListFehlArtikel = new List<int>();
                            else iListFehlArtikel.Clear();
                            if (sListFehlArtikelBez == null) sListFehlArtikelBez = new List<string>();
                            else sListFehlArtikelBez.Clear();
                            cmd.CommandText = sSQL3;
                            // A reader is used instead of Fill, because the rows go only into two
                            // parallel lists.
                            _dr = cmd.ExecuteReader();
                            while (_dr.Read())
                            {
                                // Leaves out the same item ranges as the main query.
                                if (((_dr.GetInt32(0) >= 9900 && _dr.GetInt32(0) <= 9999) ||
                                    (_dr.GetInt32(0) >= 80001 && _dr.GetInt32(0) <= 80002))) continue;

                                // Number and name are added in the same order, so one index
                                // addresses both lists.
                                iListFehlArtikel.Add(_dr.GetInt32(0));
                                sListFehlArtikelBez.Add(_dr.GetString(1));
                            }
                            _dr.Close();
                        }
                        // The check is skipped for company names starting with "Musterklinik ", so
                        // that an empty report is still produced.
                        if (_ds.Tables[0].Rows.Count == 0 && !sFaName.StartsWith("Musterklinik "))
                        {
                            // During per-operator or per-outlet output an empty result only skips
                            // this entry. The total pass ends the loop with a message.
                            if (bAusgabeProBediener && iIndexBediener < sListBedNr.Count || bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)
                            {
                                // Skips the empty operator or outlet, as with outlets that have no
                                // workstations.
                                if (Ausgabe_Schleife_Weiter()) continue;
                                break;
                            }
                            else
                            {
                                // break leaves the while loop, so the monthly Close at the end
                                // still runs.
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK, help.MonatsauswertungenTimeout);
                                break;
                            }
                        }

                        lblAusgabe.Text = "Berechne Daten...";
                        Application.DoEvents();

                        #region Datetime konvertieren (prdatum -> Datum)
                        // prdatum/rzdatum (yyMMdd as int) are replaced by real DateTime columns
                        // called "Datum", which the later steps and the template use.
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            // Datum is added and prdatum removed, so later code and the template
                            // see only Datum.
                            _ds.Tables["zenlavio"].Columns.Add("Datum", typeof(DateTime));
                            foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                            {
                                // help.DatumParsen gets the yyMMdd number as text.
                                dataRow["Datum"] = help.DatumParsen(dataRow["prdatum"].ToString());
                            }
                            _ds.Tables["zenlavio"].Columns.Remove("prdatum");
                            _ds.Tables["AnzRg"].Columns.Add("Datum", typeof(DateTime));
                            foreach (DataRow dataRow in _ds.Tables["AnzRg"].Rows)
                            {
                                dataRow["Datum"] = help.DatumParsen(dataRow["rzdatum"].ToString());
                            }
                            _ds.Tables["AnzRg"].Columns.Remove("rzdatum");
                        }
                        #endregion

                        #region nur !Verkaufsstatistik
                        if (!ucbVK_StatistikExcel.Checked)
                        {
                            #region iListFehlArtikel
                            // Here the same list field collects items missing from the master; the
                            // Excel path uses it for items without sales.
                            if (iListFehlArtikel == null) iListFehlArtikel = new List<int>();
                            else iListFehlArtikel.Clear();
                            foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                            {
                                // -1 comes from ISNULL in the SQL and means the item is missing
                                // from the item master. Its sales appear under group 99.
                                if (Convert.ToInt32(dataRow["UN_Abz"]) == -1 || Convert.ToInt32(dataRow["UN_NichtAbz"]) == -1)
                                {
                                    // An item appears once even if several of its rows carry -1.
                                    if (!iListFehlArtikel.Contains(Convert.ToInt32(dataRow["ArtikelNr"]))) iListFehlArtikel.Add(Convert.ToInt32(dataRow["ArtikelNr"]));
                                }
                            }
                            if (iListFehlArtikel.Count > 0)
                            {
                                iListFehlArtikel.Sort();
                                // The message lists the numbers in rising order, for example "12,
                                // 40.".
                                sFehlArtikelMessage = "Folgende Artikel fehlen im Artikelstamm: \n";
                                foreach (int item in iListFehlArtikel)
                                {
                                    sFehlArtikelMessage += item + ", ";
                                }
                                sFehlArtikelMessage = sFehlArtikelMessage.Remove(sFehlArtikelMessage.Length - 2) + ".\n";
                                sFehlArtikelMessage += "Entsprechende Umsätze werden auf WG 99 zugeordnet. \nFür korrekte Auswertung Artikel mit ursprünglichen Einstellungen (v.a. Warengruppe, umsatzneutral...) wieder anlegen. \nArtikel-Bezeichnung, Preis, Kartenzuordnung müssen nicht angegeben werden.";
                                // The message is shown on every pass that finds such items, so
                                // per-operator or per-outlet runs can show it more than once.
                                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, sFehlArtikelMessage, MessageBoxButtons.OK);
                            }
                            // Removed after the check so that the template does not get these
                            // columns.
                            _ds.Tables["zenlavio"].Columns.Remove("UN_Abz");
                            // Both columns go together; until here they served only this check.
                            _ds.Tables["zenlavio"].Columns.Remove("UN_NichtAbz");
                            #endregion

                            lblAusgabe.Text = "Berechne Daten...";
                            Application.DoEvents();

                            #region MwSt-Kennzeichen, Interne Konten und Bediener-Entgelt
                            // SondertischBez is needed for separated accounts and for the
                            // flat-rate table; IstSondertisch only for separation.
                            if (ucbIKseparat.Checked || ucbNurPauschal.Checked) _ds.Tables["zenlavio"].Columns.Add("SondertischBez", typeof(string));
                            if (ucbIKseparat.Checked) _ds.Tables["zenlavio"].Columns.Add("IstSondertisch", typeof(bool));
                            if (ucbNurPauschal.Checked)
                            {
                                // Pauschalen holds one row per item and group share for the
                                // flat-rate-only report. Its tax columns mirror those of zenlavio.
                                _ds.Tables.Add("Pauschalen");
                                _ds.Tables["Pauschalen"].Columns.Add("ArtikelNr", typeof(int));
                                _ds.Tables["Pauschalen"].Columns.Add("WG", typeof(int));
                                _ds.Tables["Pauschalen"].Columns.Add("WG_Bez", typeof(string));
                                _ds.Tables["Pauschalen"].Columns.Add("WG_Prozent", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("Brutto", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("Netto_0", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("Netto_1", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("Netto_2", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("Netto_3", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("Netto_4", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("WG_MwSt_KZ", typeof(int));
                                _ds.Tables["Pauschalen"].Columns.Add("WG_MwSt_Prozent", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("MwSt_0_Betrag", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("MwSt_1_Betrag", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("MwSt_2_Betrag", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("MwSt_3_Betrag", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("MwSt_4_Betrag", typeof(double));
                                _ds.Tables["Pauschalen"].Columns.Add("SondertischBez", typeof(string));
                                if (ucbIKseparat.Checked) _ds.Tables["Pauschalen"].Columns.Add("IstSondertisch", typeof(bool));
                            }
                            // First pass over the rows: resolve special tables and book the split
                            // shares of flat-rate items. The second loop below then adds the
                            // normal tax and the remaining share.
                            foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                            {
                                iArtikelNr = Convert.ToInt32(dataRow["ArtikelNr"]);
                                // Sondertisch is 0 for normal tables and otherwise holds the table
                                // number from the SQL.
                                iSondertisch = Convert.ToInt32(dataRow["Sondertisch"]);
                                if (ucbIKseparat.Checked) dataRow["SondertischBez"] = string.Empty;
                                if (iSondertisch > 0)
                                {
                                    if (ucbIKseparat.Checked) dataRow["IstSondertisch"] = true;
                                    // Internal-account tables are looked up in the special-table
                                    // table. If the account has no tax, Sondertisch is set to 1,
                                    // which below means tax code 0 and net = gross.
                                    for (int i = 0; i < oArraySondertischeMwSt.GetLength(0); i++)
                                    {
                                        // Column 0 holds the table number as a boxed int, so the
                                        // cast needs it stored as int.
                                        if ((int)oArraySondertischeMwSt[i, 0] == iSondertisch)
                                        {
                                            if (ucbIKseparat.Checked || ucbNurPauschal.Checked) dataRow["SondertischBez"] = oArraySondertischeMwSt[i, 2];
                                            if (!(bool)oArraySondertischeMwSt[i, 1])
                                            {
                                                // Both the local copy and the row are set to 1: the
                                                // local one for the flat-rate split just below, the
                                                // row for the tax loop after it.
                                                iSondertisch = 1;
                                                dataRow["Sondertisch"] = 1;
                                            }
                                            // Each table number appears once, so the search ends
                                            // at the first hit.
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    if (ucbIKseparat.Checked) dataRow["IstSondertisch"] = false;
                                }
                                #region Pauschalartikel
                                // Pauschalartikel is a BIT column and arrives as bool, so the cast
                                // is valid.
                                if (bPauschalArtikel && (bool)dataRow["Pauschalartikel"])
                                {
                                    // One row per target group of this flat-rate item, sorted by
                                    // group. The share left over after all splits stays with the
                                    // item's own group.
                                    rowArrayPausch = tblPauschal.Select("ArtikelNr = " + dataRow["ArtikelNr"], "WG");
                                    // The remainder starts at 100 % and each split share is taken
                                    // off it.
                                    dblPauschalRestProzent = 100.0;
                                    // The gross of the whole row is the base for all shares.
                                    dblPauschalBrutto = Convert.ToDouble(dataRow["Brutto"]);
                                    foreach (DataRow drPausch in rowArrayPausch)
                                    {
                                        // Untaxed internal account: every share goes to code 0 at
                                        // 0 %.
                                        if (iSondertisch == 1)
                                        {
                                            iMwSt_KZ = 0;
                                            dblPauschalMwStProzent = 0.0;
                                        }
                                        else
                                        {
                                            // Otherwise each share uses its target group's tax
                                            // code and rate from tblPauschal.
                                            iMwSt_KZ = Convert.ToInt32(drPausch["WG_MwSt_KZ"]);
                                            dblPauschalMwStProzent = Convert.ToDouble(drPausch["WG_MwSt_Prozent"]);
                                        }
                                        dblPauschalProzent = Convert.ToDouble(drPausch["PauschalProzent"]);
                                        // Example: shares of 60 and 30 leave 10.
                                        dblPauschalRestProzent -= dblPauschalProzent;
                                        // Net share = gross × share% ÷ (1 + tax rate). Example:
                                        // gross 100, share 40 %, tax 10 % → 40 ÷ 1.10 = 36.364 (3
                                        // decimals).
                                        dblPauschalNetto = Math.Round(dblPauschalBrutto * dblPauschalProzent / 100.0 / ((dblPauschalMwStProzent / 100.0) + 1), 3);
                                        // The split is added to the tax column of the target
                                        // group's code, so one item row can carry several tax
                                        // rates.
                                        dataRow["Netto_" + iMwSt_KZ] = Convert.ToDouble(dataRow["Netto_" + iMwSt_KZ]) + dblPauschalNetto;
                                        // Tax on the share is net × rate. With 36.364 at 10 % this
                                        // gives 3.6364, so net plus tax is 40.0004 against a gross
                                        // share of 40, because the net was rounded.
                                        dataRow["MwSt_" + iMwSt_KZ + "_Betrag"] = Convert.ToDouble(dataRow["MwSt_" + iMwSt_KZ + "_Betrag"]) + dblPauschalNetto * dblPauschalMwStProzent / 100.0;
                                        if (ucbNurPauschal.Checked)
                                        {
                                            // Inserted at the top; the table is sorted later, so
                                            // the insert order does not matter.
                                            _ds.Tables["Pauschalen"].Rows.InsertAt(_ds.Tables["Pauschalen"].NewRow(), 0);
                                            _ds.Tables["Pauschalen"].Rows[0]["ArtikelNr"] = iArtikelNr;
                                            _ds.Tables["Pauschalen"].Rows[0]["WG"] = drPausch["WG"];
                                            _ds.Tables["Pauschalen"].Rows[0]["WG_Bez"] = drPausch["WG_Bez"];
                                            _ds.Tables["Pauschalen"].Rows[0]["WG_Prozent"] = dblPauschalProzent;
                                            // The gross share is not rounded: 100 × 40 % = 40.
                                            _ds.Tables["Pauschalen"].Rows[0]["Brutto"] = dblPauschalBrutto * dblPauschalProzent / 100.0;
                                            _ds.Tables["Pauschalen"].Rows[0]["Netto_0"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["Netto_1"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["Netto_2"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["Netto_3"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["Netto_4"] = 0;
                                            // Only the column of this tax code holds the net; the
                                            // other four were set to 0 above.
                                            _ds.Tables["Pauschalen"].Rows[0]["Netto_" + iMwSt_KZ] = dblPauschalNetto;
                                            _ds.Tables["Pauschalen"].Rows[0]["WG_MwSt_KZ"] = iMwSt_KZ;
                                            _ds.Tables["Pauschalen"].Rows[0]["WG_MwSt_Prozent"] = dblPauschalMwStProzent;
                                            _ds.Tables["Pauschalen"].Rows[0]["MwSt_0_Betrag"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["MwSt_1_Betrag"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["MwSt_2_Betrag"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["MwSt_3_Betrag"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["MwSt_4_Betrag"] = 0;
                                            _ds.Tables["Pauschalen"].Rows[0]["MwSt_" + iMwSt_KZ + "_Betrag"] = dblPauschalNetto * dblPauschalMwStProzent / 100.0;
                                            _ds.Tables["Pauschalen"].Rows[0]["SondertischBez"] = dataRow["SondertischBez"];
                                            if (ucbIKseparat.Checked) _ds.Tables["Pauschalen"].Rows[0]["IstSondertisch"] = dataRow["IstSondertisch"];
                                        }
                                    }
                                    // What is left after the splits, for example 100 − 60 − 30 =
                                    // 10 %. The second loop below uses it for the item's own
                                    // group.
                                    dataRow["PauschalRestProzent"] = dblPauschalRestProzent;
                                    // Flat-rate only: one more row for the remaining share in the
                                    // item's own group.
                                    if (ucbNurPauschal.Checked)
                                    {
                                        _ds.Tables["Pauschalen"].Rows.InsertAt(_ds.Tables["Pauschalen"].NewRow(), 0);
                                        row2 = _ds.Tables["Pauschalen"].Rows[0];
                                        row2["ArtikelNr"] = iArtikelNr;
                                        row2["WG"] = dataRow["WG"];
                                        // The name of the item's own group comes from
                                        // help.Warengruppe_Bezeichnung.
                                        row2["WG_Bez"] = help.Warengruppe_Bezeichnung(Convert.ToInt32(dataRow["WG"]));
                                        row2["WG_Prozent"] = dblPauschalRestProzent;
                                        row2["Brutto"] = dblPauschalBrutto * dblPauschalRestProzent / 100.0;
                                        // An untaxed internal account sends the remainder to code
                                        // 0 as well.
                                        if (iSondertisch == 1)
                                        {
                                            iMwSt_KZ = 0;
                                            dblPauschalMwStProzent = 0.0;
                                            row2["WG_MwSt_KZ"] = 0;
                                            row2["WG_MwSt_Prozent"] = 0;
                                        }
                                        else
                                        {
                                            // Otherwise the code comes from the group cache or a
                                            // record lookup.
                                            iWG = Convert.ToInt32(row2["WG"]);
                                            // Cache from product group to tax code, filled by
                                            // record lookup on the first use of each group. A
                                            // failed lookup is cached as code 0.
                                            if (iListMwStKZ_WG.Contains(iWG))
                                            {
                                                iMwSt_KZ = iListMwStKZ[iListMwStKZ_WG.IndexOf(iWG)];
                                            }
                                            else
                                            {
                                                iListMwStKZ_WG.Add(iWG);
                                                help.BtrvRec[kahelp.clsKahelp.Table.kawgsql]["wgnr"] = row2["WG"];
                                                // Read returns 0 when a record with this wgnr is
                                                // found; any other status leaves code 0.
                                                if (help.BtrvRec[kahelp.clsKahelp.Table.kawgsql].Read(BtLib.Operation.btrv_get_equal) == 0)
                                                    iMwSt_KZ = Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.kawgsql]["wgmwkz"]);
                                                else
                                                    iMwSt_KZ = 0;
                                                iListMwStKZ.Add(iMwSt_KZ);
                                            }
                                            row2["WG_MwSt_KZ"] = iMwSt_KZ;
                                            // Code n points to dblListMwSt[n - 1], and code 0
                                            // means 0 %.
                                            if (iMwSt_KZ > 0)
                                                dblPauschalMwStProzent = dblListMwSt[iMwSt_KZ - 1];
                                            else
                                                dblPauschalMwStProzent = 0.0;
                                            row2["WG_MwSt_Prozent"] = dblPauschalMwStProzent;
                                        }
                                        row2["Netto_0"] = 0;
                                        row2["Netto_1"] = 0;
                                        row2["Netto_2"] = 0;
                                        row2["Netto_3"] = 0;
                                        row2["Netto_4"] = 0;
                                        // Example: 10 % left of gross 100 at 20 % gives 10 ÷ 1.2 =
                                        // 8.333.
                                        row2["Netto_" + iMwSt_KZ] = Math.Round(dblPauschalBrutto * dblPauschalRestProzent / 100.0 / ((dblPauschalMwStProzent / 100.0) + 1), 3);
                                        row2["MwSt_0_Betrag"] = 0;
                                        row2["MwSt_1_Betrag"] = 0;
                                        row2["MwSt_2_Betrag"] = 0;
                                        row2["MwSt_3_Betrag"] = 0;
                                        row2["MwSt_4_Betrag"] = 0;
                                        // In the per-group rows, tax is taken as gross minus
                                        // rounded net, so the two always add up to the gross.
                                        row2["MwSt_" + iMwSt_KZ + "_Betrag"] = Convert.ToDouble(row2["Brutto"]) - Convert.ToDouble(row2["Netto_" + iMwSt_KZ]);
                                        // The account label is copied from the item row, as for
                                        // the split rows.
                                        row2["SondertischBez"] = dataRow["SondertischBez"];
                                        if (ucbIKseparat.Checked) _ds.Tables["Pauschalen"].Rows[0]["IstSondertisch"] = dataRow["IstSondertisch"];
                                    }
                                }
                                #endregion
                            }
                            // Second pass: the tax code of each row, then the normal net and tax,
                            // or for flat-rate items only the remaining share.
                            for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                            {
                                row2 = _ds.Tables["zenlavio"].Rows[iRow];
                                iArtikelNr = Convert.ToInt32(row2["ArtikelNr"]);
                                // Untaxed internal accounts, and "mounts at purchase price",
                                // always get tax code 0.
                                if (Convert.ToInt32(row2["Sondertisch"]) == 1 || bFassungEK_Preis)
                                {
                                    iMwSt_KZ = 0;
                                }
                                else
                                {
                                    // The group in WG comes from the SQL, with 99 for items that
                                    // have no extended record.
                                    iWG = Convert.ToInt32(row2["WG"]);
                                    if (iListMwStKZ_WG.Contains(iWG))
                                    {
                                        iMwSt_KZ = iListMwStKZ[iListMwStKZ_WG.IndexOf(iWG)];
                                    }
                                    else
                                    {
                                        // The group is added before the lookup and its code after
                                        // it, so both lists keep one entry per group at the same
                                        // index.
                                        iListMwStKZ_WG.Add(iWG);
                                        help.BtrvRec[kahelp.clsKahelp.Table.kawgsql]["wgnr"] = row2["WG"];
                                        if (help.BtrvRec[kahelp.clsKahelp.Table.kawgsql].Read(BtLib.Operation.btrv_get_equal) == 0)
                                            iMwSt_KZ = Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.kawgsql]["wgmwkz"]);
                                        else
                                            iMwSt_KZ = 0;
                                        iListMwStKZ.Add(iMwSt_KZ);
                                    }
                                }
                                // The code is stored on the row even when it is 0.
                                row2["WG_MwSt_KZ"] = iMwSt_KZ;
                                if (iMwSt_KZ > 0)
                                {
                                    // The rate for code n is dblListMwSt[n - 1], for example code
                                    // 2 reads the second entry.
                                    dblPauschalMwStProzent = dblListMwSt[iMwSt_KZ - 1];
                                    row2["WG_MwSt_Prozent"] = dblPauschalMwStProzent;
                                    if (bPauschalArtikel && (bool)row2["Pauschalartikel"])
                                    {
                                        // für Pauschalartikel
                                        dblPauschalBrutto = Convert.ToDouble(row2["Brutto"]);
                                        // The remainder was stored on the row by the first loop.
                                        dblPauschalRestProzent = Convert.ToDouble(row2["PauschalRestProzent"]);
                                        // For flat-rate items only the remaining share is taxed
                                        // here at the item's own rate. The split shares were
                                        // already booked in the loop above.
                                        dblPauschalNetto = dblPauschalBrutto * dblPauschalRestProzent / 100.0 / ((dblPauschalMwStProzent / 100.0) + 1);
                                        // Added to what the first loop booked into the same
                                        // column, because one row can carry split shares and the
                                        // remainder at the same rate.
                                        row2["Netto_" + iMwSt_KZ] = Convert.ToDouble(row2["Netto_" + iMwSt_KZ]) + dblPauschalNetto;
                                        row2["MwSt_" + iMwSt_KZ + "_Betrag"] = Convert.ToDouble(row2["MwSt_" + iMwSt_KZ + "_Betrag"]) + dblPauschalNetto * dblPauschalMwStProzent / 100.0;
                                        // für Pauschalartikel Ende
                                    }
                                    else
                                    {
                                        // Normal item: net = gross ÷ (1 + rate). At 20 %: 120 →
                                        // 100, tax 20.
                                        row2["Netto_" + iMwSt_KZ] = Convert.ToDouble(row2["Brutto"]) / ((dblPauschalMwStProzent / 100.0) + 1);
                                        // Tax is gross minus net, so the two always add up to the
                                        // gross.
                                        row2["MwSt_" + iMwSt_KZ + "_Betrag"] = Convert.ToDouble(row2["Brutto"]) - Convert.ToDouble(row2["Netto_" + iMwSt_KZ]);
                                    }
                                }
                                else
                                {
                                    // Code 0: no tax at all.
                                    dblPauschalMwStProzent = 0;
                                    row2["WG_MwSt_Prozent"] = 0;
                                    if (bPauschalArtikel && (bool)row2["Pauschalartikel"])
                                    {
                                        // für Pauschalartikel
                                        row2["Netto_0"] = Convert.ToDouble(row2["Netto_0"]) + (Convert.ToDouble(row2["Brutto"]) * Convert.ToDouble(row2["PauschalRestProzent"]) / 100.0);
                                        // für Pauschalartikel Ende
                                    }
                                    else
                                    {
                                        // No tax: the whole gross counts as net under code 0.
                                        row2["Netto_0"] = row2["Brutto"];
                                    }
                                }
                            }
                            #endregion

                            #region Rohaufschlag
                            // Markup needs a quantity, a purchase price per row and, after the
                            // merge, the amounts.
                            if (ucbRohaufschlag.Checked)
                            {
                                // Menge2 is the quantity the markup works with.
                                _ds.Tables["zenlavio"].Columns.Add("Menge2", typeof(double));
                                foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                                {
                                    iArtikelNr = Convert.ToInt32(dataRow["ArtikelNr"]);
                                    // For weighed items, quantity = grams ÷ price per gram; for
                                    // all others the sold quantity.
                                    dataRow["Menge2"] = (Convert.ToDouble(dataRow["Gramm"]) == 0) ? Convert.ToDouble(dataRow["Menge"]) : Convert.ToInt32(dataRow["Gramm"]) / Convert.ToDouble(dataRow["PreisProGramm"]);
                                    // Purchase price from calculation: items that are not
                                    // purchased and have no fixed calculated price and no recipe,
                                    // but have a surcharge amount or percentage. Here the price is
                                    // taken from net per unit plus that amount, or times that
                                    // percentage. All others use the average goods-in price over
                                    // the period.
                                    if (ucbRohaufschlagPreis0.Checked && !Convert.ToBoolean(dataRow["EK_Artikel"]) && Convert.ToDouble(dataRow["KalkEKP"]) == 0 &&
                                        (Convert.ToDouble(dataRow["KalkEKP_Betrag"]) != 0 || Convert.ToDouble(dataRow["KalkEKP_Prozent"]) != 0) && !help.VK_Artikel_hat_Rezepturen(iArtikelNr))
                                    {
                                        // Net per unit is the sum of the five net columns divided
                                        // by Menge2, so a net of 30 over 3 units gives 10.
                                        dataRow["EK_Preis"] = ((Convert.ToDouble(dataRow["Netto_0"]) + Convert.ToDouble(dataRow["Netto_1"]) + Convert.ToDouble(dataRow["Netto_2"]) + Convert.ToDouble(dataRow["Netto_3"]) + Convert.ToDouble(dataRow["Netto_4"])) / Convert.ToDouble(dataRow["Menge2"]));
                                        if (Convert.ToDouble(dataRow["KalkEKP_Betrag"]) != 0)
                                        {
                                            // Amount variant, rounded to 3 decimals: 10 + 2.5 =
                                            // 12.5.
                                            dataRow["EK_Preis"] = Math.Round((Convert.ToDouble(dataRow["EK_Preis"]) + Convert.ToDouble(dataRow["KalkEKP_Betrag"])), 3);
                                            // An amount that takes the price below zero is capped
                                            // at 0.
                                            if (Convert.ToDouble(dataRow["EK_Preis"]) < 0) dataRow["EK_Preis"] = 0;
                                        }
                                        else
                                        {
                                            // Percentage variant: a net per unit of 10 at 80 %
                                            // gives 8.
                                            dataRow["EK_Preis"] = Math.Round(Convert.ToDouble(dataRow["EK_Preis"]) * Convert.ToDouble(dataRow["KalkEKP_Prozent"]) / 100, 3);
                                        }
                                    }
                                    else
                                    {
                                        // The average goods-in price always uses the main date
                                        // range, also in period comparison, for Menge2 units.
                                        dataRow["EK_Preis"] = help.EK_Preis_Durchschnitt_Wareneingang(iArtikelNr, Int32.Parse(udtDatumVon.DateTime.ToString("yyMMdd")), Int32.Parse(udtDatumBis.DateTime.ToString("yyMMdd")), Convert.ToDouble(dataRow["Menge2"]), 0);
                                    }
                                }
                            }
                            #endregion

                            #region Sortierung nach IK
                            // The merge below compares neighbouring rows only, so with separated
                            // accounts the table is sorted first.
                            if (ucbIKseparat.Checked)
                            {
                                dv = _ds.Tables["zenlavio"].DefaultView;
                                // The internal-account flag sorts first, so normal sales come
                                // first and internal accounts after them. Rows of the same item
                                // are then next to each other for the merge below.
                                dv.Sort += "IstSondertisch, ArtikelNr, SondertischBez";
                                // ToTable copies the rows in view order into a new table, which
                                // then takes the name zenlavio.
                                _ds.Tables.Add(dv.ToTable("zenlavio2"));
                                _ds.Tables.Remove("zenlavio");
                                _ds.Tables["zenlavio2"].TableName = "zenlavio";
                            }
                            #endregion

                            #region Zusammenfassung
                            // Merges neighbouring rows of the same item (and period / account
                            // label) that the SQL returned apart, for example because of different
                            // price per gram or account. This needs the table ordered by item.
                            // After a delete the index goes back so that the next row is compared
                            // with the merged one.
                            for (int iRow = 1; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                            {
                                // row2 is kept and row3 is folded into it.
                                row2 = _ds.Tables["zenlavio"].Rows[iRow - 1];
                                row3 = _ds.Tables["zenlavio"].Rows[iRow];
                                if (Convert.ToInt32(row2["ArtikelNr"]) == Convert.ToInt32(row3["ArtikelNr"]) &&
                                    (!ucbVglPeriode.Checked || Convert.ToInt32(row2["Periode"]) == Convert.ToInt32(row3["Periode"])) &&
                                    (!ucbIKseparat.Checked || row2["SondertischBez"].ToString() == row3["SondertischBez"].ToString()))
                                {
                                    // Quantity, all five net and tax columns, gross and grams are
                                    // summed.
                                    row2["Menge"] = Convert.ToDouble(row2["Menge"]) + Convert.ToDouble(row3["Menge"]);
                                    for (int x = 0; x <= 4; x++)
                                    {
                                        row2["Netto_" + x] = Convert.ToDouble(row2["Netto_" + x]) + Convert.ToDouble(row3["Netto_" + x]);
                                        row2["MwSt_" + x + "_Betrag"] = Convert.ToDouble(row2["MwSt_" + x + "_Betrag"]) + Convert.ToDouble(row3["MwSt_" + x + "_Betrag"]);
                                    }
                                    row2["Brutto"] = Convert.ToDouble(row2["Brutto"]) + Convert.ToDouble(row3["Brutto"]);
                                    // Grams are summed as whole numbers.
                                    row2["Gramm"] = Convert.ToInt32(row2["Gramm"]) + Convert.ToInt32(row3["Gramm"]);
                                    // Menge2 exists only in markup runs.
                                    if (ucbRohaufschlag.Checked)
                                    {
                                        row2["Menge2"] = Convert.ToDouble(row2["Menge2"]) + Convert.ToDouble(row3["Menge2"]);
                                    }
                                    // Delete followed by AcceptChanges takes the row out of Rows
                                    // at once, so the rows after it move down by one.
                                    row3.Delete();
                                    _ds.Tables["zenlavio"].AcceptChanges();
                                    // Together with the loop's iRow++, the merged row is compared
                                    // with the next one.
                                    iRow--;
                                }
                            }
                            #endregion

                            #region Rohaufschlag
                            // Runs after the merge, so each item's markup uses its merged totals.
                            if (ucbRohaufschlag.Checked)
                            {
                                foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                                {
                                    // Markup base = quantity × purchase price. The amount is net −
                                    // base, and the percentage is base against base + amount. Net
                                    // 150, base 100 → 50, that is 50 %.
                                    dataRow["RohaufschlagBasis"] = (Convert.ToDouble(dataRow["Menge2"]) * Convert.ToDouble(dataRow["EK_Preis"]));
                                    // Amount = sum of the five net columns minus the base.
                                    dataRow["RohaufschlagBetrag"] = ((Convert.ToDouble(dataRow["Netto_0"]) + Convert.ToDouble(dataRow["Netto_1"]) + Convert.ToDouble(dataRow["Netto_2"]) + Convert.ToDouble(dataRow["Netto_3"]) + Convert.ToDouble(dataRow["Netto_4"])) - Convert.ToDouble(dataRow["RohaufschlagBasis"]));
                                    // help.Prozentabweichung gets the base, then base plus amount,
                                    // and 2 for the decimals.
                                    dataRow["RohaufschlagProzent"] = help.Prozentabweichung(Convert.ToDouble(dataRow["RohaufschlagBasis"]), Convert.ToDouble(dataRow["RohaufschlagBasis"]) + Convert.ToDouble(dataRow["RohaufschlagBetrag"]), 2);
                                }
                            }
                            #endregion

                            #region Pauschalartikel
                            // Flat-rate rows are sorted and merged in the same way as zenlavio,
                            // with the group as an extra key.
                            if (ucbNurPauschal.Checked)
                            {
                                dv = _ds.Tables["Pauschalen"].DefaultView;
                                if (ucbIKseparat.Checked)
                                    sSort = "IstSondertisch, ArtikelNr, SondertischBez, WG";
                                else
                                    sSort = "ArtikelNr, WG";
                                // The new table's view starts with an empty Sort, so += simply
                                // sets it.
                                dv.Sort += sSort;
                                _ds.Tables.Add(dv.ToTable("Pauschalen2"));
                                _ds.Tables.Remove("Pauschalen");
                                _ds.Tables["Pauschalen2"].TableName = "Pauschalen";
                                #region Zusammenfassung
                                for (int iRow = 1; iRow < _ds.Tables["Pauschalen"].Rows.Count; iRow++)
                                {
                                    row2 = _ds.Tables["Pauschalen"].Rows[iRow - 1];
                                    row3 = _ds.Tables["Pauschalen"].Rows[iRow];
                                    // Rows merge only with the same item, the same group and, with
                                    // separation, the same account label.
                                    if (Convert.ToInt32(row2["WG"]) == Convert.ToInt32(row3["WG"]) && Convert.ToInt32(row2["ArtikelNr"]) == Convert.ToInt32(row3["ArtikelNr"]) && 
                                        (!ucbIKseparat.Checked || row2["SondertischBez"].ToString() == row3["SondertischBez"].ToString()))
                                    {
                                        for (int x = 0; x <= 4; x++)
                                        {
                                            row2["Netto_" + x] = Convert.ToDouble(row2["Netto_" + x]) + Convert.ToDouble(row3["Netto_" + x]);
                                            row2["MwSt_" + x + "_Betrag"] = Convert.ToDouble(row2["MwSt_" + x + "_Betrag"]) + Convert.ToDouble(row3["MwSt_" + x + "_Betrag"]);
                                        }
                                        row2["Brutto"] = Convert.ToDouble(row2["Brutto"]) + Convert.ToDouble(row3["Brutto"]);
                                        row3.Delete();
                                        _ds.Tables["Pauschalen"].AcceptChanges();
                                        iRow--;
                                    }
                                }
                                #endregion
                            }
                            #endregion

                            #region Artikel-Betrag 0
                            // This runs after the merge, so an item whose rows sum to 0
                            // disappears, while a single zero row that was merged into a larger
                            // sum does not.
                            if (!ucbArtikelBetrag0.Checked)
                            {
                                for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                                {
                                    // Rows with a gross of exactly 0 are dropped unless
                                    // zero-amount items are wanted.
                                    if (Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iRow]["Brutto"]) == 0)
                                    {
                                        // As in the merge, iRow-- keeps the next row from being
                                        // skipped.
                                        _ds.Tables["zenlavio"].Rows[iRow].Delete();
                                        iRow--;
                                        _ds.Tables["zenlavio"].AcceptChanges();
                                    }
                                }
                            }
                            #endregion

                            #region Lieferanten
                            // Supplier columns exist only when the option is ticked.
                            if (ucbLieferant_1.Checked)
                            {
                                foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                                {
                                    // A supplier number of 0 or DBNull leaves LieferantName as the
                                    // empty text from the SQL.
                                    if (dataRow["LieferantNr"] != DBNull.Value && Convert.ToInt32(dataRow["LieferantNr"]) != 0)
                                    {
                                        dataRow["LieferantName"] = help.LieferantName(Convert.ToInt32(dataRow["LieferantNr"]));
                                    }
                                    if (dataRow["ArtikelNrLieferant"] != DBNull.Value && dataRow["ArtikelNrLieferant"].ToString() != string.Empty)
                                    {
                                        // Several supplier item numbers kept on separate lines are
                                        // joined into one comma-separated line.
                                        dataRow["ArtikelNrLieferant"] = dataRow["ArtikelNrLieferant"].ToString().Replace("\n", "").Replace("\r", ", ");
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion

                        #region nur Verkaufsstatistik
                        else
                        {
                            // Running sums for the summary rows of the current day, reset each
                            // time a summary row takes them.
                            double dblSummeMwSt10 = 0, dblSummeMwSt20 = 0, dblSummeBrutto = 0;
                            double dblNetto;
                            // Decides whether rows of accounts 992 and 993 get the tax rate of
                            // their group below.
                            bool bInternBedEntgelt10 = help.InternesKontoHatMwSt(992);
                            bool bVerkWertRest10 = help.InternesKontoHatMwSt(993);
                            int iSort;

                            #region Datum einfügen
                            // After the last item row of each day (Sort ≤ 2), four summary rows
                            // are added: 10 % tax, 20 % tax, total gross and the number of bills
                            // (Sort 3..6). This needs rows sorted by date, which the SQL does.
                            for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                            {
                                row2 = _ds.Tables["zenlavio"].Rows[iRow];
                                // Summary rows that were just inserted are skipped, which also
                                // keeps a day from getting them twice.
                                if (Convert.ToInt32(row2["Sort"]) > 2) continue;
                                // A row is the last of its day when it is the last row of the
                                // table or the next row has another date.
                                if (iRow == _ds.Tables["zenlavio"].Rows.Count - 1 || row2["Datum"].ToString() != _ds.Tables["zenlavio"].Rows[iRow + 1]["Datum"].ToString())
                                {
                                    // Four new rows follow the current one; iRow += 4 below then
                                    // steps over them.
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iRow + 1);
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iRow + 2);
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iRow + 3);
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iRow + 4);
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["Datum"] = row2["Datum"];
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["ArtikelNr"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["ArtikelBez"] = "10%";
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["Menge"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["Netto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["Brutto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 1]["Sort"] = 3;
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["Datum"] = row2["Datum"];
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["ArtikelNr"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["ArtikelBez"] = "20%";
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["Menge"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["Netto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["Brutto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 2]["Sort"] = 4;
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["Datum"] = row2["Datum"];
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["ArtikelNr"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["ArtikelBez"] = "Gesamt Brutto";
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["Menge"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["Netto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["Brutto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 3]["Sort"] = 5;
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["Datum"] = row2["Datum"];
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["ArtikelNr"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["ArtikelBez"] = "Kunden";
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["Menge"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["Netto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["Brutto"] = 0;
                                    _ds.Tables["zenlavio"].Rows[iRow + 4]["Sort"] = 6;
                                    iRow += 4;
                                }
                            }
                            #endregion

                            #region iListFehlArtikel
                            // Cache of product group to tax rate for this pass, kept by index in
                            // two lists.
                            List<int> iListMwStProzentWG = new List<int>();
                            List<double> iListMwStProzent = new List<double>();
                            foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                            {
                                // für Verkaufsstatistik Start
                                iSort = Convert.ToInt32(dataRow["Sort"]);
                                if (iSort > 2) continue;
                                // für Verkaufsstatistik Ende
                                if (!iListMwStProzentWG.Contains(Convert.ToInt32(dataRow["WG"])))
                                {
                                    iListMwStProzentWG.Add(Convert.ToInt32(dataRow["WG"]));
                                    // The rate is looked up once per group through
                                    // help.Warengruppe_MwStProzent.
                                    iListMwStProzent.Add(help.Warengruppe_MwStProzent(Convert.ToInt32(dataRow["WG"])));
                                }
                                // für Verkaufsstatistik Start
                                if (iSort == 0 || (iSort == 1 & bInternBedEntgelt10) || (iSort == 2 & bVerkWertRest10))
                                {
                                    // Normal sales always get the rate. Staff use (Sort 1) and own
                                    // use (Sort 2) get it only when their account has tax;
                                    // otherwise MwStProzent stays 0 and net equals gross.
                                    dataRow["MwStProzent"] = iListMwStProzent[iListMwStProzentWG.IndexOf(Convert.ToInt32(dataRow["WG"]))];
                                }
                                // für Verkaufsstatistik Ende
                            }
                            for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                            {
                                row2 = _ds.Tables["zenlavio"].Rows[iRow];
                                iSort = Convert.ToInt32(row2["Sort"]);
                                // für Verkaufsstatistik Start
                                if (iSort > 2)
                                {
                                    // The day's item rows come before its summary rows, so each
                                    // sum holds exactly one day when it is written.
                                    switch (iSort)
                                    {
                                        // The running sums collected since the last summary rows
                                        // are written into that day's summary rows and then reset.
                                        // This needs the day's item rows to come before its
                                        // summary rows.
                                        case 3:
                                            // 10% MwSt
                                            row2["Netto"] = dblSummeMwSt10;
                                            dblSummeMwSt10 = 0;
                                            break;
                                        case 4:
                                            // 20% MwSt
                                            row2["Netto"] = dblSummeMwSt20;
                                            dblSummeMwSt20 = 0;
                                            break;
                                        case 5:
                                            // Gesamtbrutto
                                            row2["Netto"] = dblSummeBrutto;
                                            dblSummeBrutto = 0;
                                            break;
                                        case 6:
                                            // Anzahl Rg
                                            break;
                                    }
                                    continue;
                                }
                                // für Verkaufsstatistik Ende
                                // für Verkaufsstatistik Start
                                dblNetto = Convert.ToDouble(row2["MwStProzent"]);
                                // dblNetto holds the tax rate of the row, not a net amount.
                                if (dblNetto == 0)
                                {
                                    row2["Netto"] = row2["Brutto"];
                                }
                                // Example: gross 11 at 10 % gives net 10.00, and 1.00 goes into
                                // the day's 10 % sum.
                                if (dblNetto == 10)
                                {
                                    // Only the rates 0, 10 and 20 are handled. A row with any
                                    // other rate keeps Netto = 0.
                                    row2["Netto"] = Math.Round(Convert.ToDouble(row2["Brutto"]) / (1 + (dblNetto / 100)), 2);
                                    // Only normal sales (Sort 0) go into the daily tax and gross
                                    // totals; staff and own use do not.
                                    if (iSort == 0)
                                        dblSummeMwSt10 += (Convert.ToDouble(row2["Brutto"]) - Convert.ToDouble(row2["Netto"]));
                                }
                                // Example: gross 12 at 20 % gives net 10.00, and 2.00 goes into
                                // the day's 20 % sum.
                                if (dblNetto == 20)
                                {
                                    row2["Netto"] = Math.Round(Convert.ToDouble(row2["Brutto"]) / (1 + (dblNetto / 100)), 2);
                                    if (iSort == 0)
                                        dblSummeMwSt20 += (Convert.ToDouble(row2["Brutto"]) - Convert.ToDouble(row2["Netto"]));
                                }
                                // für Verkaufsstatistik Ende
                                if (iSort == 0)
                                    dblSummeBrutto += Convert.ToDouble(row2["Brutto"]);
                            }
                            #endregion

                            #region AnzRg
                            // Each bill-count day finds its "Kunden" row through the Datum text.
                            // Days without item rows have no such row yet and get one further
                            // down.
                            foreach (DataRow dataRow2 in _ds.Tables["AnzRg"].Rows)
                            {
                                for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                                {
                                    row2 = _ds.Tables["zenlavio"].Rows[iRow];
                                    // Only the Sort 6 row of the same day takes the count, in its
                                    // Menge column.
                                    if (Convert.ToInt32(row2["Sort"]) == 6 && row2["Datum"].ToString() == dataRow2["Datum"].ToString())
                                    {
                                        row2["Menge"] = dataRow2["AnzRg"];
                                        break;
                                    }
                                }
                            }
                            #endregion

                            #region Artikel/Datum im Bereich von Von/Bis ohne Umsatz dazu holen
                            // dtList starts with every day of the range and loses each day that
                            // has a row.
                            List<DateTime> dtList = new List<DateTime>();
                            List<bool> bListChecked = new List<bool>();
                            // Four flags, 0 to 3, for staff use, own use, 10 % and 20 % rows.
                            bListChecked.Add(false);
                            bListChecked.Add(false);
                            bListChecked.Add(false);
                            bListChecked.Add(false);

                            // The loop counts from the from-date to the to-date inclusive, one
                            // entry per calendar day.
                            DateTime dtTemp = udtDatumVon.DateTime;
                            // Every calendar day in the range. Days with any row are removed
                            // below, and the rest get a "Kunden" row with 0.
                            for (; dtTemp <= udtDatumBis.DateTime; dtTemp = dtTemp.AddDays(1))
                            {
                                dtList.Add(dtTemp);
                            }
                            for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                            {
                                row2 = _ds.Tables["zenlavio"].Rows[iRow];
                                // Any row of the day, whether item or summary, marks the day as
                                // covered.
                                if (dtList.Contains(Convert.ToDateTime(row2["Datum"]))) dtList.Remove(Convert.ToDateTime(row2["Datum"]));

                                // Only Sort 0 rows count as a sale of a master item.
                                if (Convert.ToInt32(row2["Sort"]) == 0 && iListFehlArtikel.Contains(Convert.ToInt32(row2["ArtikelNr"])))
                                {
                                    // Items that did sell are removed from the master list. Both
                                    // lists are kept in step by index.
                                    sListFehlArtikelBez.RemoveAt(iListFehlArtikel.IndexOf(Convert.ToInt32(row2["ArtikelNr"])));
                                    iListFehlArtikel.Remove(Convert.ToInt32(row2["ArtikelNr"]));
                                }

                                // Notes whether staff use, own use and the 10 % / 20 % rows appear
                                // at all. Any missing one gets a single zero row, so the Excel
                                // layout always has these rows.
                                if (!bListChecked[0] && Convert.ToInt32(row2["Sort"]) == 1)
                                    bListChecked[0] = true;
                                if (!bListChecked[1] && Convert.ToInt32(row2["Sort"]) == 2)
                                    bListChecked[1] = true;
                                if (!bListChecked[2] && Convert.ToDouble(row2["Sort"]) == 3)
                                    bListChecked[2] = true;
                                if (!bListChecked[3] && Convert.ToDouble(row2["Sort"]) == 4)
                                    bListChecked[3] = true;
                            }
                            // These rows are inserted at position 0, so they come before all
                            // existing rows of the table.
                            foreach (DateTime dt in dtList)
                            {
                                // Kunden
                                _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), 0);
                                _ds.Tables["zenlavio"].Rows[0]["Datum"] = dt;
                                _ds.Tables["zenlavio"].Rows[0]["ArtikelNr"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["ArtikelBez"] = "Kunden";
                                _ds.Tables["zenlavio"].Rows[0]["Menge"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["Netto"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["Brutto"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["Sort"] = 6;
                            }
                            // Items without sales get a zero row dated on the last day of the
                            // range.
                            foreach (int iArt in iListFehlArtikel)
                            {
                                // iListFehlArtikel
                                _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), 0);
                                _ds.Tables["zenlavio"].Rows[0]["Datum"] = udtDatumBis.DateTime;
                                _ds.Tables["zenlavio"].Rows[0]["ArtikelNr"] = iArt;
                                _ds.Tables["zenlavio"].Rows[0]["ArtikelBez"] = sListFehlArtikelBez[iListFehlArtikel.IndexOf(iArt)];
                                _ds.Tables["zenlavio"].Rows[0]["Menge"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["Netto"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["Brutto"] = 0;
                                _ds.Tables["zenlavio"].Rows[0]["Sort"] = 0;
                            }
                            // Only the kinds of row that never appeared get a single zero row,
                            // dated on the last day of the range.
                            for (int iBool = 0; iBool < bListChecked.Count; iBool++)
                            {
                                if (!bListChecked[iBool]) // Erglb.;Pers.v.;Verk.Eige.
                                {
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), 0);
                                    _ds.Tables["zenlavio"].Rows[0]["Datum"] = udtDatumBis.DateTime;
                                    _ds.Tables["zenlavio"].Rows[0]["ArtikelNr"] = 0;
                                    if (iBool == 0)
                                        _ds.Tables["zenlavio"].Rows[0]["ArtikelBez"] = "Personalverbrauch";
                                    if (iBool == 1)
                                        _ds.Tables["zenlavio"].Rows[0]["ArtikelBez"] = "Eigenverbrauch";
                                    if (iBool == 2)
                                        _ds.Tables["zenlavio"].Rows[0]["ArtikelBez"] = "10%";
                                    if (iBool == 3)
                                        _ds.Tables["zenlavio"].Rows[0]["ArtikelBez"] = "20%";
                                    // iBool 0..3 maps to Sort 1..4: staff use, own use, 10 %, 20
                                    // %.
                                    _ds.Tables["zenlavio"].Rows[0]["Sort"] = iBool + 1;
                                }
                            }
                            #endregion
                        }
                        #endregion

                        #region Filter, Werte
                        // Sorting, rounding and period pairing apply only to the normal report;
                        // the Excel statistics keep the order of the SQL and the inserts.
                        if (!ucbVK_StatistikExcel.Checked)
                        {
                            // The view is re-sorted and copied into a new table of the same name,
                            // because the report reads the table and not the view. The item
                            // number, and the period, are always the last sort keys, so the
                            // comparison pairs stay next to each other.
                            if (uceSort.SelectedIndex > 0 || ucbIKgrupp.Checked)
                            {
                                if (uceSort.SelectedIndex > 0)
                                {
                                    // The sort name joins the header after a line break, unless
                                    // the text already has one.
                                    sProtokollArt += ", ";
                                    if (!sProtokollArt.Contains(Environment.NewLine)) sProtokollArt += Environment.NewLine;
                                    sProtokollArt += "Sortierung: " + uceSort.SelectedItem.DisplayText;
                                }
                                sSort = string.Empty;
                                dv = _ds.Tables["zenlavio"].DefaultView;
                                // Grouped internal accounts sort by label first, so the rows of
                                // each label stay together.
                                if (ucbIKgrupp.Checked)
                                {
                                    sSort += "SondertischBez";
                                    if (uceSort.SelectedIndex > 0) sSort += ", ";
                                }
                                // Example: index 3 with grouping gives "SondertischBez, Menge
                                // DESC, ArtikelNr". Index 0 reaches this point only through
                                // grouping and gives "SondertischBez, ArtikelNr".
                                if (uceSort.SelectedIndex == 1) sSort += "ArtikelBez";
                                if (uceSort.SelectedIndex == 2) sSort += "Menge";
                                if (uceSort.SelectedIndex == 3) sSort += "Menge DESC";
                                if (uceSort.SelectedIndex == 4) sSort += "Brutto";
                                if (uceSort.SelectedIndex == 5) sSort += "Brutto DESC";
                                if (uceSort.SelectedIndex == 6) sSort += "EK_Preis";
                                if (uceSort.SelectedIndex == 7) sSort += "EK_Preis DESC";
                                if (uceSort.SelectedIndex == 8) sSort += "RohaufschlagBetrag";
                                if (uceSort.SelectedIndex == 9) sSort += "RohaufschlagBetrag DESC";
                                if (uceSort.SelectedIndex == 10) sSort += "RohaufschlagProzent";
                                if (uceSort.SelectedIndex == 11) sSort += "RohaufschlagProzent DESC";
                                sSort += ", ArtikelNr";
                                if (ucbVglPeriode.Checked) sSort += ", Periode";
                                dv.Sort += sSort;
                                _ds.Tables.Add(dv.ToTable("zenlavio2"));
                                _ds.Tables.Remove("zenlavio");
                                _ds.Tables["zenlavio2"].TableName = "zenlavio";
                            }
                            // Sondertisch and IstSondertisch are working columns only and are
                            // dropped before the data goes to the report.
                            _ds.Tables["zenlavio"].Columns.Remove("Sondertisch");
                            if (ucbIKseparat.Checked) _ds.Tables["zenlavio"].Columns.Remove("IstSondertisch");

                            #region Rundung
                            foreach (DataRow dataRow in _ds.Tables["zenlavio"].Rows)
                            {
                                foreach (DataColumn c in _ds.Tables["zenlavio"].Columns)
                                {
                                    // Quantity, purchase price and markup amounts keep 3 decimals.
                                    // All other money columns are rounded to 2 decimals.
                                    if (c.ColumnName == "Menge" || c.ColumnName == "EK_Preis" || c.ColumnName == "RohaufschlagBasis" || c.ColumnName == "RohaufschlagBetrag")
                                    {
                                        // Three decimals: 1.23456 becomes 1.235.
                                        dataRow[c] = Math.Round(Convert.ToDouble(dataRow[c]), 3);
                                    }
                                    else if (c.DataType == typeof(double) || c.DataType == typeof(decimal))
                                    {
                                        // Two decimals for all other double or decimal columns, so
                                        // 36.3636 becomes 36.36; integer and text columns are left
                                        // alone.
                                        dataRow[c] = Math.Round(Convert.ToDouble(dataRow[c]), 2);
                                    }
                                }
                            }
                            #endregion

                            #region Perioden Abweichungen
                            // The deviations are worked out after rounding, on the values the
                            // report shows.
                            if (ucbVglPeriode.Checked)
                            {
                                #region Leerzeilen
                                int iPeriode;
                                // Period comparison needs strict pairs: period 1 directly followed
                                // by period 2 of the same item. A row without a partner gets an
                                // empty partner row (copy with amounts 0) inserted before or after
                                // it.
                                for (int iRow = 0; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow++)
                                {
                                    // The loop looks at each row's period and its neighbours to
                                    // find rows without a partner.
                                    iPeriode = Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow]["Periode"]);
                                    int iWhichNew = 0;
                                    // The first row is period 2, so its period-1 partner is
                                    // missing and goes in before it.
                                    if (iRow == 0 && iPeriode == 2)
                                    {
                                        iWhichNew = 1;
                                    }
                                    else if (iRow == _ds.Tables["zenlavio"].Rows.Count - 1 && iPeriode == 1)
                                    {
                                        // The last row is period 1, so its period-2 partner goes
                                        // in after it.
                                        iWhichNew = 2;
                                    }
                                    else if (iPeriode == 1 && !(Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow + 1]["Periode"]) == 2 && Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow + 1]["ArtikelNr"]) == Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow]["ArtikelNr"])))
                                    {
                                        // A period-1 row not followed by period 2 of the same item
                                        // gets a partner after it.
                                        iWhichNew = 2;
                                    }
                                    else if (iPeriode == 2 && !(Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow - 1]["Periode"]) == 1 && Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow - 1]["ArtikelNr"]) == Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iRow]["ArtikelNr"])))
                                    {
                                        // A period-2 row not preceded by period 1 of the same item
                                        // gets a partner before it.
                                        iWhichNew = 1;
                                    }
                                    // Rows that already form a pair are left alone.
                                    if (iWhichNew == 0) continue;
                                    // The inserted row copies all other columns from the row it
                                    // pairs with, so item number and text match.
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iWhichNew == 1 ? iRow : iRow + 1);
                                    // The new row sits at iRow when inserted before and at iRow +
                                    // 1 when inserted after; the partner is the other of the two.
                                    foreach (DataColumn c in _ds.Tables["zenlavio"].Columns)
                                    {
                                        if (c.ColumnName == "Periode")
                                        {
                                            _ds.Tables["zenlavio"].Rows[iWhichNew == 1 ? iRow : iRow + 1]["Periode"] = iWhichNew == 1 ? 1 : 2;
                                        }
                                        else if (c.ColumnName == "Menge" || c.ColumnName.StartsWith("Netto_") || (c.ColumnName.StartsWith("MwSt_") && c.ColumnName.EndsWith("_Betrag")) || c.ColumnName == "Brutto")
                                        {
                                            // Quantity, net, tax and gross are 0 on the added row.
                                            _ds.Tables["zenlavio"].Rows[iWhichNew == 1 ? iRow : iRow + 1][c.ColumnName] = 0;
                                        }
                                        else
                                        {
                                            // All other columns, including ArtikelNr and the text,
                                            // are copied from the partner. Either way the next
                                            // iteration finds a complete pair and inserts nothing.
                                            _ds.Tables["zenlavio"].Rows[iWhichNew == 1 ? iRow : iRow + 1][c.ColumnName] = _ds.Tables["zenlavio"].Rows[iWhichNew == 1 ? iRow + 1 : iRow][c.ColumnName];
                                        }
                                    }
                                }
                                #endregion

                                #region Spalten und Summen
                                // Each new column defaults to 0, so the period-1 rows, which get
                                // no value, show 0.
                                DataColumn dcPeriodeAbweichungMenge = new DataColumn("PeriodeAbweichungMenge", typeof(double));
                                dcPeriodeAbweichungMenge.DefaultValue = 0;
                                _ds.Tables["zenlavio"].Columns.Add(dcPeriodeAbweichungMenge);
                                DataColumn dcPeriodeAbweichungBetrag = new DataColumn("PeriodeAbweichungBetrag", typeof(double));
                                dcPeriodeAbweichungBetrag.DefaultValue = 0;
                                _ds.Tables["zenlavio"].Columns.Add(dcPeriodeAbweichungBetrag);
                                DataColumn dcPeriodeAbweichungMengeProzent = new DataColumn("PeriodeAbweichungMengeProzent", typeof(double));
                                dcPeriodeAbweichungMengeProzent.DefaultValue = 0;
                                _ds.Tables["zenlavio"].Columns.Add(dcPeriodeAbweichungMengeProzent);
                                DataColumn dcPeriodeAbweichungBetragProzent = new DataColumn("PeriodeAbweichungBetragProzent", typeof(double));
                                dcPeriodeAbweichungBetragProzent.DefaultValue = 0;
                                _ds.Tables["zenlavio"].Columns.Add(dcPeriodeAbweichungBetragProzent);
                                double dblVgl_Menge1, dblVgl_Menge2, dblVgl_Betrag1, dblVgl_Betrag2;
                                double dblSummeMenge1 = 0, dblSummeMenge2 = 0, dblSummeBetrag1 = 0, dblSummeBetrag2 = 0;
                                // Works in steps of 2 over the pairs. The difference is shown on
                                // the period-2 row as period 1 − period 2 (10 vs 8 → 2). The
                                // percentage uses period 2 as the base.
                                for (int iRow = 1; iRow < _ds.Tables["zenlavio"].Rows.Count; iRow += 2)
                                {
                                    // The loop steps by 2 and reads each pair as period 1 at iRow
                                    // - 1 and period 2 at iRow.
                                    dblVgl_Menge1 = Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iRow - 1]["Menge"]);
                                    dblVgl_Menge2 = Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iRow]["Menge"]);
                                    dblSummeMenge1 += dblVgl_Menge1;
                                    dblSummeMenge2 += dblVgl_Menge2;
                                    // Example: a quantity of 10 in period 1 and 8 in period 2
                                    // gives 2 on the period-2 row.
                                    _ds.Tables["zenlavio"].Rows[iRow]["PeriodeAbweichungMenge"] = dblVgl_Menge1 - dblVgl_Menge2;
                                    // The percentage takes period 2 as base and keeps 2 decimals.
                                    _ds.Tables["zenlavio"].Rows[iRow]["PeriodeAbweichungMengeProzent"] = help.Prozentabweichung(dblVgl_Menge2, dblVgl_Menge1, 2);
                                    dblVgl_Betrag1 = Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iRow - 1]["Brutto"]);
                                    dblVgl_Betrag2 = Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iRow]["Brutto"]);
                                    dblSummeBetrag1 += dblVgl_Betrag1;
                                    dblSummeBetrag2 += dblVgl_Betrag2;
                                    _ds.Tables["zenlavio"].Rows[iRow]["PeriodeAbweichungBetrag"] = dblVgl_Betrag1 - dblVgl_Betrag2;
                                    _ds.Tables["zenlavio"].Rows[iRow]["PeriodeAbweichungBetragProzent"] = help.Prozentabweichung(dblVgl_Betrag2, dblVgl_Betrag1, 2);
                                }
                                // The totals cover all pairs, including the zero rows added above,
                                // and go into the header row.
                                dblAbwMenge = dblSummeMenge1 - dblSummeMenge2;
                                dblAbwBetrag = dblSummeBetrag1 - dblSummeBetrag2;
                                dblAbwMengeProzent = help.Prozentabweichung(dblSummeMenge2, dblSummeMenge1, 2);
                                dblAbwBetragProzent = help.Prozentabweichung(dblSummeBetrag2, dblSummeBetrag1, 2);
                                #endregion
                            }
                            #endregion
                        }
                        #endregion

                        #region Feldervariablen
                        if (!ucbVK_StatistikExcel.Checked)
                        {
                            // StatischeFelder holds one row of header values for the template.
                            _ds.Tables.Add("StatischeFelder");
                            _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
                            _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
                            _ds.Tables["StatischeFelder"].Columns.Add("DatumVonVergleich", typeof(DateTime));
                            _ds.Tables["StatischeFelder"].Columns.Add("DatumBisVergleich", typeof(DateTime));
                            _ds.Tables["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("FilterWerte", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("MwSt_1_Prozent", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("MwSt_2_Prozent", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("MwSt_3_Prozent", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("MwSt_4_Prozent", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("BedNr", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("BedName", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("BetriebNr", typeof(int));
                            _ds.Tables["StatischeFelder"].Columns.Add("BetriebName", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("AbweichungMenge", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("AbweichungBetrag", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("AbweichungMengeProzent", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("AbweichungBetragProzent", typeof(double));
                            // In per-operator runs the extra total pass, where the index equals
                            // Count, shows "Alle Bediener" with an empty number.
                            if (bAusgabeProBediener)
                            {
                                if (iIndexBediener < sListBedNr.Count)
                                {
                                    sStatFelderBedNr = sListBedNr[iIndexBediener];
                                    sStatFelderBedName = sListBedName[iIndexBediener];
                                }
                                else
                                {
                                    sStatFelderBedNr = string.Empty;
                                    sStatFelderBedName = "Alle Bediener";
                                }
                            }
                            else
                            {
                                sStatFelderBedNr = string.Empty;
                                sStatFelderBedName = string.Empty;
                            }
                            // The outlet fields follow the same pattern, with 0 and "Alle
                            // Betriebe" on the total pass.
                            if (bAusgabeProBetrieb)
                            {
                                if (iIndexBetrieb < iListBetriebe.Count)
                                {
                                    iStatFelderBetriebNr = iListBetriebe[iIndexBetrieb];
                                    sStatFelderBetriebName = sListBetriebe[iIndexBetrieb];
                                }
                                else
                                {
                                    iStatFelderBetriebNr = 0;
                                    sStatFelderBetriebName = "Alle Betriebe";
                                }
                            }
                            else
                            {
                                iStatFelderBetriebNr = 0;
                                sStatFelderBetriebName = string.Empty;
                            }
                            // The report header gets one row. Without period comparison, the
                            // comparison dates are filled with the main dates.
                            _ds.Tables["StatischeFelder"].Rows.Add(sFaName + sTextLautStammdaten1und2, sProtokollArt, udtDatumVon.DateTime, udtDatumBis.DateTime, ucbVglPeriode.Checked ? udtDatumVon2.DateTime : udtDatumVon.DateTime, ucbVglPeriode.Checked ? udtDatumBis2.DateTime : udtDatumBis.DateTime,
                                sFilterKriterien, sFilterWerte, dblListMwSt[0], dblListMwSt[1], dblListMwSt[2], dblListMwSt[3], sStatFelderBedNr, sStatFelderBedName, iStatFelderBetriebNr, sStatFelderBetriebName, dblAbwMenge, dblAbwBetrag, dblAbwMengeProzent, dblAbwBetragProzent);
                        }
                        else
                        {
                            // The Excel statistics need only the home currency as a header value.
                            _ds.Tables.Add("StatischeFelder");
                            _ds.Tables["StatischeFelder"].Columns.Add("Heimatwaehrung", typeof(string));
                            _ds.Tables["StatischeFelder"].Rows.Add(help.Heimatwaehrung);
                        }
                        #endregion
                    }
                    catch (PsqlException ex)
                    {
                        // Errors while reading or computing stop the output after the message.
                        help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                        return;
                    }
                    catch (Exception ex)
                    {
                        help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                        return;
                    }

                    #region Ausgabe 1. Teil
                    try // Daten befüllen
                    {
                        lblAusgabe.Text = "Bericht wird erstellt...";
                        Application.DoEvents();

                        #region A4-Version
                        // The A4 twin gets the same DataSet as the main report.
                        if (bAusgabeA4_u_BO)
                        {
                            // The A4 twin is only rendered here; it is used for the PDF export
                            // below.
                            rptA4.RegData(_ds);
                            rptA4.Render(false);
                        }
                        #endregion

                        // Only the receipt layout is shifted; the A4 twin keeps its margins.
                        if (!bAusgabe_A4)
                        {
                            // The printer's configured paper feed offset (in tenths) is added to
                            // the left margin of the receipt layout, never going below 0.
                            double dblDruckerSeiteneinzug = help.DruckerSeiteneinzug(psStandard.PrinterName) / 10.0;
                            if (dblDruckerSeiteneinzug != 0)
                            {
                                try
                                {
                                    rpt.Pages[0].Margins.Left = (rpt.Pages[0].Margins.Left + dblDruckerSeiteneinzug) < 0 ? 0 : rpt.Pages[0].Margins.Left + dblDruckerSeiteneinzug;
                                }
                                catch { }
                            }
                        }
                        // The whole DataSet, zenlavio and StatischeFelder plus Pauschalen or AnzRg
                        // when present, is registered as the report data.
                        rpt.RegData(_ds);

                        #region Ausgabe 2. Teil
                        // The second splash screen closes before the rendered report appears.
                        CloseSplashScreen2();
                        // Rendering must come before the Excel export and before showing or
                        // printing.
                        rpt.Render(true);

                        #region Exportieren nach Excel
                        // The Excel path ends here without showing, printing or mailing.
                        if (ucbVK_StatistikExcel.Checked)
                        {
                            // UnlimitedWidth lets the page grow in width for the export.
                            rpt.Pages[0].UnlimitedWidth = true;
                            saveFileDialog1.Title = "Excel-Export";
                            // The suggested name holds both dates as dd.MM.yyyy.
                            saveFileDialog1.InitialDirectory = @"C:\";
                            saveFileDialog1.FileName = "Verkaufsstatistik " + udtDatumVon.DateTime.ToString("dd.MM.yyyy") + "-" + udtDatumBis.DateTime.ToString("dd.MM.yyyy");
                            saveFileDialog1.DefaultExt = "xlsx";
                            saveFileDialog1.AddExtension = true;
                            saveFileDialog1.Filter = "Excel (*.xlsx)|*.xlsx|Excel 97-2003 (*.xls)|*.xls";
                            string filename;
                            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                            {
                                filename = saveFileDialog1.FileName;
                            }
                            else
                            {
                                // Cancelling the dialog resets the status and ends the method.
                                Ausgabe_Status_Reset();
                                return;
                            }
                            // The report name also gets the date range.
                            rpt.ReportName = rpt.ReportName + " " + udtDatumVon.DateTime.ToString("dd.MM.yyyy") + "-" + udtDatumBis.DateTime.ToString("dd.MM.yyyy");
                            rpt.ExportDocument(StiExportFormat.Excel2007, filename);
                            // The user is asked whether to open the exported file.
                            DialogResult dr = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.zenlavio, "Export OK: " + filename + "\nDatei öffnen?", MessageBoxButtons.YesNo);
                            if (dr == DialogResult.Yes)
                            {
                                try
                                {
                                    // A failure to start the file is only reported; the method
                                    // still resets and returns.
                                    Process p = new Process();
                                    // Path.Combine returns filename unchanged when it is already
                                    // an absolute path, as the save dialog gives.
                                    p.StartInfo.FileName = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), filename);
                                    p.Start();
                                }
                                catch (Exception ex)
                                {
                                    help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                                }
                            }
                            // The Excel export ends the whole method, so per-operator or
                            // per-outlet loops do not go on.
                            Ausgabe_Status_Reset();
                            return;
                        }
                        #endregion

                        // Screen output uses the viewer, any other choice prints.
                        if (rbAusgabeBildschirm.Checked)
                        {
                            try
                            {
                                // The localization path is relative, and a failed load is ignored.
                                StiConfig.LoadLocalization("Localization\\de.xml");
                            }
                            catch { }
                            // The viewer opens with _formParent as its owner.
                            rpt.Show(_formParent);
                        }
                        else
                        {
                            // The print dialog appears only for A4 output outside the monthly run.
                            rpt.PrinterSettings.ShowDialog = bAusgabe_A4 && !help.Monatsauswertungen;
                            // psStandard is either the monthly printer or the default printer
                            // chosen before the loop.
                            rpt.Print(psStandard);
                        }

                        #region E-Mail
                        // Only the monthly run with e-mail enabled writes a PDF.
                        if (help.Monatsauswertungen && help.MonatsauswertungenEmail)
                        {
                            // The file name gets the outlet and operator of this pass, so that
                            // loop passes do not overwrite each other's PDF.
                            string sTempFileName = help.WorkingDirectory + "\\" + help.MonatsauswertungenGUID + "\\" + (rptA4 == null ? rpt.ReportName : rptA4.ReportName);
                            // Example: outlet 2 adds "_", the cleaned outlet name and "(2)".
                            if (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)
                                sTempFileName += "_" + help.SonderzeichenErsetzen(sListBetriebe[iIndexBetrieb]) + "(" + iListBetriebe[iIndexBetrieb] + ")";
                            if (bAusgabeProBediener && iIndexBediener < sListBedNr.Count)
                                sTempFileName += "_Bed_" + help.SonderzeichenErsetzen(sListBedNr[iIndexBediener]);
                            // The extension is written in capitals.
                            sTempFileName += ".PDF";
                            // The PDF comes from the A4 twin when one was rendered, otherwise from
                            // the main report.
                            if (rptA4 == null)
                                rpt.ExportDocument(StiExportFormat.Pdf, sTempFileName);
                            else
                                rptA4.ExportDocument(StiExportFormat.Pdf, sTempFileName);
                        }
                        #endregion
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // An error while showing, printing or exporting ends the method after the
                        // message.
                        help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.zenlavio, ex, MessageBoxButtons.OK);
                        return;
                    }
                    #endregion

                    #region Schleifen
                    // Moves on to the next operator or outlet, or the total pass; false ends the
                    // output.
                    if (!Ausgabe_Schleife_Weiter()) break;
                    #endregion
                }

                // A scheduled monthly run closes the form by itself once finished.
                if (help.Monatsauswertungen) Close();
            }
        }
        #endregion

        #region Ausgabe_Schleife_Weiter()
        /// <summary>
        /// Advances the per-operator / per-outlet loop of Ausgabe and returns true while another
        /// pass is due. Each index runs one past the end of its list; that extra pass has the index
        /// equal to Count and produces the "all operators" or "all outlets" total.
        /// </summary>
        private bool Ausgabe_Schleife_Weiter()
        {
            // The operator index moves first. The outlet index moves only once all operators of
            // the current outlet, and their total, are done.
            if (bAusgabeProBediener)
            {
                // The index runs one past the last selected operator.
                iIndexBediener++;
                // "<=" and not "<" so that one further pass runs with iIndexBediener ==
                // sListBedNr.Count, which Ausgabe treats as the combined report over all selected
                // operators.
                if (iIndexBediener <= sListBedNr.Count)
                {
                    // The splash screen comes back before every further pass; Ausgabe closes it
                    // again before rendering.
                    ShowSplashScreen2();
                    return true;
                }
            }

            // Without per-outlet output, the loop ends once the operator indexes are used up.
            if (!bAusgabeProBetrieb) return false;

            // Example with operators A and B and outlets X and Y: the passes run X/A, X/B, X/all,
            // Y/A, Y/B, Y/all and all/all, seven in all, and the next call returns false.
            iIndexBetrieb++;
            // Past the extra "all outlets" pass (index == Count) there is nothing left to print.
            if (iIndexBetrieb > iListBetriebe.Count) return false;
            // For a real outlet the operator loop starts again at 0. For the "all outlets" pass
            // the operator index is set to Count so that only one combined page is printed and not
            // one per operator.
            if (iIndexBetrieb < iListBetriebe.Count) iIndexBediener = 0; else iIndexBediener = sListBedNr.Count;
            // Reached for every further outlet and for the total pass.
            ShowSplashScreen2();
            return true;
        }
        #endregion
    }
}
