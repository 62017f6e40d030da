/*
 * Validates the statistics form's filter inputs, turns them into one or two Pervasive SQL queries,
 * loads the results into a DataSet and hands it to a Stimulsoft report that is shown on screen or
 * printed. Ausgabe runs in fixed stages. First, input checks parse the four list boxes into range
 * arrays held in fields. Then it picks and trims a report template, builds the description text
 * and the SQL for the checked report mode, appends filter conditions and ordering, and fills the
 * DataSet. Rows are then merged, converted and extended in memory, a one-row StatischeFelder table
 * is added, and the report is rendered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Text.RegularExpressions;
using System.IO;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;

namespace TELDANIA
{
    public partial class formTELDANIAstatistik : Form
    {
        #region Methoden

        /// <summary>
        /// Any failed check returns before a report is loaded or a query runs. Most checks show a
        /// message through help.log and focus the offending control. The date, Lager, Betrieb and
        /// invoice-status checks only move focus. The parsed arrays, SQL strings and filter texts
        /// are fields, so each call rebuilds what it uses.
        /// </summary>
        private void Ausgabe()
        {
            // A missing date, or a from date after the to date, stops here with focus on the from
            // field and no message. Equal dates pass, so a single day is allowed.
            if (udtDatumVon.Value == null || udtDatumBis.Value == null || udtDatumVon.DateTime > udtDatumBis.DateTime)
            {
                udtDatumVon.Focus();
                return;
            }
            // The supplier list is parsed only when its box is enabled and not blank. Otherwise
            // the else branch clears the box. The filter stage tests only the text, so a disabled
            // or blank box adds no supplier condition.
            if (tbLief.Enabled && tbLief.Text.Trim() != string.Empty)
            {
                tbLief.Text = tbLief.Text.Trim();
                // Clears elements left from an earlier run. The arrays are replaced below once the
                // text matches the pattern.
                if (sArrayLief != null) Array.Clear(sArrayLief, 0, sArrayLief.GetLength(0));
                if (iArrayLief != null) Array.Clear(iArrayLief, 0, iArrayLief.GetLength(0));
                // The pattern accepts a comma-separated list whose items are a number, or a
                // number, hyphen and number, with whitespace allowed around any part. "3, 10 - 20"
                // matches, while "10-", "-5" or "3;4" fall through to the format message in the
                // else branch.
                if (Regex.IsMatch(tbLief.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                {
                    // With spaces removed, "3, 10 - 20" becomes "3,10-20" and splits into "3" and
                    // "10-20".
                    sLief = tbLief.Text.Replace(" ", string.Empty);
                    sArrayLief = sLief.Split(',');
                    // Each row holds one item: column 0 is the from value, and column 1 is the to
                    // value or -1 for a single number. So "3,10-20" gives {3, -1} and {10, 20}.
                    // The SQL stage tests the -1 marker to choose between = and BETWEEN.
                    iArrayLief = new int[sArrayLief.GetLength(0), 2];
                    for (int i = 0; i < sArrayLief.GetLength(0); i++)
                    {
                        if (sArrayLief[i].Contains("-"))
                        {
                            // The text before the hyphen is the from value and the text after it
                            // is the to value. The pattern ensures both are digit runs.
                            iArrayLief[i, 0] = Int32.Parse(sArrayLief[i].Substring(0, sArrayLief[i].IndexOf("-")));
                            iArrayLief[i, 1] = Int32.Parse(sArrayLief[i].Substring(sArrayLief[i].IndexOf("-") + 1));
                        }
                        else
                        {
                            iArrayLief[i, 0] = Int32.Parse(sArrayLief[i]);
                            iArrayLief[i, 1] = -1;
                        }
                    }
                    // Supplier items are checked only for range direction and against the upper
                    // limit help.MaxLieferanten. Unlike the article and WG lists, zero, order and
                    // overlap are not checked here.
                    for (int i = 0; i < iArrayLief.GetLength(0); i++)
                    {
                        if (iArrayLief[i, 1] > -1)
                        {
                            // A range needs its to value above its from value, so both "9-4" and
                            // "5-5" are rejected. A single value (to = -1) skips this test.
                            if (iArrayLief[i, 1] <= iArrayLief[i, 0])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbLief.Focus();
                                return;
                            }
                        }
                        // For a single value column 1 is -1, so only the from value can exceed the
                        // limit. For "1-500" with a limit below 500, the to value triggers the
                        // message.
                        if (iArrayLief[i, 0] > formTELDANIA.help.MaxLieferanten || iArrayLief[i, 1] > formTELDANIA.help.MaxLieferanten)
                        {
                            formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Max. Wert Lieferant = " + formTELDANIA.help.MaxLieferanten, MessageBoxButtons.OK);
                            tbLief.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    // sMessageFormat is the shared text shown whenever a list does not fit its
                    // pattern.
                    formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, sMessageFormat, MessageBoxButtons.OK);
                    tbLief.Focus();
                    return;
                }
            }
            else
            {
                // Clearing the text of a disabled or blank box keeps the filter stage from adding
                // a stale supplier condition.
                tbLief.Text = string.Empty;
            }
            // The article list uses the same pattern and array layout as the supplier list but is
            // checked more strictly: no zeros, ascending order without overlap, and a limit of
            // 99999.
            if (tbArtikel.Enabled && tbArtikel.Text.Trim() != string.Empty)
            {
                tbArtikel.Text = tbArtikel.Text.Trim();
                if (sArrayArtikel != null) Array.Clear(sArrayArtikel, 0, sArrayArtikel.GetLength(0));
                if (iArrayArtikel != null) Array.Clear(iArrayArtikel, 0, iArrayArtikel.GetLength(0));
                if (Regex.IsMatch(tbArtikel.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                {
                    sArtikel = tbArtikel.Text.Replace(" ", string.Empty);
                    sArrayArtikel = sArtikel.Split(',');
                    iArrayArtikel = new int[sArrayArtikel.GetLength(0), 2];
                    for (int i = 0; i < sArrayArtikel.GetLength(0); i++)
                    {
                        if (sArrayArtikel[i].Contains("-"))
                        {
                            iArrayArtikel[i, 0] = Int32.Parse(sArrayArtikel[i].Substring(0, sArrayArtikel[i].IndexOf("-")));
                            iArrayArtikel[i, 1] = Int32.Parse(sArrayArtikel[i].Substring(sArrayArtikel[i].IndexOf("-") + 1));
                        }
                        else
                        {
                            iArrayArtikel[i, 0] = Int32.Parse(sArrayArtikel[i]);
                            iArrayArtikel[i, 1] = -1;
                        }
                    }
                    for (int i = 0; i < iArrayArtikel.GetLength(0); i++)
                    {
                        // Column 1 holds -1 for single values, so this catches a zero as a single
                        // value, range start or range end, e.g. "0", "0-5" or "5-0".
                        if (iArrayArtikel[i, 0] == 0 || iArrayArtikel[i, 1] == 0)
                        {
                            formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "0-Werte sind nicht zulässig", MessageBoxButtons.OK);
                            tbArtikel.Focus();
                            return;
                        }
                        if (iArrayArtikel[i, 1] > -1)
                        {
                            if (iArrayArtikel[i, 1] <= iArrayArtikel[i, 0])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                        }
                        // Each item is compared only with the one before it. Combined with the
                        // rule that a range end exceeds its start, this keeps the whole list
                        // strictly increasing and free of overlap.
                        if (i > 0)
                        {
                            // After a single value the next item must start above it: "5,3" and
                            // "5,5" are rejected, "5,6-9" passes.
                            if (iArrayArtikel[i - 1, 1] == -1 && iArrayArtikel[i, 0] <= iArrayArtikel[i - 1, 0])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Artikel müssen in aufsteigender Reihenfolge angeführt werden", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                            // After a range the next item must start above the range end:
                            // "10-20,15" and "10-20,20" are rejected, "10-20,21" passes.
                            if (iArrayArtikel[i - 1, 1] > -1 && iArrayArtikel[i, 0] <= iArrayArtikel[i - 1, 1])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Überschneidung bei Artikelbereichen", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                        }
                        // Values above 99999 are rejected only after parsing, for both single
                        // values and range ends.
                        if (iArrayArtikel[i, 0] > 99999 || iArrayArtikel[i, 1] > 99999)
                        {
                            formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Max. Wert Artikel = 99999", MessageBoxButtons.OK);
                            tbArtikel.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, sMessageFormat, MessageBoxButtons.OK);
                    tbArtikel.Focus();
                    return;
                }
            }
            else
            {
                tbArtikel.Text = string.Empty;
            }
            // The article-code list holds text items, so its pieces stay strings and are compared
            // with String.Compare rather than numerically.
            if (tbArtikelKZ.Enabled && tbArtikelKZ.Text.Trim() != string.Empty)
            {
                tbArtikelKZ.Text = tbArtikelKZ.Text.Trim();
                if (sArrayArtikelKZ != null) Array.Clear(sArrayArtikelKZ, 0, sArrayArtikelKZ.GetLength(0));
                if (sArrayArtikelKZ2 != null) Array.Clear(sArrayArtikelKZ2, 0, sArrayArtikelKZ2.GetLength(0));
                // Only digits, the uppercase letters A to Z, the characters from Ä to Ü, hyphen,
                // comma and space are accepted. Lowercase input therefore leads to the format
                // message.
                if (Regex.IsMatch(tbArtikelKZ.Text, @"^[0-9A-ZÄ-Ü-, ]+$"))
                {
                    sArtikelKZ = tbArtikelKZ.Text.Replace(" ", string.Empty);
                    // Check_string_field_is_incorrect receives the text without spaces. When it
                    // returns true, the method stops with focus on the box.
                    if (Check_string_field_is_incorrect(sArtikelKZ))
                    {
                        tbArtikelKZ.Focus();
                        return;
                    }
                    else
                    {
                        // bBindestrich records whether the current comma-separated item already
                        // had a hyphen. "A-B-C" is rejected, while "A-B,C-D" passes because the
                        // comma resets the flag.
                        bBindestrich = false;
                        foreach (char c in sArtikelKZ)
                        {
                            if (bBindestrich && c == '-')
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, sMessageFormat, MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                            if (c == '-') bBindestrich = true;
                            if (c == ',') bBindestrich = false;
                        }
                    }
                    sArrayArtikelKZ = sArtikelKZ.Split(',');
                    // Column 0 holds the from code and column 1 the to code, or an empty string
                    // for a single code, mirroring the -1 marker of the numeric lists. "A,B-C"
                    // gives {A, ""} and {B, C}.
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
                        // Each code, from or to, may have at most four characters, so "ABCDE" or
                        // "A-BCDEF" is rejected.
                        if (sArrayArtikelKZ2[i, 0].Length > 4 || sArrayArtikelKZ2[i, 1].Length > 4)
                        {
                            formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Artikel-Kennzeichen darf max. vierstellig sein", MessageBoxButtons.OK);
                            tbArtikelKZ.Focus();
                            return;
                        }
                    }
                    for (int i = 0; i < sArrayArtikelKZ2.GetLength(0); i++)
                    {
                        if (sArrayArtikelKZ2[i, 1] != string.Empty)
                        {
                            // String.Compare orders the codes as culture-sensitive text, and any
                            // result not below zero (from equal to or after to) is rejected.
                            // Because this is text order, "A-B" passes but "9-10" is rejected,
                            // since "9" sorts after "10".
                            if (String.Compare(sArrayArtikelKZ2[i, 0], sArrayArtikelKZ2[i, 1]) > -1)
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                        }
                        if (i > 0)
                        {
                            // After a single code the next code must sort after it, so "B,A" and
                            // "B,B" are rejected.
                            if (sArrayArtikelKZ2[i - 1, 1] == string.Empty && String.Compare(sArrayArtikelKZ2[i - 1, 0], sArrayArtikelKZ2[i, 0]) > -1)
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Artikel-Kennzeichen müssen in aufsteigender Reihenfolge angeführt werden", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                            // After a range the next item must start after the range end, so
                            // "A-C,B" is rejected as an overlap.
                            if (sArrayArtikelKZ2[i - 1, 1] != string.Empty && String.Compare(sArrayArtikelKZ2[i - 1, 1], sArrayArtikelKZ2[i, 0]) > -1)
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Überschneidung bei Artikel-Kennzeichen-Bereichen", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, sMessageFormat, MessageBoxButtons.OK);
                    tbArtikelKZ.Focus();
                    return;
                }
            }
            else
            {
                tbArtikelKZ.Text = string.Empty;
            }
            // The WG list follows the article list rules exactly, with 99 as the largest allowed
            // value.
            if (tbWG.Enabled && tbWG.Text.Trim() != string.Empty)
            {
                tbWG.Text = tbWG.Text.Trim();
                if (sArrayWG != null) Array.Clear(sArrayWG, 0, sArrayWG.GetLength(0));
                if (iArrayWG != null) Array.Clear(iArrayWG, 0, iArrayWG.GetLength(0));
                if (Regex.IsMatch(tbWG.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$"))
                {
                    sWG = tbWG.Text.Replace(" ", string.Empty);
                    sArrayWG = sWG.Split(',');
                    iArrayWG = new int[sArrayWG.GetLength(0), 2];
                    for (int i = 0; i < sArrayWG.GetLength(0); i++)
                    {
                        if (sArrayWG[i].Contains("-"))
                        {
                            iArrayWG[i, 0] = Int32.Parse(sArrayWG[i].Substring(0, sArrayWG[i].IndexOf("-")));
                            iArrayWG[i, 1] = Int32.Parse(sArrayWG[i].Substring(sArrayWG[i].IndexOf("-") + 1));
                        }
                        else
                        {
                            iArrayWG[i, 0] = Int32.Parse(sArrayWG[i]);
                            iArrayWG[i, 1] = -1;
                        }
                    }
                    for (int i = 0; i < iArrayWG.GetLength(0); i++)
                    {
                        if (iArrayWG[i, 0] == 0 || iArrayWG[i, 1] == 0)
                        {
                            formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "0-Werte sind nicht zulässig", MessageBoxButtons.OK);
                            tbWG.Focus();
                            return;
                        }
                        if (iArrayWG[i, 1] > -1)
                        {
                            if (iArrayWG[i, 1] <= iArrayWG[i, 0])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                        }
                        if (i > 0)
                        {
                            if (iArrayWG[i - 1, 1] == -1 && iArrayWG[i, 0] <= iArrayWG[i - 1, 0])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Warengruppen müssen in aufsteigender Reihenfolge angeführt werden", MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                            if (iArrayWG[i - 1, 1] > -1 && iArrayWG[i, 0] <= iArrayWG[i - 1, 1])
                            {
                                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Überschneidung bei Warengruppen-Bereichen", MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                        }
                        // "5-120" is rejected here even though its order checks passed, because
                        // its range end exceeds 99.
                        if (iArrayWG[i, 0] > 99 || iArrayWG[i, 1] > 99)
                        {
                            formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Max. Wert Warengruppe = 99", MessageBoxButtons.OK);
                            tbWG.Focus();
                            return;
                        }
                    }
                }
                else
                {
                    formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, sMessageFormat, MessageBoxButtons.OK);
                    tbWG.Focus();
                    return;
                }
            }
            else
            {
                tbWG.Text = string.Empty;
            }
            // Index 0 of each Lager box stands for all Lager, as the description text further down
            // shows. Choosing the same specific Lager as source and target moves focus to the
            // target box without a message.
            if (rbUmbuIntern.Checked)
            {
                if (uceLagerVon.SelectedIndex > 0 && uceLagerVon.SelectedIndex == uceLagerAuf.SelectedIndex)
                {
                    uceLagerAuf.Focus();
                    return;
                }
            }
            // The same rule applies to external transfers between Betriebe. Index 0 on either side
            // never triggers it.
            if (ucbUmbuExtern.Checked)
            {
                if (uceBetriebVon.SelectedIndex > 0 && uceBetriebVon.SelectedIndex == uceBetriebAuf.SelectedIndex)
                {
                    uceBetriebAuf.Focus();
                    return;
                }
            }
            // bKeineKarten is kept by other form code. When it is set, the card drop-down is
            // opened so a card can be picked.
            if (bKeineKarten)
            {
                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Es muss mind. eine Karte ausgewählt sein", MessageBoxButtons.OK);
                uDropDownBtnKarten.DropDown();
                return;
            }
            // With neither invoice status checked, focus goes to the open-invoices box. Passing
            // this check means at least one of the two is checked, which the description text and
            // the wzbezahlt filter rely on.
            if (ucbRgOffen.Checked == false && ucbRgBezahlt.Checked == false)
            {
                ucbRgOffen.Focus();
                return;
            }

            // The Lager filter applies only when its button is enabled and its caption is not the
            // all-Lager text. The caption is compared literally, so changing that text elsewhere
            // changes this test.
            bool bLagerFilter = uDropDownBtnLager.Enabled && uDropDownBtnLager.Text != "Lager: Alle";
            List<string> sList2 = new List<string>();

            // Three template files serve the five mode buttons. ArtikelKomp, LieferantArtikel and
            // UmbuIntern share one file and differ only by the bands removed below. If no mode is
            // checked, the name ends with the separator and the existence test fails with the
            // message.
            sFileName = formTELDANIA.sReportPath + "\\";
            if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbUmbuIntern.Checked) sFileName += "DA4_WareneingangLieferantArtikel.drabelio";
            if (rbBelegeWG.Checked) sFileName += "DA4_WareneingangBelegeWarengruppen.drabelio";
            if (rbEingangLieferant.Checked) sFileName += "DA4_WareneingangProLieferant.drabelio";
            // Backslashes are swapped for the platform separator for the file test and for Load,
            // while the message shows the name as built.
            if (!File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar)))
            {
                formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, @"Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                return;
            }

            if (bLagerFilter)
            {
                // The first list entry is skipped. The keys of all other checked entries become
                // the Lager numbers for the IN list built later.
                foreach (var item in ulvLager.Items)
                {
                    if (item.Index == 0)
                        continue;
                    if (item.CheckState == CheckState.Checked)
                    {
                        sList2.Add(item.Key);
                    }
                }
            }

            // sFilterKriterien collects one label line per active filter and sFilterWerte one
            // matching value line, in the same order, for the report's StatischeFelder row.
            sFilterKriterien = string.Empty;
            sFilterWerte = string.Empty;
            // A new StiReport is loaded from the template on each call, so bands removed or
            // conditions changed below never carry over to the next run.
            rpt = new StiReport();
            rpt.Load(sFileName.Replace('\\', Path.DirectorySeparatorChar));
            lblAusgabe.Text = "Lese Daten...";
            // DoEvents lets the status label repaint before the long-running query work that
            // follows on the same thread.
            Application.DoEvents();

            // Without Lager grouping, the Lager group header and footer are removed from page 0.
            // Each removal has its own empty catch, so an exception on one band stops neither the
            // other removal nor the report.
            if (!ucbLagerGrupp.Checked)
            {
                try
                {
                    rpt.Pages[0].Components.Remove(((StiContainer)rpt.Pages[0]).Components["GruppenkopfLager"]);
                }
                catch
                {

                }
                try
                {
                    rpt.Pages[0].Components.Remove(((StiContainer)rpt.Pages[0]).Components["GruppenfussLager"]);
                }
                catch
                {

                }
            }

            // With historic descriptions, ArtikelBez is appended to the article group's condition
            // text. Rows of one article number whose ArtikelBez values differ then fall into
            // separate groups.
            if ((rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbUmbuIntern.Checked) && rbArbezHist.Checked)
            {
                try
                {
                    StiGroupConditionExpression gc = ((StiGroupHeaderBand)((StiContainer)rpt.Pages[0]).Components["GruppenkopfArtikel"]).Condition;
                    gc.Value += "{kawpsql.ArtikelBez}";
                }
                catch
                {

                }
            }

            // Of the three modes sharing the template, only UmbuIntern keeps the internal-transfer
            // Lager group bands.
            if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked)
            {
                try
                {
                    rpt.Pages[0].Components.Remove(((StiContainer)rpt.Pages[0]).Components["GruppenkopfLagerUmbuIntern"]);
                }
                catch
                {

                }
                try
                {
                    rpt.Pages[0].Components.Remove(((StiContainer)rpt.Pages[0]).Components["GruppenfussLagerUmbuIntern"]);
                }
                catch
                {

                }
            }

            // Of the three modes sharing the template, only LieferantArtikel keeps the supplier
            // group bands.
            if (rbArtikelKomp.Checked || rbUmbuIntern.Checked)
            {
                try
                {
                    rpt.Pages[0].Components.Remove(((StiContainer)rpt.Pages[0]).Components["GruppenkopfLief"]);
                }
                catch
                {

                }
                try
                {
                    rpt.Pages[0].Components.Remove(((StiContainer)rpt.Pages[0]).Components["GruppenfussLief"]);
                }
                catch
                {

                }
            }

            // sProtokollArt becomes the report's description. It starts with the caption of the
            // checked mode and gains extra lines for Lager grouping, invoice status, transfer
            // filters and compression.
            sProtokollArt = string.Empty;
            if (rbArtikelKomp.Checked) sProtokollArt += rbArtikelKomp.Text;
            if (rbLieferantArtikel.Checked) sProtokollArt += rbLieferantArtikel.Text;
            if (rbBelegeWG.Checked) sProtokollArt += rbBelegeWG.Text;
            if (rbEingangLieferant.Checked) sProtokollArt += rbEingangLieferant.Text;
            if (ucbLagerGrupp.Checked) sProtokollArt += Environment.NewLine + ucbLagerGrupp.Text;
            
            // Reached only when exactly one status is checked, because both unchecked was rejected
            // earlier. With both checked, no status line is added.
            if (!ucbRgBezahlt.Checked || !ucbRgOffen.Checked)
            {
                sProtokollArt += Environment.NewLine;
                if (ucbRgOffen.Checked) sProtokollArt += "offene Rechnungen";
                if (ucbRgBezahlt.Checked) sProtokollArt += "bezahlte Rechnungen";
            }

            if (rbUmbuIntern.Checked)
            {
                sProtokollArt += Environment.NewLine + "Umbuchungen intern von ";
                // SelectedIndex 0 is described as all Lager; otherwise the selected value is
                // named.
                if (uceLagerVon.SelectedIndex == 0) sProtokollArt += "[alle Lager]"; else sProtokollArt += "Lager " + uceLagerVon.Value;
                sProtokollArt += " auf ";
                if (uceLagerAuf.SelectedIndex == 0) sProtokollArt += "[alle Lager]"; else sProtokollArt += "Lager " + uceLagerAuf.Value;
            }

            if (ucbUmbuExtern.Checked)
            {
                sProtokollArt += Environment.NewLine + "Umbuchungen extern von ";
                if (uceBetriebVon.SelectedIndex == 0) sProtokollArt += "[alle Betriebe]"; else sProtokollArt += "Betrieb " + uceBetriebVon.Value;
                sProtokollArt += " auf ";
                if (uceBetriebAuf.SelectedIndex == 0) sProtokollArt += "[alle Betriebe]"; else sProtokollArt += "Betrieb " + uceBetriebAuf.Value;
            }

            if (rbLieferantArtikel.Checked && ucbLieferantArtikelKomp.Checked) sProtokollArt += ", Artikel komprimiert";

            // ArtikelKomp sums quantity and net value per article, and per Lager when grouping, in
            // SQL. Gebinde and Einzelpreis start as zero placeholders that the unit conversion
            // fills later. Missing master data falls back to WG 99, Inhalt 1 and unit 'ST'.
            if (rbArtikelKomp.Checked)
            {
                sSQL = "SELECT CAST(wparnr AS INT) AS ArtikelNr, ";
                // ArtikelBez is the master-data arbez ('Artikel fehlt' when no master row joins)
                // with rbArbezArtikelstamm, otherwise wparbez from kawpsql.
                if (rbArbezArtikelstamm.Checked) sSQL += "ISNULL(RTRIM(arbez), 'Artikel fehlt') AS ArtikelBez, "; else sSQL += "RTRIM(wparbez) AS ArtikelBez, ";
                // EinhProGebinde comes from a per-row subquery on kaarlasql keyed by article and
                // the header's wzlanrx, and is 0 when no such row exists.
                sSQL += @"ISNULL(CAST(arxwgnr AS INT), 99) AS WG, CAST(0 AS INT) AS Gebinde, SUM(wpmengeinant) AS Einheiten, " +
                  @"ISNULL(CAST(arinhalt AS DOUBLE), 1) AS Inhalt, ISNULL(RTRIM(areinheit), 'ST') AS EinheitInhalt, ISNULL(RTRIM(areinheitoffen), 'ST') AS EinheitOffen, ISNULL(RTRIM(arme), '') AS Mengeneinheit, " +
                  @"ISNULL((SELECT CAST(arlaeinheitengebinde AS INT) FROM " + formTELDANIA.help.DB_NameEX_AR + "kaarlasql WHERE arlanr = wparnr AND arlalagernr = wzlanrx), 0) AS EinhProGebinde, " +
                  @"CAST(SUM(wpnetto) AS DOUBLE) AS Netto, CAST(0 AS DOUBLE) AS Einzelpreis";
                if (ucbLagerGrupp.Checked)
                {
                    // wzlanrx '00' maps to LagerNr 0 with the fixed name 'Hauptlager'. Any other
                    // value is cast to a number and named from kalasql.
                    sSQL += ", CAST(CASE wzlanrx WHEN '00' THEN 0 ELSE wzlanrx END AS INT) AS LagerNr, CASE wzlanrx WHEN '00' THEN 'Hauptlager' ELSE RTRIM(lasqlbez) END AS LagerBez";
                }
                sSQL += @" FROM kawpsql ";
                // kalasql is nested inside the kawzsql join only when grouping by Lager, because
                // only then is lasqlbez selected. The kawzsql join itself is always needed for the
                // wz fields used in filters.
                if (ucbLagerGrupp.Checked)
                    sSQL += "LEFT JOIN (kawzsql LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kalasql ON CAST(wzlanrx AS INT) = lasqlnr) " +
                    "ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr ";
                else
                    sSQL += "LEFT JOIN kawzsql " +
                    "ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr ";
                // obrovik supplies the article master fields, and kaarxsql, restricted to its
                // arxzeilennr 1 row, supplies arxwgnr.
                sSQL += "LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "obrovik ON wparnr = arnr " +
                "LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kaarxsql ON wparnr = arxnr AND arxzeilennr = 1 ";
                // The WHERE clause is left open with a trailing space. The filter stage appends
                // further AND conditions, and the sorting region appends GROUP BY or ORDER BY, so
                // this order of appends must stay.
                sSQL += @"WHERE wpart = 'R' ";
                if (ucbUmbuExtern.Checked)
                {
                    // External-transfer reports require a source Betrieb above 0 and, when chosen,
                    // the given source and target Betrieb numbers.
                    sSQL += "AND wzlaumbuvonbetr > 0 ";
                    if (uceBetriebVon.SelectedIndex > 0) sSQL += "AND wzlaumbuvonbetr = " + uceBetriebVon.Value + " ";
                    if (uceBetriebAuf.SelectedIndex > 0) sSQL += "AND wzlaumbuaufbetr = " + uceBetriebAuf.Value + " ";
                }
                // Dates are compared as six-digit yyMMdd numbers written straight into the SQL.
                sSQL += @"AND wpdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                // With branch management on, only rows of the current Betrieb number are read.
                if (_formKawe.bFilialverwaltung)
                {
                    sSQL += "AND wpbenr = " + _formKawe.iBetriebNr + " ";
                }

            }
            // LieferantArtikel and UmbuIntern read one row per position, unsummed, with wpdatum
            // kept. Adjacent rows are merged in memory later, which is why the ORDER BY chosen
            // further down matters.
            if (rbLieferantArtikel.Checked || rbUmbuIntern.Checked)
            {
                sSQL = "SELECT wpdatum, CAST(wplinr AS INT) AS LieferantNr, " +
                @"ISNULL(RTRIM(lisqlname), '') AS LieferantName, CAST(wparnr AS INT) AS ArtikelNr, ";
                if (rbArbezArtikelstamm.Checked) sSQL += "ISNULL(RTRIM(arbez), 'Artikel fehlt') AS ArtikelBez, "; else sSQL += "RTRIM(wparbez) AS ArtikelBez, ";
                sSQL += @"ISNULL(CAST(arxwgnr AS INT), 99) AS WG, CAST(0 AS INT) AS Gebinde, wpmengeinant AS Einheiten, " +
                    @"ISNULL(CAST(arinhalt AS DOUBLE), 1) AS Inhalt, ISNULL(RTRIM(areinheit), 'ST') AS EinheitInhalt, ISNULL(RTRIM(areinheitoffen), 'ST') AS EinheitOffen, ISNULL(RTRIM(arme), '') AS Mengeneinheit, " +
                    @"ISNULL((SELECT CAST(arlaeinheitengebinde AS INT) FROM " + formTELDANIA.help.DB_NameEX_AR + "kaarlasql WHERE arlanr = wparnr AND arlalagernr = wzlanrx), 0) AS EinhProGebinde, " +
                    @"CAST(wpnetto AS DOUBLE) AS Netto, CAST(0 AS DOUBLE) AS Einzelpreis, ";
                if (ucbLagerGrupp.Checked)
                {
                    sSQL += "CAST(CASE wzlanrx WHEN '00' THEN 0 ELSE wzlanrx END AS INT) AS LagerNr, CASE wzlanrx WHEN '00' THEN 'Hauptlager' ELSE RTRIM(lasqlbez) END AS LagerBez";
                }
                else
                {
                    // Without grouping, the Lager columns are still selected as constants, so the
                    // result always carries LagerNr and LagerBez.
                    sSQL += "CAST(0 AS INT) AS LagerNr, '' AS LagerBez";
                }
                if (rbUmbuIntern.Checked)
                {
                    // The two empty description columns are placeholders that Lager_Bezeichnung
                    // fills after the merge.
                    sSQL += ", CAST(wzumbuinternvonlager AS INT) AS LagerUmbuInternVon, CAST(wzumbuinternauflager AS INT) AS LagerUmbuInternAuf, '' AS LagerUmbuInternVonBez, '' AS LagerUmbuInternAufBez";
                }
                sSQL += @" FROM kawpsql ";
                if (ucbLagerGrupp.Checked)
                    sSQL += "LEFT JOIN (kawzsql LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kalasql ON CAST(wzlanrx AS INT) = lasqlnr) " +
                    "ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr ";
                else
                    sSQL += "LEFT JOIN kawzsql " +
                    "ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr ";
                sSQL += "LEFT JOIN " + formTELDANIA.help.DB_NameEX_LI + "dalnenor ON wplinr = lisqlnr " +
                "LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "obrovik ON wparnr = arnr " +
                "LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kaarxsql ON wparnr = arxnr AND arxzeilennr = 1 ";
                sSQL += @"WHERE wpart = ";
                // Internal transfers are rows of kind 'U'; every other query here reads kind 'R'.
                if (rbUmbuIntern.Checked)
                    sSQL += "'U' ";
                else
                    sSQL += "'R' ";
                if (rbUmbuIntern.Checked)
                {
                    // Lager numbers are compared as two-character text, so a selected value of 3
                    // becomes '03'.
                    if (uceLagerVon.SelectedIndex > 0) sSQL += "AND wzumbuinternvonlager = '" + uceLagerVon.Value.ToString().PadLeft(2, '0') + "' ";
                    if (uceLagerAuf.SelectedIndex > 0) sSQL += "AND wzumbuinternauflager = '" + uceLagerAuf.Value.ToString().PadLeft(2, '0') + "' ";
                }
                if (ucbUmbuExtern.Checked)
                {
                    sSQL += "AND wzlaumbuvonbetr > 0 ";
                    if (uceBetriebVon.SelectedIndex > 0) sSQL += "AND wzlaumbuvonbetr = " + uceBetriebVon.Value + " ";
                    if (uceBetriebAuf.SelectedIndex > 0) sSQL += "AND wzlaumbuaufbetr = " + uceBetriebAuf.Value + " ";
                }
                sSQL += @"AND wpdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                if (_formKawe.bFilialverwaltung)
                {
                    sSQL += "AND wpbenr = " + _formKawe.iBetriebNr + " ";
                }
            }
            // BelegeWG needs two queries. sSQL reads one header row per document from kawzsql, and
            // sSQL2 sums position values per document, date and WG. sSQL2 fills the table named
            // kawpsql and sSQL fills kawzsql.
            if (rbBelegeWG.Checked)
            {
                // Here the Lager columns and the kalasql join are present whether or not Lager
                // grouping is checked.
                sSQL = "SELECT CAST(wzbelegnr AS BIGINT) AS BelegNr, CAST(wzrenr AS BIGINT) AS RechnungNr, wzdatum, CAST(wzlinr AS INT) AS LieferantNr, " +
                    @"ISNULL(RTRIM(lisqlname), '') AS LieferantName, CAST(wznetto AS DOUBLE) AS Netto, CAST(wzsteuer AS DOUBLE) AS Steuer, CAST(wzbrutto AS DOUBLE) AS Brutto, RTRIM(wztext) AS Text, RTRIM(wzzart) AS Zahlungsart, CAST(wzbezahlt AS BIT) AS Bezahlt, " +
                    @"CAST(CASE wzlanrx WHEN '00' THEN 0 ELSE wzlanrx END AS INT) AS LagerNr, CASE wzlanrx WHEN '00' THEN 'Hauptlager' ELSE RTRIM(lasqlbez) END AS LagerBez " +
                    @"FROM kawzsql LEFT JOIN " + formTELDANIA.help.DB_NameEX_LI + "dalnenor ON wzlinr = lisqlnr LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kalasql ON CAST(wzlanrx AS INT) = lasqlnr WHERE wzart = 'R' ";
                if (ucbUmbuExtern.Checked)
                {
                    sSQL += "AND wzlaumbuvonbetr > 0 ";
                    if (uceBetriebVon.SelectedIndex > 0) sSQL += "AND wzlaumbuvonbetr = " + uceBetriebVon.Value + " ";
                    if (uceBetriebAuf.SelectedIndex > 0) sSQL += "AND wzlaumbuaufbetr = " + uceBetriebAuf.Value + " ";
                }
                sSQL += @"AND wzdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                if (_formKawe.bFilialverwaltung)
                {
                    sSQL += "AND wzbenr = " + _formKawe.iBetriebNr + " ";
                }

                // Brutto is computed per position as wpnetto + wpsteuer before summing. kawgsql is
                // joined through kaarxsql to supply the WG name, with '' and WG 0 when none joins.
                sSQL2 = @"SELECT CAST(wpbelegnr AS BIGINT) AS BelegNr, wpdatum, SUM(wpnetto) AS Netto, SUM(wpsteuer) AS Steuer, SUM(wpnetto + wpsteuer) AS Brutto, " +
                    "CAST(ISNULL(arxwgnr, 0) AS INT) AS WG, RTRIM(ISNULL(wgbez, '')) AS WG_Bezeichnung " +
                    @"FROM kawpsql LEFT JOIN kawzsql ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "obrovik ON wparnr = arnr LEFT JOIN (" + formTELDANIA.help.DB_NameEX_AR + "kaarxsql LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kawgsql ON arxwgnr = wgnr) ON wparnr = arxnr AND arxzeilennr = 1 ";
                sSQL2 += @"WHERE wpart = 'R' ";
                if (ucbUmbuExtern.Checked)
                {
                    sSQL2 += "AND wzlaumbuvonbetr > 0 ";
                    if (uceBetriebVon.SelectedIndex > 0) sSQL2 += "AND wzlaumbuvonbetr = " + uceBetriebVon.Value + " ";
                    if (uceBetriebAuf.SelectedIndex > 0) sSQL2 += "AND wzlaumbuaufbetr = " + uceBetriebAuf.Value + " ";
                }
                sSQL2 += @"AND wpdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                if (_formKawe.bFilialverwaltung)
                {
                    sSQL2 += "AND wpbenr = " + _formKawe.iBetriebNr + " ";
                }
            }
            // EingangLieferant sums net, tax and gross per supplier. The constant Lager columns
            // used without grouping let the GROUP BY below name LagerNr and LagerBez in both
            // cases.
            if (rbEingangLieferant.Checked)
            {
                sSQL = "SELECT CAST(wplinr AS INT) AS LieferantNr, " +
                    @"ISNULL(RTRIM(lisqlname), '') AS LieferantName, " +
                    @"SUM (wpnetto) AS Netto, SUM (wpsteuer) AS Steuer, SUM (wpnetto + wpsteuer) AS Brutto, ";
                if (ucbLagerGrupp.Checked)
                {
                    sSQL += "CAST(CASE wzlanrx WHEN '00' THEN 0 ELSE wzlanrx END AS INT) AS LagerNr, CASE wzlanrx WHEN '00' THEN 'Hauptlager' ELSE RTRIM(lasqlbez) END AS LagerBez ";
                }
                else
                {
                    sSQL += "CAST(0 AS INT) AS LagerNr, '' AS LagerBez ";
                }
                sSQL += @"FROM kawpsql LEFT JOIN " + formTELDANIA.help.DB_NameEX_LI + "dalnenor ON wplinr = lisqlnr " +
                    "LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "obrovik ON wparnr = arnr " +
                    "LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kaarxsql ON wparnr = arxnr AND arxzeilennr = 1 ";
                if (ucbLagerGrupp.Checked)
                    sSQL += "LEFT JOIN (kawzsql LEFT JOIN " + formTELDANIA.help.DB_NameEX_AR + "kalasql ON CAST(wzlanrx AS INT) = lasqlnr) " +
                    "ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr ";
                else
                    sSQL += "LEFT JOIN kawzsql " +
                    "ON wpbenr = wzbenr AND wpdatum = wzdatum AND wpart = wzart AND wpbelegnr = wzbelegnr ";
                sSQL += @"WHERE wpart = 'R' ";
                if (ucbUmbuExtern.Checked)
                {
                    sSQL += "AND wzlaumbuvonbetr > 0 ";
                    if (uceBetriebVon.SelectedIndex > 0) sSQL += "AND wzlaumbuvonbetr = " + uceBetriebVon.Value + " ";
                    if (uceBetriebAuf.SelectedIndex > 0) sSQL += "AND wzlaumbuaufbetr = " + uceBetriebAuf.Value + " ";
                }
                sSQL += @"AND wpdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                if (_formKawe.bFilialverwaltung)
                {
                    sSQL += "AND wpbenr = " + _formKawe.iBetriebNr + " ";
                }
            }

            // Each list filter appends "AND (", then one condition per item joined by " OR ", then
            // cuts the last four characters (the trailing " OR ") and closes the bracket.
            // "3,10-20" yields AND (wplinr = 3 OR wplinr BETWEEN 10 AND 20).
            if (tbLief.Text != string.Empty)
            {
                sFilterKriterien += @"Lieferanten:" + Environment.NewLine;
                sFilterWerte += tbLief.Text.Replace(" ", string.Empty) + Environment.NewLine;
                // The supplier condition goes into sSQL in every mode, and also into sSQL2 for
                // BelegeWG.
                sSQL += "AND (";
                if (rbBelegeWG.Checked)
                    sSQL2 += "AND (";
                for (int i = 0; i < iArrayLief.GetLength(0); i++)
                {
                    if (iArrayLief[i, 1] == -1)
                    {
                        // Position-based modes test wplinr. The other modes test the header field
                        // wzlinr in sSQL and wplinr in sSQL2, which runs only for BelegeWG.
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked)
                        {
                            sSQL += "wplinr = " + iArrayLief[i, 0];
                        }
                        else
                        {
                            sSQL += "wzlinr = " + iArrayLief[i, 0];
                            sSQL2 += "wplinr = " + iArrayLief[i, 0];
                        }
                    }
                    else
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked)
                        {
                            sSQL += "wplinr BETWEEN " + iArrayLief[i, 0] + " AND " + iArrayLief[i, 1];
                        }
                        else
                        {
                            sSQL += "wzlinr BETWEEN " + iArrayLief[i, 0] + " AND " + iArrayLief[i, 1];
                            sSQL2 += "wplinr BETWEEN " + iArrayLief[i, 0] + " AND " + iArrayLief[i, 1];
                        }


                    }
                    sSQL += " OR ";
                    if (rbBelegeWG.Checked) sSQL2 += " OR ";
                }
                sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                if (rbBelegeWG.Checked) sSQL2 = sSQL2.Remove(sSQL2.Length - 4) + ") ";
            }
            if (tbArtikel.Text != string.Empty)
            {
                sFilterKriterien += @"Artikel:" + Environment.NewLine;
                sFilterWerte += tbArtikel.Text.Replace(" ", string.Empty) + Environment.NewLine;
                // Article, article-code, WG and card conditions go into sSQL for the
                // position-based modes but only into sSQL2 for BelegeWG, because its header query
                // has no position fields.
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "AND (";
                if (rbBelegeWG.Checked) sSQL2 += "AND (";
                for (int i = 0; i < iArrayArtikel.GetLength(0); i++)
                {
                    if (iArrayArtikel[i, 1] == -1)
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "wparnr = " + iArrayArtikel[i, 0];
                        if (rbBelegeWG.Checked) sSQL2 += "wparnr = " + iArrayArtikel[i, 0];
                    }
                    else
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "wparnr BETWEEN " + iArrayArtikel[i, 0] + " AND " + iArrayArtikel[i, 1];
                        if (rbBelegeWG.Checked) sSQL2 += "wparnr BETWEEN " + iArrayArtikel[i, 0] + " AND " + iArrayArtikel[i, 1];
                    }
                    if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += " OR ";
                    if (rbBelegeWG.Checked) sSQL2 += " OR ";
                }
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                if (rbBelegeWG.Checked) sSQL2 = sSQL2.Remove(sSQL2.Length - 4) + ") ";
            }
            if (tbArtikelKZ.Text != string.Empty)
            {
                sFilterKriterien += @"Artikel-Kennzeichen:" + Environment.NewLine;
                sFilterWerte += tbArtikelKZ.Text.Replace(" ", string.Empty) + Environment.NewLine;
                // Article codes filter through a subquery on kaarxsql.arxdiv and close with two
                // brackets. "A,B-C" yields AND (wparnr IN (SELECT arxnr FROM …kaarxsql WHERE
                // arxdiv = 'A' OR arxdiv BETWEEN 'B' AND 'C')).
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "AND (wparnr IN (SELECT arxnr FROM " + formTELDANIA.help.DB_NameEX_AR + "kaarxsql WHERE ";
                if (rbBelegeWG.Checked) sSQL2 += "AND (wparnr IN (SELECT arxnr FROM " + formTELDANIA.help.DB_NameEX_AR + "kaarxsql WHERE ";
                for (int i = 0; i < sArrayArtikelKZ2.GetLength(0); i++)
                {
                    if (sArrayArtikelKZ2[i, 1] == string.Empty)
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "arxdiv = '" + sArrayArtikelKZ2[i, 0] + "'";
                        if (rbBelegeWG.Checked) sSQL2 += "arxdiv = '" + sArrayArtikelKZ2[i, 0] + "'";
                    }
                    else
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "arxdiv BETWEEN '" + sArrayArtikelKZ2[i, 0] + "' AND '" + sArrayArtikelKZ2[i, 1] + "'";
                        if (rbBelegeWG.Checked) sSQL2 += "arxdiv BETWEEN '" + sArrayArtikelKZ2[i, 0] + "' AND '" + sArrayArtikelKZ2[i, 1] + "'";
                    }
                    if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += " OR ";
                    if (rbBelegeWG.Checked) sSQL2 += " OR ";
                }
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL = sSQL.Remove(sSQL.Length - 4) + ")) ";
                if (rbBelegeWG.Checked) sSQL2 = sSQL2.Remove(sSQL2.Length - 4) + ")) ";
            }
            if (tbWG.Text != string.Empty)
            {
                sFilterKriterien += @"Warengruppe:" + Environment.NewLine;
                sFilterWerte += tbWG.Text.Replace(" ", string.Empty) + Environment.NewLine;
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "AND (";
                if (rbBelegeWG.Checked) sSQL2 += "AND (";
                // WG values are matched against arxwgnr from the joined kaarxsql row, with the
                // same = or BETWEEN choice driven by the -1 marker.
                for (int i = 0; i < iArrayWG.GetLength(0); i++)
                {
                    if (iArrayWG[i, 1] == -1)
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "arxwgnr = " + iArrayWG[i, 0];
                        if (rbBelegeWG.Checked) sSQL2 += "arxwgnr = " + iArrayWG[i, 0];
                    }
                    else
                    {
                        if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "arxwgnr BETWEEN " + iArrayWG[i, 0] + " AND " + iArrayWG[i, 1];
                        if (rbBelegeWG.Checked) sSQL2 += "arxwgnr BETWEEN " + iArrayWG[i, 0] + " AND " + iArrayWG[i, 1];
                    }
                    if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += " OR ";
                    if (rbBelegeWG.Checked) sSQL2 += " OR ";
                }
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                if (rbBelegeWG.Checked) sSQL2 = sSQL2.Remove(sSQL2.Length - 4) + ") ";
            }

            // The Lager keys become a two-digit quoted IN list, and the trailing ", " is cut after
            // the loop. Keys 1 and 12 give AND wzlanrx IN ('01', '12'), and the value line reads
            // "1, 12".
            if (bLagerFilter)
            {
                sFilterKriterien += "Lager:" + Environment.NewLine;
                sSQL += "AND wzlanrx IN (";
                sSQL2 += "AND wzlanrx IN (";
                for (int i = 0; i < sList2.Count; i++)
                {
                    sSQL += "'" + sList2[i].PadLeft(2, '0') + "', ";
                    if (rbBelegeWG.Checked) sSQL2 += "'" + sList2[i].PadLeft(2, '0') + "', ";
                    sFilterWerte += sList2[i] + ", ";
                }
                sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                if (rbBelegeWG.Checked) sSQL2 = sSQL2.Remove(sSQL2.Length - 2) + ") ";
                sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
            }

            // Card entries are reduced to the text after their first four characters, and
            // duplicates are dropped. sListKarten2 then drives both the markers here and the
            // parameters added before the fill.
            if (sListKarten.Count > 0)
            {
                sFilterKriterien += @"Karte:" + Environment.NewLine;
                sListKarten2.Clear();
                for (int i = 0; i < sListKarten.Count; i++)
                {
                    if (!(sListKarten2.Contains(sListKarten[i].Substring(4))))
                        sListKarten2.Add(sListKarten[i].Substring(4));
                }
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += "AND (";
                if (rbBelegeWG.Checked) sSQL2 += "AND (";
                string s = string.Empty;
                for (int i = 0; i < sListKarten2.Count; i++)
                {
                    // Each distinct card adds fourteen ? markers, one per column from arku_a to
                    // arku_n. So n cards need 14 × n parameters supplied in the same order.
                    s += "SUBSTRING(arku_a, 0, 4) = ? OR SUBSTRING(arku_b, 0, 4) = ? OR SUBSTRING(arku_c, 0, 4) = ? OR SUBSTRING(arku_d, 0, 4) = ? OR SUBSTRING(arku_e, 0, 4) = ? OR SUBSTRING(arku_f, 0, 4) = ? OR SUBSTRING(arku_g, 0, 4) = ? OR SUBSTRING(arku_h, 0, 4) = ? OR SUBSTRING(arku_i, 0, 4) = ? OR SUBSTRING(arku_j, 0, 4) = ? OR SUBSTRING(arku_k, 0, 4) = ? OR SUBSTRING(arku_l, 0, 4) = ? OR SUBSTRING(arku_m, 0, 4) = ? OR SUBSTRING(arku_n, 0, 4) = ? OR ";
                    sFilterWerte += sListKarten2[i] + ", ";
                }
                // The shared marker text goes only to the query that carries position conditions;
                // the BelegeWG header query gets none.
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL += s;
                if (rbBelegeWG.Checked) sSQL2 += s;
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) sSQL = sSQL.Remove(sSQL.Length - 4) + ") ";
                if (rbBelegeWG.Checked) sSQL2 = sSQL2.Remove(sSQL2.Length - 4) + ") ";
                sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
            }

            // Exactly one status is checked here: open invoices give wzbezahlt = 0, paid ones
            // wzbezahlt = 1.
            if (!ucbRgOffen.Checked || !ucbRgBezahlt.Checked)
            {
                sSQL += "AND wzbezahlt = " + (ucbRgOffen.Checked ? 0 : 1) + " ";
                if (rbBelegeWG.Checked)
                    sSQL2 += "AND wzbezahlt = " + (ucbRgOffen.Checked ? 0 : 1) + " ";
            }

            #region Sortierung
            // GROUP BY and ORDER BY are appended last, after every WHERE condition. For
            // LieferantArtikel and UmbuIntern, the ORDER BY keeps the rows that the in-memory
            // merge combines next to each other.
            if (rbArtikelKomp.Checked)
            {
                // The grouping list repeats every non-summed selected column, with the Lager
                // columns only when they were selected.
                sSQL += "GROUP BY ";
                if (ucbLagerGrupp.Checked) sSQL += "LagerNr, LagerBez, ";
                sSQL += "wparnr, ArtikelBez, WG, arinhalt, areinheit, areinheitoffen, arme ";
                sSQL += "ORDER BY ";
                if (ucbLagerGrupp.Checked) sSQL += "LagerNr, ";
                sSQL += "wparnr, ArtikelBez";
            }
            if (rbLieferantArtikel.Checked)
            {
                sSQL += "ORDER BY ";
                if (ucbLagerGrupp.Checked) sSQL += "LagerNr, ";
                // Sorting by supplier, then article, then description, then date puts rows with
                // equal supplier and article side by side, which the compression loop depends on.
                sSQL += "wplinr, wparnr, ArtikelBez, wpdatum";
            }
            if (rbBelegeWG.Checked)
            {
                sSQL += "ORDER BY ";
                if (ucbLagerGrupp.Checked) sSQL += "LagerNr, ";
                sSQL += "wzdatum, wzbelegnr";
                // The header query is sorted by date and document; the position query is grouped
                // per document, date and WG and sorted by WG.
                sSQL2 += "GROUP BY wpbelegnr, wpdatum, arxwgnr, wgbez ORDER BY arxwgnr";
            }
            if (rbEingangLieferant.Checked)
            {
                // LagerNr and LagerBez are grouped in every case. Without Lager grouping they are
                // constants and do not split suppliers.
                sSQL += "GROUP BY LagerNr, LagerBez, wplinr, lisqlname ORDER BY ";
                if (ucbLagerGrupp.Checked) sSQL += "LagerNr, ";
                sSQL += "wplinr";
            }
            if (rbUmbuIntern.Checked)
            {
                // Sorting by source Lager, target Lager and article puts the rows merged by the
                // transfer loop next to each other.
                sSQL += "ORDER BY LagerUmbuInternVon, LagerUmbuInternAuf, wparnr, ArtikelBez, wpdatum";
            }
            #endregion

            try
            {
                // cmd, _da and _ds are fields reused on every call. The command text is sSQL for
                // the position-based modes and sSQL2 for BelegeWG.
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbEingangLieferant.Checked || rbUmbuIntern.Checked) cmd.CommandText = sSQL;
                if (rbBelegeWG.Checked) cmd.CommandText = sSQL2;

                #region Select kawpsql

                // Parameters from an earlier run are cleared before any card parameters are added.
                cmd.Parameters.Clear();

                _da.SelectCommand = cmd;

                // Reset drops all tables of the previous run, including WG_gesamt and
                // StatischeFelder, so the tables added below can be created again.
                _ds.Reset();

                if (uDropDownBtnKarten.Enabled && sListKarten2.Count > 0)
                {
                    for (int i = 0; i < sListKarten2.Count; i++)
                    {
                        // The SQL uses unnamed ? markers, so these parameters are matched by the
                        // order in which they are added. There are fourteen per card, A to N, in
                        // the same order as the arku_a to arku_n conditions; the names only need
                        // to differ.
                        cmd.Parameters.Add(@"Karte_A" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_B" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_C" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_D" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_E" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_F" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_G" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_H" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_I" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_J" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_K" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_L" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_M" + i, PsqlDbType.Char).Value = sListKarten2[i];
                        cmd.Parameters.Add(@"Karte_N" + i, PsqlDbType.Char).Value = sListKarten2[i];
                    }
                }

                // The first fill always goes into the table kawpsql; for BelegeWG that holds the
                // per-WG position sums from sSQL2.
                _da.Fill(_ds, "kawpsql");

                if (rbBelegeWG.Checked)
                {
                    // The header query carries no card markers, so the parameters are cleared
                    // before it fills kawzsql.
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    _da.Fill(_ds, "kawzsql");
                }

                #endregion
                #region keine Daten

                // Only the first filled table is checked. The return still runs the finally block
                // below.
                if (_ds.Tables[0].Rows.Count == 0)
                {
                    formTELDANIA.help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.DataTable_01, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK);
                    return;
                }

                #endregion

                lblAusgabe.Text = "Berechne Daten...";
                Application.DoEvents();

                #region Datum

                // For these two modes, help.DatumParsen turns the text of wpdatum (and wzdatum for
                // headers) into a DateTime column named Datum, and the raw column is dropped.
                if (rbLieferantArtikel.Checked || rbBelegeWG.Checked)
                {
                    _ds.Tables["kawpsql"].Columns.Add("Datum", typeof(DateTime));
                    foreach (DataRow row in _ds.Tables["kawpsql"].Rows)
                    {
                        row["Datum"] = formTELDANIA.help.DatumParsen(row["wpdatum"].ToString());
                    }
                    _ds.Tables["kawpsql"].Columns.Remove("wpdatum");
                    if (rbBelegeWG.Checked)
                    {
                        _ds.Tables["kawzsql"].Columns.Add("Datum", typeof(DateTime));
                        foreach (DataRow row in _ds.Tables["kawzsql"].Rows)
                        {
                            row["Datum"] = formTELDANIA.help.DatumParsen(row["wzdatum"].ToString());
                        }
                        _ds.Tables["kawzsql"].Columns.Remove("wzdatum");
                    }
                }

                #endregion
                #region Lieferant (Artikel komprimiert)

                // Compression walks the rows in ORDER BY sequence and folds each following row
                // into the current one when supplier and article match, adding Einheiten and
                // Netto. Articles count as equal by number with master-data descriptions, and by
                // description text with historic ones. With Lager grouping, a change of Lager
                // stops merging.
                if (rbLieferantArtikel.Checked && ucbLieferantArtikelKomp.Checked)
                {
                    for (int i = 0; i < _ds.Tables["kawpsql"].Rows.Count; i++)
                    {
                        row2 = _ds.Tables["kawpsql"].Rows[i];
                        // Every row's date is cleared, including the last one before the break,
                        // since a merged row can span several dates.
                        row2["Datum"] = DBNull.Value;

                        if (i == _ds.Tables["kawpsql"].Rows.Count - 1) break;

                        row3 = _ds.Tables["kawpsql"].Rows[i + 1];

                        if (ucbLagerGrupp.Checked && Convert.ToInt32(row2["LagerNr"]) != Convert.ToInt32(row3["LagerNr"]))
                            continue;

                        if (Convert.ToInt32(row2["LieferantNr"]) == Convert.ToInt32(row3["LieferantNr"]) &&
                            ((rbArbezArtikelstamm.Checked && Convert.ToInt32(row2["ArtikelNr"]) == Convert.ToInt32(row3["ArtikelNr"])) ||
                            (rbArbezHist.Checked && row2["ArtikelBez"].ToString() == row3["ArtikelBez"].ToString())))
                        {
                            row2["Einheiten"] = Convert.ToDouble(row2["Einheiten"]) + Convert.ToDouble(row3["Einheiten"]);
                            row2["Netto"] = Convert.ToDouble(row2["Netto"]) + Convert.ToDouble(row3["Netto"]);
                            // AcceptChanges removes the deleted row from Rows, so the next row
                            // moves up to i + 1, and i-- makes the loop compare the same row
                            // again. For example, supplier 5 / article 7 rows with 2 units at 10.0
                            // and 3 units at 12.0 become one row with 5 units at 22.0.
                            row3.Delete();
                            _ds.Tables["kawpsql"].AcceptChanges();
                            i--;
                        }
                    }
                }

                #endregion
                #region Lager (intern umgebucht)

                // Transfer rows with the same article, source Lager and target Lager are folded
                // together the same way; they are adjacent because of the ORDER BY. The loop bound
                // is re-read on each pass, so deletions shorten it.
                if (rbUmbuIntern.Checked)
                {
                    int i = 0;
                    for (; i < _ds.Tables["kawpsql"].Rows.Count - 1; i++)
                    {
                        row2 = _ds.Tables["kawpsql"].Rows[i];
                        row3 = _ds.Tables["kawpsql"].Rows[i + 1];

                        if (Convert.ToInt32(row2["ArtikelNr"]) == Convert.ToInt32(row3["ArtikelNr"]) &&
                            Convert.ToInt32(row2["LagerUmbuInternVon"]) == Convert.ToInt32(row3["LagerUmbuInternVon"]) &&
                            Convert.ToInt32(row2["LagerUmbuInternAuf"]) == Convert.ToInt32(row3["LagerUmbuInternAuf"]))
                        {
                            row2["Einheiten"] = Convert.ToDouble(row2["Einheiten"]) + Convert.ToDouble(row3["Einheiten"]);
                            row2["Netto"] = Convert.ToDouble(row2["Netto"]) + Convert.ToDouble(row3["Netto"]);
                            row3.Delete();
                            _ds.Tables["kawpsql"].AcceptChanges();
                            i--;
                        }
                    }
                    // After merging, both Lager names are looked up and a unit price of Netto /
                    // Einheiten, rounded to three places, is set (e.g. 25.0 / 4 = 6.25). With
                    // Einheiten 0, the double division gives an infinite or NaN value rather than
                    // an exception. The conversion below may replace this price.
                    foreach (DataRow row in _ds.Tables["kawpsql"].Rows)
                    {
                        row["LagerUmbuInternVonBez"] = formTELDANIA.help.Lager_Bezeichnung(Convert.ToInt32(row["LagerUmbuInternVon"]));
                        row["LagerUmbuInternAufBez"] = formTELDANIA.help.Lager_Bezeichnung(Convert.ToInt32(row["LagerUmbuInternAuf"]));
                        row["Einzelpreis"] = Math.Round(Convert.ToDouble(row["Netto"]) / Convert.ToDouble(row["Einheiten"]), 3);
                    }
                }

                #endregion
                #region Einheiten umrechnen

                // Einheiten is turned into small units by GebGanzeOffeneUmrechnenInKlEinheiten and
                // back into a list by KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile. Both use
                // Inhalt, the two unit texts and EinhProGebinde. Element 0 becomes Gebinde and
                // element 3 replaces Einheiten.
                if (rbArtikelKomp.Checked || rbLieferantArtikel.Checked || rbUmbuIntern.Checked)
                {
                    double dKlEinheiten;
                    List<double> dList;

                    foreach (DataRow row in _ds.Tables["kawpsql"].Rows)
                    {
                        dKlEinheiten = formTELDANIA.help.GebGanzeOffeneUmrechnenInKlEinheiten(0, Convert.ToDouble(row["Einheiten"]), 0, row["EinheitInhalt"].ToString(), Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), Convert.ToInt32(row["EinhProGebinde"]));
                        dList = formTELDANIA.help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dKlEinheiten, row["EinheitInhalt"].ToString(), Convert.ToDouble(row["Inhalt"]), row["EinheitOffen"].ToString(), Convert.ToInt32(row["EinhProGebinde"]));

                        row["Gebinde"] = dList[0];
                        row["Einheiten"] = dList[3];
                        // Element 4 is the divisor for Einzelpreis. When it is zero, Einzelpreis
                        // stays as it was: 0 from the query, or the transfer price set above.
                        if (dList[4] != 0)
                            row["Einzelpreis"] = Math.Round(Convert.ToDouble(row["Netto"]) / dList[4], 3);
                    }
                }

                #endregion
                #region WG-Übersicht befüllen

                // For BelegeWG, a copy of the position table in WG order becomes WG_gesamt.
                // Adjacent rows of the same WG are folded into one by summing Netto, Steuer and
                // Brutto, so WG rows worth 10.0 and 5.0 net become one row of 15.0. Columns not
                // summed keep the values of the first row of each WG.
                if (rbBelegeWG.Checked)
                {
                    // Any earlier WG_gesamt is removed first, so the Add below does not fail on a
                    // duplicate table name.
                    if (_ds.Tables.IndexOf("WG_gesamt") > -1) _ds.Tables.Remove("WG_gesamt");
                    DataView view = _ds.Tables["kawpsql"].DefaultView;
                    // ToTable copies the rows in the view's WG order, which the adjacent-row merge
                    // needs. The kawpsql rows themselves keep their order.
                    view.Sort = "WG";
                    _ds.Tables.Add(view.ToTable("WG_gesamt"));

                    for (int i = 0; i < _ds.Tables["WG_gesamt"].Rows.Count - 1; i++)
                    {
                        row2 = _ds.Tables["WG_gesamt"].Rows[i];
                        row3 = _ds.Tables["WG_gesamt"].Rows[i + 1];

                        if (Convert.ToInt32(row3["WG"]) == Convert.ToInt32(row2["WG"]))
                        {
                            row2["Netto"] = Convert.ToDouble(row2["Netto"]) + Convert.ToDouble(row3["Netto"]);
                            row2["Steuer"] = Convert.ToDouble(row2["Steuer"]) + Convert.ToDouble(row3["Steuer"]);
                            row2["Brutto"] = Convert.ToDouble(row2["Brutto"]) + Convert.ToDouble(row3["Brutto"]);
                            row3.Delete();
                            _ds.Tables["WG_gesamt"].AcceptChanges();
                            i--;
                        }
                    }
                }

                #endregion

                // StatischeFelder is a one-row table with values the report shows once:
                // help.FaName as Lizenzname, the description text, the date range, and the two
                // filter texts built above.
                _ds.Tables.Add("StatischeFelder");
                _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
                _ds.Tables["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
                _ds.Tables["StatischeFelder"].Columns.Add("FilterWerte", typeof(string));
                _ds.Tables["StatischeFelder"].Rows.Add(new object[] { formTELDANIA.help.FaName, sProtokollArt, udtDatumVon.DateTime, udtDatumBis.DateTime, sFilterKriterien, sFilterWerte });
            }
            catch (PsqlException xSQL)
            {
                // Database errors show the Pervasive exception through help.log and end the method
                // before any output.
                formTELDANIA.help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.DataTable_01, xSQL, MessageBoxButtons.OK);
                return;
            }
            catch (Exception x)
            {
                formTELDANIA.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.DataTable_01, x, MessageBoxButtons.OK);
                return;
            }
            finally
            {
                // Refresh_Kassendatum(true) runs after the data stage however it ends, including
                // the no-data return and both catches, but not after the earlier validation
                // returns.
                Refresh_Kassendatum(true);
            }

            try
            {
                lblAusgabe.Text = "Bericht wird erstellt...";
                Application.DoEvents();
                // RegData registers every table of _ds. The template refers to them by name, as
                // the kawpsql.ArtikelBez group condition set above shows: kawpsql, kawzsql,
                // WG_gesamt and StatischeFelder.
                rpt.RegData(_ds);
                CloseSplashScreen2();
                rpt.Render(true);
                if (rbAusgabeBildschirm.Checked)
                {
                    try
                    {
                        // A failed localization load is ignored, so the viewer still opens.
                        StiConfig.LoadLocalization("Localization\\de.xml");
                    }
                    catch
                    {
                    }
                    rpt.Show(_form);
                }
                else
                {
                    // The printer dialog appears only when bAusgabe_A4 is true; otherwise Print
                    // runs without it.
                    rpt.PrinterSettings.ShowDialog = bAusgabe_A4;
                    rpt.Print();
                }
            }
            catch (Exception x)
            {
                // Errors while rendering, showing or printing are reported through help.log, and
                // the method ends.
                formTELDANIA.help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.DataTable_01, x, MessageBoxButtons.OK);
            }

        }

        #endregion
    }
}
