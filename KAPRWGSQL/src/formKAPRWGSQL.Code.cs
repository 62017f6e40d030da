/*
 * Builds the product-group revenue statistics from the register bookings and outputs them as
 * Stimulsoft reports to the screen, to a printer or as PDF. Ausgabe first validates the dates and
 * the text filters, then stores the parsed ranges and the chosen operators and branches in form
 * fields. It then runs a loop with one pass per report. Each pass loads or reuses a template,
 * removes the bands that are not needed, builds one SQL query by string concatenation and reshapes
 * the filled DataSet in memory: special-table columns, flat-rate splits, merging, padding, net
 * conversion, pivoting and period comparison rows. The result becomes the table zenlavio, next to
 * a one-row StatischeFelder table, before the report is registered. NaechsteAusgabe advances the
 * operator and branch indices and decides whether another pass follows.
 */
namespace KAPRWGSQL {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using Pervasive.Data.SqlClient;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;

    public partial class formKAPRWGSQL {
        
        // Ausgabe
        // *******
        private void Ausgabe() {
            // The button is disabled before any check runs. None of the early returns in this
            // method enables it again.
            btnAusgabe.Enabled = false;
            // sFileName starts empty because only the template branch below assigns it; the
            // day-total and weekday modes use Report1 instead. sSQL is reused later as a sort
            // expression for DataView.Sort, not only as query text.
            string sSQL, sFileName = string.Empty, sFilterKriterien, sFilterWerte, sProtokollArt;
            // True only for A3 output in monthly evaluation mode with e-mail. In that mode an A4
            // companion report, rptA4, is filled from the same DataSet as the A3 report, and that
            // A4 version is the one exported to PDF.
            bool bMonatsauswEmail_A3_An_Seite_1_Anhaengen = !bAusgabe_A4 
                                                            && help.Monatsauswertungen 
                                                            && help.MonatsauswertungenEmail;
            // Set only when day totals or weekday totals are requested in the A3 e-mail mode. The
            // A3 report rpt is then not registered, rendered, printed or shown, and rptA4 alone is
            // produced and exported.
            bool bAuswertungA3_An_Seite_1_Anhaengen = false;

            // Filterkriterienprüfung ********************
            // *******************************************
            if (!bAusgabe_A4 && (ucbTagessummen.Checked || ucbWochentag.Checked)) {
                // For a monthly e-mail evaluation in A3, only the A4 report is produced.
                // Interactive A3 output of day totals or weekday totals is rejected.
                if (bMonatsauswEmail_A3_An_Seite_1_Anhaengen) {
                    // Wird bei Monatsauswertung per E-Mail nur als A4-Report ausgegeben
                    bAuswertungA3_An_Seite_1_Anhaengen = true;
                } else {
                    // Both messages can appear in one call when both boxes are checked. ucbIK is
                    // then cleared and the method returns without building anything.
                    if (ucbTagessummen.Checked) help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Ausgabe Tagessummen nur in A4-Format möglich", MessageBoxButtons.OK);
                    if (ucbWochentag.Checked) help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Ausgabe Summe pro Wochentag nur in A4-Format möglich", MessageBoxButtons.OK);
                    ucbIK.Checked = false;
                    return;
                }
            }
            // The test compares full DateTime values, so the time part also counts, and equal
            // start and end dates pass. A missing date or a reversed range only moves the focus to
            // the start date and shows no message.
            if (    udtDatumVon.Value == null 
                || udtDatumBis.Value == null 
                || udtDatumVon.DateTime > udtDatumBis.DateTime) {

                udtDatumVon.Focus();
                return;
            } else {
                // Users below the exempt levels may only evaluate back to the set number of days
                // before the register date. The start date is moved forward, and the end date is
                // moved with it if needed.
                if (    iAuswFrueherNurChefTage > 0 
                    &&  udtDatumVon.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1) 
                    &&  iPasswortEbeneAktiv > 1 
                    && !sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString())
                   ) { 
                    // Example: with iAuswFrueherNurChefTage = 30, any start date more than 30 days
                    // before dtKassendatum becomes dtKassendatum minus 30 days. The limit applies
                    // only to levels above 1 whose number does not occur as text inside
                    // sAuswFrueherNurChefAusnahmen, because Contains tests for a substring.
                    udtDatumVon.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1);
                    // The end date is compared by Date against the new start, so an end that now
                    // lies before the start is pulled up to it and the range stays valid for the
                    // checks below.
                    if (udtDatumBis.DateTime.Date < udtDatumVon.DateTime) udtDatumBis.DateTime = udtDatumVon.DateTime;
                }
                // The second period is checked only when the comparison box is ticked. Otherwise
                // udtDatumVon2 and udtDatumBis2 are not read below, and StatischeFelder repeats
                // period 1 in the comparison fields.
                if (ucbVglPeriode.Checked) {
                    if (    udtDatumVon2.Value == null 
                        ||  udtDatumBis2.Value == null 
                        ||  udtDatumVon2.DateTime > udtDatumBis2.DateTime) {

                        // Same silent handling as for period 1: the focus moves to the second
                        // start date and nothing is output.
                        udtDatumVon2.Focus();
                        return;
                    }
                    // The two ranges overlap unless one of them ends before the other begins.
                    // Touching ranges also count as overlapping.
                    if (    !(udtDatumBis2.DateTime < udtDatumVon.DateTime) 
                        && !(udtDatumVon2.DateTime > udtDatumBis.DateTime)) {
                        // Example: period 2 starting on the last day of period 1 is rejected,
                        // because neither strict comparison holds. The periods must be disjoint
                        // because the SQL later tags a row as period 1 purely by its date.
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)33, "Perioden überschneiden sich", MessageBoxButtons.OK);
                        udtDatumVon2.Focus();
                        return;
                    }
                    if (    iAuswFrueherNurChefTage > 0 
                        &&  udtDatumVon2.DateTime.Date < dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1) 
                        &&  iPasswortEbeneAktiv > 1 
                        && !sAuswFrueherNurChefAusnahmen.Contains(iPasswortEbeneAktiv.ToString())
                       ) { 

                        // The same lookback limit is applied to the comparison period. Its start
                        // is moved, and its end follows when needed.
                        udtDatumVon2.DateTime = dtKassendatum.AddDays(iAuswFrueherNurChefTage * -1);
                        if (udtDatumBis2.DateTime.Date < udtDatumVon2.DateTime) udtDatumBis2.DateTime = udtDatumVon2.DateTime;
                    }
                }
                // Filter Artikel
                if (tbArtikel.Enabled && tbArtikel.Text.Trim() != string.Empty) {
                    // The trimmed text is written back because later steps test tbArtikel.Text
                    // against empty and copy it into the filter values shown in the report.
                    tbArtikel.Text = tbArtikel.Text.Trim();
                    // Arrays from an earlier call are reset here. They are reassigned further down
                    // when the text matches the list pattern.
                    if (sArrayArtikel != null) Array.Clear(sArrayArtikel, 0, sArrayArtikel.GetLength(0));
                    if (iArrayArtikel != null) Array.Clear(iArrayArtikel, 0, iArrayArtikel.GetLength(0));
                    // Accepts lists such as "5, 10-20". A range must strictly ascend, because
                    // equal bounds are rejected below. A single value is stored with -1 as its
                    // upper bound.
                    if (Regex.IsMatch(tbArtikel.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$")) {
                        // Spaces are removed first so each comma part is a bare number or a
                        // from-to pair. Example: "5, 10-20" becomes "5,10-20" and is split into
                        // "5" and "10-20".
                        sArtikel = tbArtikel.Text.Replace(" ", string.Empty);
                        sArrayArtikel = sArtikel.Split(',');
                        // Column 0 holds the lower or single value, and column 1 holds the upper
                        // bound or -1. Products groups and main groups use the same two-column
                        // layout, and the WHERE clause reads it back.
                        iArrayArtikel = new int[sArrayArtikel.GetLength(0), 2];
                        for (int iTmp = 0; iTmp < sArrayArtikel.GetLength(0); iTmp++) {
                            if (sArrayArtikel[iTmp].Contains("-")) {
                                // A range is cut at its hyphen: the text before it is the lower
                                // bound and the text after it the upper bound. Example: 10-20
                                // gives 10 and 20.
                                iArrayArtikel[iTmp, 0] = int.Parse(sArrayArtikel[iTmp].Substring(0, sArrayArtikel[iTmp].IndexOf("-")));
                                iArrayArtikel[iTmp, 1] = int.Parse(sArrayArtikel[iTmp].Substring(sArrayArtikel[iTmp].IndexOf("-") + 1));
                            } else {
                                // A single value gets -1 as its upper bound. The SQL builder reads
                                // this as an equality test instead of BETWEEN.
                                iArrayArtikel[iTmp, 0] = int.Parse(sArrayArtikel[iTmp]);
                                iArrayArtikel[iTmp, 1] = -1;
                            }
                        }
                        // Validation runs after all entries are parsed, and the first entry that
                        // fails stops the whole output. Example: 20-10 and 15-15 are rejected, and
                        // 10-20 passes.
                        for (int iTmp = 0; iTmp < iArrayArtikel.GetLength(0); iTmp++) {
                            if (iArrayArtikel[iTmp, 1] > -1 && !(iArrayArtikel[iTmp, 1] > iArrayArtikel[iTmp, 0])) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                            // The upper bound is checked as well; -1 always passes.
                            if (iArrayArtikel[iTmp, 0] > 99999 || iArrayArtikel[iTmp, 1] > 99999) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Max. Wert Artikel = 99999", MessageBoxButtons.OK);
                                tbArtikel.Focus();
                                return;
                            }
                        }
                    } else {
                        // Text that does not match the list pattern shows the shared message
                        // sMessageFormat, and the focus stays on the article field.
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, sMessageFormat, MessageBoxButtons.OK);
                        tbArtikel.Focus();
                        return;
                    }
                } else {
                    // Clearing a disabled or blank field matters because the SQL builder later
                    // looks only at tbArtikel.Text, not at Enabled. A disabled field that still
                    // held text would otherwise add an article clause.
                    tbArtikel.Text = string.Empty;
                }

                // Filter Artikel-Kennzeichen
                if (tbArtikelKZ.Enabled && tbArtikelKZ.Text.Trim() != string.Empty) {
                    // The trimmed text is written back for the same reason as in the article
                    // field: the later filter clause and the filter values read the text box.
                    tbArtikelKZ.Text = tbArtikelKZ.Text.Trim();
                    if (sArrayArtikelKZ != null) Array.Clear(sArrayArtikelKZ, 0, sArrayArtikelKZ.GetLength(0));
                    if (sArrayArtikelKZ2 != null) Array.Clear(sArrayArtikelKZ2, 0, sArrayArtikelKZ2.GetLength(0));
                    // Flag codes allow digits, capital letters and umlauts, commas and one hyphen
                    // per entry. The loop below rejects a second hyphen within one comma section.
                    if (Regex.IsMatch(tbArtikelKZ.Text, @"^[0-9A-ZÄ-Ü-, ]+$")) {
                        // Spaces are dropped before the hyphen scan and the split, so "A1 - B2"
                        // and "A1-B2" are treated alike.
                        sArtikelKZ = tbArtikelKZ.Text.Replace(" ", string.Empty);
                        if(Check_string_field_is_incorrect(sArtikelKZ)) {   // SQL Injection
                            tbArtikelKZ.Focus();
                            return ;
                        }
                        // bBindestrich records whether the current comma section already had a
                        // hyphen, and a comma resets it. Example: A-B,C-D passes, and A-B-C is
                        // rejected with the format message.
                        bBindestrich = false;
                        foreach (char c in sArtikelKZ) {
                            if (bBindestrich && c == '-') {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, sMessageFormat, MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                            if (c == '-') bBindestrich = true;
                            if (c == ',') bBindestrich = false;
                        }
                        // Each comma part becomes one row of the string pair array: the lower or
                        // single code in column 0, and the upper code or an empty string in column
                        // 1.
                        sArrayArtikelKZ = sArtikelKZ.Split(',');
                        sArrayArtikelKZ2 = new string[sArrayArtikelKZ.GetLength(0), 2];
                        for (int iTmp = 0; iTmp < sArrayArtikelKZ.GetLength(0); iTmp++) {
                            if (sArrayArtikelKZ[iTmp].Contains("-")) {
                                // A part like -A leaves the lower code empty. A trailing hyphen,
                                // as in A-, leaves the upper code empty, and the entry is then
                                // handled as the single code A.
                                sArrayArtikelKZ2[iTmp, 0] = sArrayArtikelKZ[iTmp].Substring(0, sArrayArtikelKZ[iTmp].IndexOf("-"));
                                sArrayArtikelKZ2[iTmp, 1] = sArrayArtikelKZ[iTmp].Substring(sArrayArtikelKZ[iTmp].IndexOf("-") + 1);
                            } else {
                                sArrayArtikelKZ2[iTmp, 0] = sArrayArtikelKZ[iTmp];
                                sArrayArtikelKZ2[iTmp, 1] = string.Empty;
                            }
                            // Both codes are limited to four characters. The check runs per entry
                            // while splitting, so later entries are not parsed once one entry
                            // fails.
                            if (sArrayArtikelKZ2[iTmp, 0].Length > 4 || sArrayArtikelKZ2[iTmp, 1].Length > 4) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Artikel-Kennzeichen darf max. vierstellig sein", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                        }
                        for (int iTmp = 0; iTmp < sArrayArtikelKZ2.GetLength(0); iTmp++) {
                            // Ranges are compared as strings, so "10" < "9".
                            if (sArrayArtikelKZ2[iTmp, 1] != string.Empty && string.Compare(sArrayArtikelKZ2[iTmp, 0], sArrayArtikelKZ2[iTmp, 1]) > -1) {
                                // Equal bounds such as AB-AB are rejected as well, because Compare
                                // returns 0 for them, which is greater than -1.
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbArtikelKZ.Focus();
                                return;
                            }
                        }
                    } else {
                        // A character outside the allowed set shows the shared format message.
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, sMessageFormat, MessageBoxButtons.OK);
                        tbArtikelKZ.Focus();
                        return;
                    }
                } else {
                    // The field is cleared for the same reason as the article field, so no flag
                    // clause is added later.
                    tbArtikelKZ.Text = string.Empty;
                }

                // Filter Warenhauptgruppe
                if (tbWgHaupt.Enabled && tbWgHaupt.Text.Trim() != string.Empty) {
                    tbWgHaupt.Text = tbWgHaupt.Text.Trim();
                    if (sArrayWgHaupt != null) Array.Clear(sArrayWgHaupt, 0, sArrayWgHaupt.GetLength(0));
                    if (iArrayWgHaupt != null) Array.Clear(iArrayWgHaupt, 0, iArrayWgHaupt.GetLength(0));
                    // Main groups use the same list syntax as articles and are parsed into the
                    // same from/to layout, with -1 for single values.
                    if (Regex.IsMatch(tbWgHaupt.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$")) {
                        sWgHaupt = tbWgHaupt.Text.Replace(" ", string.Empty);
                        sArrayWgHaupt = sWgHaupt.Split(',');
                        iArrayWgHaupt = new int[sArrayWgHaupt.GetLength(0), 2];
                        for (int iTmp = 0; iTmp < sArrayWgHaupt.GetLength(0); iTmp++) {
                            if (sArrayWgHaupt[iTmp].Contains("-")) {
                                iArrayWgHaupt[iTmp, 0] = int.Parse(sArrayWgHaupt[iTmp].Substring(0, sArrayWgHaupt[iTmp].IndexOf("-")));
                                iArrayWgHaupt[iTmp, 1] = int.Parse(sArrayWgHaupt[iTmp].Substring(sArrayWgHaupt[iTmp].IndexOf("-") + 1));
                            } else {
                                iArrayWgHaupt[iTmp, 0] = int.Parse(sArrayWgHaupt[iTmp]);
                                iArrayWgHaupt[iTmp, 1] = -1;
                            }
                        }
                        for (int iTmp = 0; iTmp < iArrayWgHaupt.GetLength(0); iTmp++) {
                            // The range checks mirror the article filter, but main group numbers
                            // are capped at 99, and the messages use enumTabellen value 33 instead
                            // of 34.
                            if (iArrayWgHaupt[iTmp, 1] > -1 && !(iArrayWgHaupt[iTmp, 1] > iArrayWgHaupt[iTmp, 0])) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)33, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbWgHaupt.Focus();
                                return;
                            }
                            if (iArrayWgHaupt[iTmp, 0] > 99 || iArrayWgHaupt[iTmp, 1] > 99) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)33, "Max. Wert Warenhauptgruppe = 99", MessageBoxButtons.OK);
                                tbWgHaupt.Focus();
                                return;
                            }
                        }
                    } else {
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)33, sMessageFormat, MessageBoxButtons.OK);
                        tbWgHaupt.Focus();
                        return;
                    }

                    // Alle Warengruppen, die zur Warenhauptgruppe gehören, auslesen
                    if (iListWgHaupt == null)
                        iListWgHaupt = new List<int>();
                    else iListWgHaupt.Clear();
                    // Collects all groups of the given main groups. If a main group has no groups,
                    // the output is cancelled.
                    for (int iTmp = 0; iTmp < iArrayWgHaupt.GetLength(0); iTmp++) {
                        // One query runs per entry, and the product group numbers of all entries
                        // are collected into iListWgHaupt. The WHERE clause later turns that list
                        // into WG = n OR terms. Example: the entry 3-5 adds every group whose main
                        // group is 3, 4 or 5.
                        try {
                            // A single value uses = and a range uses BETWEEN, following the -1
                            // convention of the parsed array.
                            sSQL = "SELECT wgnr FROM " + help.DB_NameEX_AR + "kawgsql WHERE wghauptgruppe ";
                            if (iArrayWgHaupt[iTmp, 1] == -1) {
                                sSQL += "= " + iArrayWgHaupt[iTmp, 0];
                            } else {
                                sSQL += "BETWEEN " + iArrayWgHaupt[iTmp, 0] + " AND " + iArrayWgHaupt[iTmp, 1];
                            }
                            cmd.CommandText = sSQL;
                            // Parameters are cleared because cmd is one shared command object that
                            // every query of this method reuses.
                            cmd.Parameters.Clear();
                            _dr = cmd.ExecuteReader();
                            while (_dr.Read()) {
                                iListWgHaupt.Add(Convert.ToInt32(_dr.GetValue(0)));
                            }
                            _dr.Close();
                            // The count is cumulative across entries, so this check fires only
                            // while no earlier entry has found a group. A later entry with no
                            // groups passes once at least one group is known.
                            if (iListWgHaupt.Count == 0) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)33, "Keine Warengruppen mit dieser Hauptgruppe", MessageBoxButtons.OK);
                                tbWgHaupt.Focus();
                                return;
                            }
                        } catch (PsqlException exc) {
                            // A database error ends the output after the PSQL-specific message.
                            // Any other error goes to the generic handler below.
                            help.log.Show_MessageBox_PSQLException((kalog.clsKalog.enumTabellen)33, exc, MessageBoxButtons.OK);
                            return;
                        } catch (Exception exc) {
                            help.log.Show_MessageBox_Exception((kalog.clsKalog.enumTabellen)33, exc, MessageBoxButtons.OK);
                            return;
                        }
                    }
                } else {
                    // The field is cleared so the main group clause and its filter value are
                    // skipped later.
                    tbWgHaupt.Text = string.Empty;
                }

                // Filter Warengruppe
                if (tbWG.Enabled && tbWG.Text.Trim() != string.Empty) {
                    tbWG.Text = tbWG.Text.Trim();
                    if (sArrayWG != null) Array.Clear(sArrayWG, 0, sArrayWG.GetLength(0));
                    if (iArrayWG != null) Array.Clear(iArrayWG, 0, iArrayWG.GetLength(0));
                    // Product groups use the article syntax. Their upper limit comes from
                    // help.MaxWG instead of a fixed number.
                    if (Regex.IsMatch(tbWG.Text, @"^\s*\d+\s*(\-\s*\d+\s*)?(\,\s*\d+\s*(\-\s*\d+\s*)?)*$")) {
                        sWG = tbWG.Text.Replace(" ", string.Empty);
                        sArrayWG = sWG.Split(',');
                        iArrayWG = new int[sArrayWG.GetLength(0), 2];
                        for (int iTmp = 0; iTmp < sArrayWG.GetLength(0); iTmp++) {
                            if (sArrayWG[iTmp].Contains("-")) {
                                iArrayWG[iTmp, 0] = int.Parse(sArrayWG[iTmp].Substring(0, sArrayWG[iTmp].IndexOf("-")));
                                iArrayWG[iTmp, 1] = int.Parse(sArrayWG[iTmp].Substring(sArrayWG[iTmp].IndexOf("-") + 1));
                            } else {
                                iArrayWG[iTmp, 0] = int.Parse(sArrayWG[iTmp]);
                                iArrayWG[iTmp, 1] = -1;
                            }
                        }
                        for (int iTmp = 0; iTmp < iArrayWG.GetLength(0); iTmp++) {
                            if (iArrayWG[iTmp, 1] > -1 && !(iArrayWG[iTmp, 1] > iArrayWG[iTmp, 0])) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Bei Bereichsangaben muss der Bis-Wert größer sein als der Von-Wert", MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                            // help.MaxWG is both the ceiling and part of the message text.
                            if (iArrayWG[iTmp, 0] > help.MaxWG || iArrayWG[iTmp, 1] > help.MaxWG) {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Max. Wert Warengruppe = " + help.MaxWG, MessageBoxButtons.OK);
                                tbWG.Focus();
                                return;
                            }
                        }
                    } else {
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, sMessageFormat, MessageBoxButtons.OK);
                        tbWG.Focus();
                        return;
                    }
                } else {
                    tbWG.Text = string.Empty;
                }

                // At least one operator must be checked. Item 0 of the list is skipped in this
                // test and in every later walk over ulvBed in this method.
                bBediener = false;
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvBed.Items) {
                    if (ulvItem.Index == 0)
                        continue;
                    if (ulvItem.CheckState == CheckState.Checked) {
                        bBediener = true;
                        break;
                    }
                }
                if (!bBediener) {
                    help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Es muss mind. ein Bediener ausgewählt sein", MessageBoxButtons.OK);
                    // Opening the operator drop-down lets the missing selection be made directly.
                    uDropDownBtnBed.DropDown();
                    return;
                }
                // The branch check runs only while the per-branch box is enabled. A disabled box
                // means no branch selection is required.
                if (ucbProBetrieb.Enabled) {
                    bBetriebe = false;
                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvBetriebe.Items) {
                        if (ulvItem.Index == 0)
                            continue;
                        if (ulvItem.CheckState == CheckState.Checked) {
                            bBetriebe = true;
                            break;
                        }
                    }
                    if (!bBetriebe) {
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Es muss mind. ein Betrieb ausgewählt sein", MessageBoxButtons.OK);
                        uDropDownBtnBetriebe.DropDown();
                        return;
                    }
                }

                // Drucker holen
                // ************
                PrinterSettings oPrinterSettings;
                // Monthly evaluation with a fixed printer takes its PrinterSettings from the
                // helper. Otherwise a new PrinterSettings object is used, pointed at sDrucker when
                // a printer was chosen in an earlier print dialog.
                if (help.Monatsauswertungen && help.MonatsauswertungenDrucker) {
                    oPrinterSettings = help.MonatsauswertungenPrinterSettings;
                } else {
                    oPrinterSettings = new PrinterSettings();
                    // An empty sDrucker leaves the printer that a new PrinterSettings object
                    // starts with.
                    if (!string.IsNullOrEmpty(sDrucker)) oPrinterSettings.PrinterName = sDrucker;
                }

                // Fassung zu EK-Preis?
                bFassungEK_Preis = help.Sonderpreis_Fassung.ToUpper() == "E";
                // These flags take the UI state once before the loop, so the passes and
                // NaechsteAusgabe all read the same values.
                bProBedienerEigeneSeite = rbProBedienerEigeneSeite.Checked;
                // The operator filter depends on the exact caption of the drop-down button: any
                // caption other than "Bediener: Alle" counts as a filter. The branch filter also
                // requires the per-branch box to be enabled.
                bBedienerFilter = uDropDownBtnBed.Text != "Bediener: Alle";
                bAusgabeProBetrieb = ucbProBetrieb.Checked;
                bBetriebFilter = ucbProBetrieb.Enabled && uDropDownBtnBetriebe.Text != "Betriebe: Alle";

                // Wochendays Filter mit den ausgewählten Datums-Daten
                if (ucbWochentag.Checked) {
                    // The trim set holds only '0', so TrimStart removes the leading zeros from the
                    // yyMMdd keys.
                    char[] cArrTrimDay = { '0' };
                    // There are seven lists, indexed by DayOfWeek as an int from 0 for Sunday to 6
                    // for Saturday. They are kept between calls and emptied here, so no dates from
                    // an earlier run remain.
                    if (sListWochentagArray == null) sListWochentagArray = new List<string>[7];
                    for (int i = 0; i < sListWochentagArray.GetLength(0); i++) {
                        if (sListWochentagArray[i] == null) sListWochentagArray[i] = new List<string>();
                        else sListWochentagArray[i].Clear();
                    }
                    // Every calendar day of period 1 is added to the list of its weekday. Example:
                    // ten days starting on a Monday put two dates into the Monday, Tuesday and
                    // Wednesday lists and one into each of the others.
                    for (DateTime dtTmp = udtDatumVon.DateTime; dtTmp <= udtDatumBis.DateTime; dtTmp = dtTmp.AddDays(1)) {
                        // Date keys are yyMMdd as a number, so leading zeros are trimmed so the
                        // SQL IN list holds valid integer literals.
                        sListWochentagArray[Convert.ToInt32(dtTmp.DayOfWeek)].Add(dtTmp.ToString("yyMMdd").TrimStart(cArrTrimDay));
                    }
                }

                // Report laden
                // ************
                rptA4 = null;
                // Day totals and weekday totals reuse the Report1 object instead of loading a
                // file, so the template existence check does not apply to them.
                if (ucbTagessummen.Checked || ucbWochentag.Checked) {
                    if (bMonatsauswEmail_A3_An_Seite_1_Anhaengen) {
                        rptA4 = Report1;
                    } else {
                        rpt = Report1;
                    }
                } else {
                    // The template name is built from the paper format and the layout. Example: A3
                    // output without the one-page operator layout gives sReportPath +
                    // DBO_AuswWarengruppenstatistik.drabelio.
                    sFileName = sReportPath;
                    if (bAusgabe_A4) sFileName += "DA4_Ausw"; else sFileName += "DBO_Ausw";
                    if (rbProBedienerEineSeite.Checked) sFileName += "WarengruppenstatistikProBediener.drabelio";
                    else sFileName += "Warengruppenstatistik.drabelio";
                    // Existence is checked with backslashes turned into the platform separator. A
                    // missing template ends the output, and the message shows the path.
                    if (!File.Exists(sFileName.Replace('\\', Path.DirectorySeparatorChar))) {
                        help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Datei nicht vorhanden: " + sFileName, MessageBoxButtons.OK);
                        return;
                    }
                    if (bMonatsauswEmail_A3_An_Seite_1_Anhaengen) {
                        // Derives the A4 template from the same name by replacing the
                        // four-character prefix with DA4_.
                        sFileNameA4 = sFileName.Substring(0, sFileName.LastIndexOf("\\") + 1) + "DA4_" + sFileName.Substring(sFileName.LastIndexOf("\\") + 5);
                        // In the A3 e-mail mode the A4 template must exist too, because every pass
                        // loads rptA4 from it.
                        if (!File.Exists(sFileNameA4.Replace('\\', Path.DirectorySeparatorChar))) {
                            help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Datei nicht vorhanden: " + sFileNameA4, MessageBoxButtons.OK);
                            return;
                        }
                    }
                }

                // Wenn "Pro Bediener" oder Bedienerfilter, Bediener zwischenspeichern
                if (bProBedienerEigeneSeite || bBedienerFilter) {
                    // Operator numbers and names are stored in parallel lists: index i of
                    // sListBedNr and of sListBedName belong to the same operator. iIndexBediener
                    // walks these lists one pass at a time.
                    if (sListBedNr == null) sListBedNr = new List<string>();
                    else sListBedNr.Clear();
                    if (sListBedName == null) sListBedName = new List<string>();
                    else sListBedName.Clear();
                    // The run starts with the first selected operator. NaechsteAusgabe increments
                    // this index.
                    iIndexBediener = 0;
                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvBed.Items) {
                        if (ulvItem.Index == 0)
                            continue;
                        if (ulvItem.CheckState == CheckState.Checked) {
                            sListBedNr.Add(ulvItem.Key);
                            // The stored name is the text after the first " - ". Example: "12 -
                            // Name" gives "Name". Without that separator IndexOf returns -1, and
                            // only the first two characters are removed.
                            sListBedName.Add(ulvItem.Text.Remove(0, ulvItem.Text.IndexOf(" - ") + 3));
                        }
                    }
                }

                // Wenn "Pro Betrieb" oder Betriebsfilter, Betriebe zwischenspeichern
                if (bAusgabeProBetrieb || bBetriebFilter) {
                    // Branch numbers and names form parallel lists like the operator lists.
                    // iListWS later receives the workstation numbers of the current branch or of
                    // the branch set.
                    if (iListBetriebe == null) iListBetriebe = new List<int>();
                    else iListBetriebe.Clear();
                    if (sListBetriebe == null) sListBetriebe = new List<string>();
                    else sListBetriebe.Clear();
                    if (iListWS == null) iListWS = new List<int>();
                    else iListWS.Clear();
                    // sListBedNr must exist even without an operator filter, because
                    // NaechsteAusgabe reads its Count when it moves to the final all-branches
                    // pass.
                    if (sListBedNr == null) sListBedNr = new List<string>();
                    iIndexBetrieb = 0;
                    foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvBetriebe.Items) {
                        if (ulvItem.Index == 0)
                            continue;
                        if (ulvItem.CheckState == CheckState.Checked) {
                            // Item keys are parsed as integers here, so a key that is not numeric
                            // throws. The number is used as an integer in the workstation query.
                            iListBetriebe.Add(Convert.ToInt32(ulvItem.Key));
                            sListBetriebe.Add(ulvItem.Text.Remove(0, ulvItem.Text.IndexOf(" - ") + 3));
                        }
                    }
                }

                // One pass per report: a single one normally, or per operator or branch plus the
                // final summary pass.
                while (true) {
                    // The filter caption and value texts are rebuilt from scratch in every pass.
                    sFilterKriterien = string.Empty;
                    sFilterWerte = string.Empty;

                    // Report-Datei einlesen (bei Tagessummen bzw. Summen pro Wochentag ist der Report bereits zugewiesen)
                    if (!ucbTagessummen.Checked && !ucbWochentag.Checked) {
                        // A fresh StiReport is loaded in each pass because the band removals below
                        // change the loaded report in place. The next pass needs the full template
                        // again.
                        rpt = new StiReport();
                        // When only the A4 report is attached, the A3 template is not loaded.
                        if (!bAuswertungA3_An_Seite_1_Anhaengen) rpt.Load(sFileName);
                        if (bMonatsauswEmail_A3_An_Seite_1_Anhaengen) {
                            rptA4 = new StiReport();
                            rptA4.Load(sFileNameA4);
                        }
                    }

                    // Both values stay 0 unless the comparison step runs later in this pass. They
                    // feed AbweichungBetrag and AbweichungBetragProzent.
                    double dblPeriodenDiff = 0;
                    double dblPeriodenDiffProzent = 0;

                    lblAusgabe.Text = "Lese Daten...";
                    // DoEvents lets the label repaint while the long work below holds the UI
                    // thread.
                    Application.DoEvents();

                    // Border überflüssiger Datenfelder ausbleiden
                    // *******************************************
                    // Periodenvergleich
                    if (ucbVglPeriode.Checked) {
                        // With a comparison period, the alternating row styles of DataBand1 are
                        // cleared. Each template change has its own try with an empty catch, so a
                        // component missing from a template is skipped and the remaining changes
                        // still run.
                        try {
                            ((StiDataBand)rpt.Pages[0].Components["DataBand1"]).EvenStyle = string.Empty;
                        } catch {
                        }
                        // Even and odd styles are cleared separately, so a failure on one does not
                        // keep the other.
                        try {
                            ((StiDataBand)rpt.Pages[0].Components["DataBand1"]).OddStyle = string.Empty;
                        } catch {
                        }
                    // Kein Periodenvergleich
                    } else {
                        // Tagessummen, Summen pro Wochentag
                        if (!ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) {
                            // Without a comparison period the period bands are removed, but only
                            // in the full overview. The day-total, weekday and one-page operator
                            // layouts keep their bands.
                            try {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["ChildBandHauptgruppePeriode"]);
                            } catch {
                            }
                            try {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfPeriode"]);
                            } catch {
                            }
                            try {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenfussPeriode"]);
                            } catch {
                            }
                            try {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtsfussPeriode"]);
                            } catch {
                            }
                        }
                    }
                    // Nicht Hauptgruppen-Untertotale
                    if (!ucbWgHauptGrupp.Checked && !rbProBedienerEineSeite.Checked) {
                        // The main group header and footer are removed when no main group
                        // subtotals are requested, except in the one-page operator layout.
                        try {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenkopfHauptgruppe"]);
                        } catch {
                        }
                        try {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["ChildBandHauptgruppePeriode"]);
                        } catch {
                        }
                        try {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["GruppenfussHauptgruppe"]);
                        } catch {
                        }
                    }
                    // Nicht Pro Bediener
                    if (!ucbProBediener.Checked) {
                        // The operator title band stays only when the per-operator box is checked.
                        // This uses ucbProBediener, not the page layout buttons.
                        try {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtskopfBediener"]);
                        } catch {
                        }
                    }
                    // Nicht Pro Betrieb
                    if (!ucbProBetrieb.Checked) {
                        // The branch title band follows the per-branch box in the same way.
                        try {
                            rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtskopfBetrieb"]);
                        } catch {
                        }
                    }
                    // Diagramm nicht drucken?
                    if (bAusgabe_A4) {
                        if (ucbDiagramm.Checked) {
                            try {
                                if (ucbNetto.Checked)
                                    ((StiChart)((StiReportSummaryBand)rpt.Pages[0].Components["BerichtsfussDiagramm"]).Components["Diagramm1"]).Title.Text = "Aufteilung Netto-Umsatz";
                                else
                                    ((StiChart)((StiReportSummaryBand)rpt.Pages[0].Components["BerichtsfussDiagramm"]).Components["Diagramm1"]).Title.Text = "Aufteilung Brutto-Umsatz";
                            } catch {
                            }
                        } else {
                            try {
                                rpt.Pages[0].Components.Remove(rpt.Pages[0].Components["BerichtsfussDiagramm"]);
                            } catch {
                            }
                        }
                    }

                    // Wenn zusätzlich ein A4-Format ausgegeben wird
                    if (bMonatsauswEmail_A3_An_Seite_1_Anhaengen) {
                        // Periodenvergleich
                        if (ucbVglPeriode.Checked) {
                            // The A4 companion gets largely the same band pruning as rpt, since
                            // both reports are filled from one DataSet.
                            try {
                                ((StiDataBand)rptA4.Pages[0].Components["DataBand1"]).EvenStyle = string.Empty;
                            } catch {
                            }
                            try {
                                ((StiDataBand)rptA4.Pages[0].Components["DataBand1"]).OddStyle = string.Empty;
                            } catch {
                            }
                        // Kein Periodenvergleich
                        } else {
                            // Tagessummen, Summen pro Wochentag
                            if (!ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) {
                                try {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["ChildBandHauptgruppePeriode"]);
                                } catch {
                                }
                                try {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenkopfPeriode"]);
                                } catch {
                                }
                                try {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenfussPeriode"]);
                                } catch {
                                }
                                try {
                                    rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtsfussPeriode"]);
                                } catch {
                                }
                            }
                        }
                        // Nicht Hauptgruppen-Untertotale
                        if (!ucbWgHauptGrupp.Checked && !rbProBedienerEineSeite.Checked) {
                            try {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenkopfHauptgruppe"]);
                            } catch {
                            }
                            try {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["GruppenfussHauptgruppe"]);
                            } catch {
                            }
                        }
                        // Nicht Pro Bediener
                        if (!ucbProBediener.Checked) {
                            try {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtskopfBediener"]);
                            } catch {
                            }
                        }
                        // Nicht Pro Betrieb
                        if (!ucbProBetrieb.Checked) {
                            try {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtskopfBetrieb"]);
                            } catch {
                            }
                        }
                        // Here the diagram step does not depend on bAusgabe_A4, because rptA4 is
                        // the A4 report in every case.
                        if (ucbDiagramm.Checked) {
                            try {
                                if (ucbNetto.Checked)
                                    ((StiChart)((StiReportSummaryBand)rptA4.Pages[0].Components["BerichtsfussDiagramm"]).Components["Diagramm1"]).Title.Text = "Aufteilung Netto-Umsatz";
                                else
                                    ((StiChart)((StiReportSummaryBand)rptA4.Pages[0].Components["BerichtsfussDiagramm"]).Components["Diagramm1"]).Title.Text = "Aufteilung Brutto-Umsatz";
                            } catch {
                            }
                        } else {
                            try {
                                rptA4.Pages[0].Components.Remove(rptA4.Pages[0].Components["BerichtsfussDiagramm"]);
                            } catch {
                            }
                        }
                    }

                    // The flat-rate data is reloaded in every pass: the list is emptied and the
                    // table's rows are cleared before Fill adds the current rows.
                    iListPauschalartikel.Clear();
                    tblPauschal.Clear();

                    // Pauschal-Artikel holen
                    // ************************
                    if (iListMwStKZ_WG == null) iListMwStKZ_WG = new List<int>();
                    else iListMwStKZ_WG.Clear();
                    if (iListMwStKZ == null) iListMwStKZ = new List<int>();
                    else iListMwStKZ.Clear();
                    // The outer try exists only for its finally block, which also runs after an
                    // inner catch has reported an error and returned.
                    try {
                        try {
                            // Each row links a flat-rate article to one target group with its
                            // percentage. The query returns WG_MwSt_Prozent as 0, and it is filled
                            // in below from the tax code of that group.
                            sSQL = "SELECT arxnr AS ArtikelNr, arxpauwgnr AS WG, arxpauprozent AS PauschalProzent, ISNULL(wgmwkz, 0) AS WG_MwSt_KZ, CAST(0 AS DOUBLE) AS WG_MwSt_Prozent " +
                                  "FROM " + help.DB_NameEX_AR + "kaarxsql LEFT JOIN " + help.DB_NameEX_AR + "kawgsql ON arxpauwgnr = wgnr WHERE arxpauprozent > 0 " +
                                  "ORDER BY arxnr, arxpauwgnr";
                            // The shared command gets this query text. _da is pointed at it so
                            // Fill runs this query.
                            cmd.CommandText = sSQL;
                            cmd.Parameters.Clear();
                            _da.SelectCommand = cmd;
                            _da.Fill(tblPauschal);
                            foreach (DataRow row in tblPauschal.Rows) {
                                // An article can have several target groups, so it appears in
                                // several rows but is listed only once.
                                if (!iListPauschalartikel.Contains(Convert.ToInt32(row["ArtikelNr"])))
                                    iListPauschalartikel.Add(Convert.ToInt32(row["ArtikelNr"]));
                                if (Convert.ToInt32(row["WG_MwSt_KZ"]) > 0) {
                                    // Tax code n is read from dblListMwSt at index n - 1. Example:
                                    // code 2 takes dblListMwSt[1], and code 0 keeps the 0 from the
                                    // query.
                                    row["WG_MwSt_Prozent"] = dblListMwSt[Convert.ToInt32(row["WG_MwSt_KZ"]) - 1];
                                }
                            }
                            // bPauschalArtikel decides whether the main query computes the
                            // Pauschalartikel column and whether rows are split later.
                            iListPauschalartikel.Sort();
                            bPauschalArtikel = iListPauschalartikel.Count > 0;
                        } catch (PsqlException exc) {
                            help.log.Show_MessageBox_PSQLException((kalog.clsKalog.enumTabellen)34, exc, MessageBoxButtons.OK);
                            return;
                        } catch (Exception exc) {
                            help.log.Show_MessageBox_Exception((kalog.clsKalog.enumTabellen)34, exc, MessageBoxButtons.OK);
                            return;
                        }
                    } finally {
                        // The connection is set back after the lookup, whether it succeeded or
                        // not.
                        cmd.Connection = _con;
                    }

                    // Sondertische MwSt-Zuweisung
                    List<bool> listMwStSonder = help.InterneKontenMwSt_BedEntgelt();
                    // Copies only selected indices of the helper list into the special table rows.
                    // The mapping depends on the helper's list order.
                    oArraySondertischeMwSt[0, 1] = listMwStSonder[0];
                    // oArraySondertischeMwSt holds one row per special table: column 0 is the
                    // table number compared with Sondertisch, column 1 is the tax flag set here,
                    // and column 2 is the DataTable column name. The flag decides whether a
                    // table's value is treated as gross and divided by the group tax rate.
                    oArraySondertischeMwSt[1, 1] = listMwStSonder[1];
                    oArraySondertischeMwSt[2, 1] = listMwStSonder[3];
                    oArraySondertischeMwSt[3, 1] = listMwStSonder[5];
                    oArraySondertischeMwSt[4, 1] = listMwStSonder[7];
                    oArraySondertischeMwSt[5, 1] = listMwStSonder[8];
                    oArraySondertischeMwSt[6, 1] = listMwStSonder[10];
                    oArraySondertischeMwSt[7, 1] = listMwStSonder[12];

                    // Protokollart für die statischen Felder zusammenstellen
                    sProtokollArt = string.Empty;
                    if (sListsProtokollArt == null) sListsProtokollArt = new List<string>();
                    else sListsProtokollArt.Clear();
                    if (ucbTagessummen.Checked)
                        sListsProtokollArt.Add("Tagessummen");
                    if (ucbWochentag.Checked)
                        sListsProtokollArt.Add("pro Wochentag");
                    if (ucbNetto.Checked)
                        sListsProtokollArt.Add("Netto");
                    if (ucbNurFassungen.Checked)
                        sListsProtokollArt.Add("nur Fassungen");
                    if (ucbIK.Checked) {
                        if (rbIK_WE.Checked)
                            sListsProtokollArt.Add("Int.Konten bewertet lt. Wareneingang");
                        if (rbIK_Lief.Checked)
                            sListsProtokollArt.Add("Int.Kontenbewertet mit EK-Preis lt. Lieferant");
                    }
                    if (ucbProBediener.Checked) {
                        if (rbProBedienerEigeneSeite.Checked)
                            sListsProtokollArt.Add("pro Bediener");
                        if (rbProBedienerEineSeite.Checked)
                            sListsProtokollArt.Add("pro Bediener ohne WG-Unterteilung");
                    }
                    if (ucbProBetrieb.Checked)
                        sListsProtokollArt.Add("pro Betrieb");
                    // Example: with Netto and pro Betrieb checked, the text becomes "Ausgabe
                    // Netto, pro Betrieb" once the trailing comma and space are removed.
                    if (sListsProtokollArt.Count > 0) {
                        sProtokollArt += "Ausgabe ";
                        foreach (string sTmp in sListsProtokollArt) {
                            sProtokollArt += sTmp + ", ";
                        }
                        // Removes the final ", " left by the loop.
                        sProtokollArt = sProtokollArt.Remove(sProtokollArt.Length - 2);
                    }

                    // Wenn Pro Betrieb oder Filter "nur an den Kassen von Betrieb xy"
                    if ((bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)
                       || bBetriebFilter) {
                        // Workstations are looked up in each pass. A per-branch pass with a valid
                        // index uses only the current branch. Otherwise, with the branch filter
                        // active, an IN list of all selected branches is used. A final
                        // all-branches pass without the filter skips this block and restricts
                        // nothing.
                        iListWS.Clear();
                        sSQL = "SELECT fapwsnr FROM kafapsql WHERE fapbenr ";
                        if (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count) {
                            sSQL += "= " + iListBetriebe[iIndexBetrieb];
                        } else {
                            sSQL += "IN (";
                            for (int i = 0; i < iListBetriebe.Count; i++) {
                                sSQL += iListBetriebe[i] + ", ";
                            }
                            // Removes the trailing comma and space and closes the list. Example:
                            // branches 1 and 4 give fapbenr IN (1, 4).
                            sSQL = sSQL.Remove(sSQL.Length - 2) + ")";
                        }
                        // The reader _dr is closed before the next query, because cmd is reused
                        // right after.
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        _dr = cmd.ExecuteReader();
                        while (_dr.Read()) {
                            iListWS.Add(_dr.GetInt32(0));
                        }
                        _dr.Close();
                        // A branch without cash registers has no data, so its pass is skipped.
                        // Otherwise the IN list would stay empty and produce invalid SQL.
                        if (iListWS.Count == 0) {
                            // A per-branch pass with no workstations moves silently to the next
                            // pass, and the loop ends if none remains. With the filter and no
                            // workstations at all, the output stops with a message.
                            if (iIndexBetrieb < iListBetriebe.Count) {
                                // Betrieb ohne Kassen: ohne Meldung zum nächsten Durchlauf
                                if (NaechsteAusgabe())
                                    continue;
                                // No further pass remains, so the loop ends and the protocol chain
                                // and form closing below still run.
                                break;
                            } else {
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK);
                                return ;
                            }
                        }
                    }

                    if (ucbWgHauptGrupp.Checked && !ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) {
                        // The main group text is added only in the full overview, matching the SQL
                        // columns added below.
                        if (sProtokollArt != string.Empty) sProtokollArt += ", ";
                        sProtokollArt += "grupp. nach Hauptgruppe";
                    }

                    // Daten einlesen
                    // **************
                    sSQL = "SELECT ";
                    // Tagessummen?
                    if (ucbTagessummen.Checked) sSQL += "CAST(prdatum AS INT) AS prdatum, ";
                    // Summen pro Wochentag?
                    if (ucbWochentag.Checked) {
                        // Maps each date to its weekday index, 0 = Sunday, following DayOfWeek.
                        // Weekdays with no date in the range are left out.
                        sSQL += "CASE";
                        // Example: if Monday, index 1, holds the keys k1 and k2, the expression
                        // gets WHEN prdatum IN (k1, k2) THEN 1.
                        for (int i = 0; i < sListWochentagArray.GetLength(0); i++) {
                            if (sListWochentagArray[i].Count == 0)
                                continue;
                            sSQL += " WHEN prdatum IN (";
                            for (int j = 0; j < sListWochentagArray[i].Count; j++) {
                                sSQL += sListWochentagArray[i][j] + ", ";
                            }
                            // Removes the trailing ", " of the date list before the list is
                            // closed.
                            sSQL = sSQL.Remove(sSQL.Length - 2);
                            sSQL += ") THEN " + i;
                        }
                        // A date found in no list leaves the CASE without a match, so
                        // WochentagIndex is NULL for that row.
                        sSQL += " END AS WochentagIndex, ";
                    }
                    // Untertotale Hauptgruppe?
                    if (ucbWgHauptGrupp.Checked && !ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) {
                        // These columns are placeholders only. The real main group number and name
                        // are written into them in C# after the data is read.
                        sSQL += "CAST(0 AS INT) AS HauptgruppeNr, '' AS HauptgruppeBez, ";
                    }
                    // Bediener?
                    if (rbProBedienerEineSeite.Checked) {
                        // Returns the operator number and trimmed name. An operator missing from
                        // the operator table shows as "Bediener fehlt", and a missing number
                        // becomes 0.
                        sSQL += "ISNULL(prke, 0) AS BedNr, ISNULL(RTRIM(bdsqlname), 'Bediener fehlt') AS BedName, ";
                    }
                    // Articles without an item extension row get product group 99, the group that
                    // missing articles are reported under.
                    sSQL += "CAST(ISNULL(arxwgnr, 99) AS INT) AS WG, ";
                    // Mengenanzeige?
                    if (ucbIK.Checked) sSQL += "SUM(prbomenge) AS Menge, ";
                    // Revenue is quantity times price, summed per group key. Later steps may move
                    // it into a special-table column or split it across groups.
                    sSQL += "SUM(prbomenge * prbopreis) AS Umsatz, ";
                    // Nur bei kompletter Übersicht
                    if (!ucbTagessummen.Checked && !ucbWochentag.Checked) {
                        // Placeholder columns, one per special table, filled in later in C#. Their
                        // names come from oArraySondertischeMwSt.
                        sSQL += "CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[0, 2] + ", CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[1, 2] + ", " +
                                "CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[2, 2] + ", CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[3, 2] + ", " +
                                "CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[4, 2] + ", CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[5, 2] + ", " +
                                "CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[6, 2] + ", CAST (0 AS DOUBLE) AS " + oArraySondertischeMwSt[7, 2] + ", ";
                    }
                    sSQL += "CAST (";
                    // When only frames, day totals or weekday totals are output, Sondertisch is
                    // the constant 0, so no revenue moves into special-table columns.
                    if (ucbNurFassungen.Checked || ucbTagessummen.Checked || ucbWochentag.Checked) {
                        // Keine Sondertisch-Aufteilung
                        sSQL += "0";
                    } else {
                        // Only these table numbers count as special tables. All other tables go
                        // into the normal revenue with 0.
                        sSQL += "CASE WHEN CAST(prtinr AS BIGINT) IN (990, 991, 992, 993, 994, 996, 998, 999) THEN prtinr ELSE 0 END";
                    }
                    // UN_Abz and UN_NichtAbz come out as -1 when the article has no master row.
                    // This marks the article as missing further down.
                    sSQL += " AS INT) AS Sondertisch, CAST(ISNULL(arneutral, -1) AS INT) AS UN_Abz, CAST(ISNULL(arneutral2, -1) AS INT) AS UN_NichtAbz";
                    sSQL += ", CAST(kaprbosql.prboarnr AS INT) AS ArtikelNr";
                    if (bPauschalArtikel) {
                        // Example: flat-rate articles 100 and 205 give CASE WHEN
                        // kaprbosql.prboarnr IN (100, 205) THEN 1 ELSE 0 END, cast to BIT.
                        sSQL += ", CAST(CASE WHEN kaprbosql.prboarnr IN (";
                        for (int i = 0; i < iListPauschalartikel.Count; i++) {
                            sSQL += iListPauschalartikel[i] + ", ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 2);
                        sSQL += ") THEN 1 ELSE 0 END AS BIT) AS Pauschalartikel";
                    }
                    if (ucbIK.Checked) {
                        // Grams, price per gram and recipe number are needed to value
                        // special-table consumption at purchase prices when ucbIK is checked.
                        sSQL += ", SUM(prbogramm) AS Gramm, prbopreisprogramm AS PreisProGramm, ISNULL(faprezeptnr, 0) AS RezepturNr";
                    }
                    if (ucbVglPeriode.Checked) {
                        // Rows inside range 1 are marked as period 1. All other selected rows can
                        // only come from range 2, because the WHERE clause restricts the dates.
                        sSQL += ", CASE WHEN (prdatum >= " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND prdatum <= " + udtDatumBis.DateTime.ToString("yyMMdd") + ") THEN 1 ELSE 2 END AS Periode";
                    }
                    // The item master and the item extension are outer-joined, so a receipt row
                    // with an unknown article still reaches the result. The extension row is
                    // matched by article number and by prbomwebene against arxzeilennr.
                    sSQL += " FROM zenlavio ";
                    sSQL += "JOIN (kaprbosql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON prboarnr = arnr LEFT JOIN " + help.DB_NameEX_AR + "kaarxsql ON prboarnr = arxnr AND arxzeilennr = prbomwebene) ON prguid = prboguid ";
                    // The workstation table is joined only when the recipe number is needed.
                    if (ucbIK.Checked) sSQL += "LEFT JOIN kafapsql ON prwsnr = fapwsnr ";
                    // The operator table is joined only for the one-page operator layout, which
                    // selects the operator name.
                    if (rbProBedienerEineSeite.Checked) sSQL += "LEFT JOIN " + help.DB_NameEX_BD + "lorvoro ON prke = bdsqlkurz ";
                    // Rows whose item is missing from the master data have -1 here and are kept.
                    // They are reported further down and booked to group 99.
                    sSQL += "WHERE prloe = 0 AND prsatzart = 1 AND pruebung = 0 AND UN_Abz < 1 AND UN_NichtAbz < 1 ";
                    // Dates are written as yyMMdd numbers, the form that prdatum is compared in.
                    // Without a comparison period, one BETWEEN covers period 1; with it, both
                    // ranges are joined by OR.
                    if (!ucbVglPeriode.Checked) {
                        sSQL += "AND prdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " ";
                    } else {
                        sSQL += "AND (prdatum BETWEEN " + udtDatumVon.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis.DateTime.ToString("yyMMdd") + " OR prdatum BETWEEN " + udtDatumVon2.DateTime.ToString("yyMMdd") + " AND " + udtDatumBis2.DateTime.ToString("yyMMdd") + ") ";
                    }
                    // These fixed exclusions apply in every mode: articles 9900 to 9999 with price
                    // 0, articles 80001 and 80002, and rows whose prbotrans is S.
                    sSQL += "AND NOT (prboarnr BETWEEN 9900 AND 9999 AND prbopreis = 0) AND (prboarnr NOT BETWEEN 80001 AND 80002) AND kaprbosql.prbotrans != 'S' ";
                    // Only frames restricts the rows to table 995. Day and weekday totals drop
                    // every special table and table 995.
                    if (ucbNurFassungen.Checked || ucbTagessummen.Checked || ucbWochentag.Checked) {
                        if (ucbNurFassungen.Checked) sSQL += "AND CAST(prtinr AS BIGINT) = 995 ";
                        if (ucbTagessummen.Checked || ucbWochentag.Checked) sSQL += "AND CAST(prtinr AS BIGINT) NOT IN (990, 991, 992, 993, 994, 995, 996, 998, 999) ";
                    } else {
                        // The full overview keeps the special tables and drops only table 995.
                        sSQL += "AND CAST(prtinr AS BIGINT) <> 995 ";
                    }
                    // Wenn Pro Bediener, dann Bedienerfilter
                    if (bProBedienerEigeneSeite && iIndexBediener < sListBedNr.Count) {
                        // A per-operator pass restricts the rows to the current operator. On the
                        // summary pass the index equals Count, and the operator IN list is used
                        // instead when a filter is active.
                        sSQL += "AND prke = " + sListBedNr[iIndexBediener] + " ";
                    } else {
                        // Wenn Bedienerfilter
                        if (bBedienerFilter) {
                            sSQL += "AND prke IN (";
                            for (int i = 0; i < sListBedNr.Count; i++) {
                                sSQL += sListBedNr[i] + ", ";
                            }
                            // Closes the operator IN list after removing the trailing comma.
                            sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                        }
                    }
                    if ((bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)
                       || bBetriebFilter) {
                        // iListWS is not empty here, because an empty lookup above either skipped
                        // the pass or returned.
                        sSQL += "AND prwsnr IN (";
                        for (int i = 0; i < iListWS.Count; i++) {
                            sSQL += iListWS[i] + ", ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 2) + ") ";
                    }
                    // Example: "5,10-20" gives AND (kaprbosql.prboarnr = 5 OR kaprbosql.prboarnr
                    // BETWEEN 10 AND 20). The box content without spaces also goes into the filter
                    // values shown in the report.
                    if (tbArtikel.Text != string.Empty) {
                        sFilterKriterien += "Artikel:" + Environment.NewLine;
                        sFilterWerte += tbArtikel.Text.Replace(" ", string.Empty) + Environment.NewLine;
                        sSQL += "AND (";
                        for (int iTmp = 0; iTmp < iArrayArtikel.GetLength(0); iTmp++) {
                            if (iArrayArtikel[iTmp, 1] == -1) {
                                sSQL += "kaprbosql.prboarnr = " + iArrayArtikel[iTmp, 0];
                            } else {
                                sSQL += "kaprbosql.prboarnr BETWEEN " + iArrayArtikel[iTmp, 0] + " AND " + iArrayArtikel[iTmp, 1];
                            }
                            sSQL += " OR ";
                        }
                        // Each term ends with " OR ", so four characters are cut after the loop.
                        sSQL = sSQL.Remove(sSQL.Length - 4); // letztes OR entfernen
                        sSQL += ") ";
                    }
                    // Flag codes are matched through a subquery on the item extension. Example:
                    // A-C,X gives arxdiv BETWEEN 'A' AND 'C' OR arxdiv = 'X', compared as strings.
                    if (tbArtikelKZ.Text != string.Empty) {
                        sFilterKriterien += "Artikel-Kennzeichen:" + Environment.NewLine;
                        sFilterWerte += tbArtikelKZ.Text.Replace(" ", string.Empty) + Environment.NewLine;
                        sSQL += "AND (prboarnr IN (SELECT arxnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE ";
                        for (int iTmp = 0; iTmp < sArrayArtikelKZ2.GetLength(0); iTmp++) {
                            if (sArrayArtikelKZ2[iTmp, 1] == string.Empty) {
                                sSQL += "arxdiv = '" + sArrayArtikelKZ2[iTmp, 0] + "'";
                            } else {
                                sSQL += "arxdiv BETWEEN '" + sArrayArtikelKZ2[iTmp, 0] + "' AND '" + sArrayArtikelKZ2[iTmp, 1] + "'";
                            }
                            sSQL += " OR ";
                        }
                        // Removes the last OR and closes both the subquery and the surrounding
                        // bracket.
                        sSQL = sSQL.Remove(sSQL.Length - 4); // letztes OR entfernen
                        sSQL += ")) ";
                    }
                    // The main group filter uses the product group numbers collected during
                    // validation, tested against the WG alias.
                    if (tbWgHaupt.Text != string.Empty) {
                        sFilterKriterien += "Warenhauptgruppe:" + Environment.NewLine;
                        sFilterWerte += tbWgHaupt.Text.Replace(" ", string.Empty) + Environment.NewLine;
                        sSQL += "AND (";
                        for (int iTmp = 0; iTmp < iListWgHaupt.Count; iTmp++) {
                            sSQL += "WG = " + iListWgHaupt[iTmp];
                            sSQL += " OR ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 4); // letztes OR entfernen
                        sSQL += ") ";
                    }
                    // iListWG_Filter receives every product group number that the filter names,
                    // with ranges expanded. Example: "3,10-12" gives 3, 10, 11 and 12. Later only
                    // these groups are padded with zero rows.
                    if (iListWG_Filter == null) iListWG_Filter = new List<int>();
                    else iListWG_Filter.Clear();
                    if (tbWG.Text != string.Empty) {
                        sFilterKriterien += "Warengruppe:" + Environment.NewLine;
                        sFilterWerte += tbWG.Text.Replace(" ", string.Empty) + Environment.NewLine;
                        sSQL += "AND (";
                        for (int iTmp = 0; iTmp < iArrayWG.GetLength(0); iTmp++) {
                            if (iArrayWG[iTmp, 1] == -1) {
                                sSQL += "WG = " + iArrayWG[iTmp, 0];
                                iListWG_Filter.Add(iArrayWG[iTmp, 0]);
                            } else {
                                sSQL += "WG BETWEEN " + iArrayWG[iTmp, 0] + " AND " + iArrayWG[iTmp, 1];
                                // Each number of the range is listed one by one for the padding
                                // step, while the SQL keeps a single BETWEEN.
                                for (int iWG = iArrayWG[iTmp, 0]; iWG <= iArrayWG[iTmp, 1]; iWG++) {
                                    iListWG_Filter.Add(iWG);
                                }
                            }
                            sSQL += " OR ";
                        }
                        sSQL = sSQL.Remove(sSQL.Length - 4); // letztes OR entfernen
                        sSQL += ") ";
                    }
                    // The filter value lists the keys of the checked operators, joined by commas,
                    // for the report header.
                    if (bBedienerFilter) {
                        sFilterKriterien += "Bediener:" + Environment.NewLine;
                        foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvBed.Items) {
                            if (ulvItem.Index == 0)
                                continue;
                            if (ulvItem.CheckState == CheckState.Checked) {
                                sFilterWerte += ulvItem.Key + ", ";
                            }
                        }
                        // Cuts the last ", " and ends the line, matching the caption line added to
                        // sFilterKriterien.
                        sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                    }
                    if (bBetriebFilter) {
                        sFilterKriterien += "Betriebe:" + Environment.NewLine;
                        foreach (Infragistics.Win.UltraWinListView.UltraListViewItem ulvItem in ulvBetriebe.Items) {
                            if (ulvItem.Index == 0)
                                continue;
                            if (ulvItem.CheckState == CheckState.Checked) {
                                sFilterWerte += ulvItem.Key + ", ";
                            }
                        }
                        sFilterWerte = sFilterWerte.Remove(sFilterWerte.Length - 2) + Environment.NewLine;
                    }
                    // Grouping uses the keys that the SELECT returns in each mode. WG and
                    // ArtikelNr are always grouped, so each row is one article within one group
                    // and key combination.
                    sSQL += "GROUP BY ";
                    if (ucbTagessummen.Checked) sSQL += "prdatum, ";
                    if (ucbWochentag.Checked) sSQL += "WochentagIndex, ";
                    if (rbProBedienerEineSeite.Checked) sSQL += "prke, bdsqlname, ";
                    if (bPauschalArtikel) sSQL += "Pauschalartikel, ";
                    if (ucbVglPeriode.Checked) sSQL += "Periode, ";
                    if (ucbIK.Checked) sSQL += "prbopreisprogramm, RezepturNr, ";
                    sSQL += "WG, ArtikelNr, ";
                    sSQL += "Sondertisch, UN_Abz, UN_NichtAbz ";
                    sSQL += "ORDER BY ";
                    if (ucbTagessummen.Checked) sSQL += "prdatum, ";
                    if (rbProBedienerEineSeite.Checked) sSQL += "prke, ";
                    if (ucbVglPeriode.Checked) sSQL += "Periode, ";
                    sSQL += "WG, ArtikelNr, ";
                    if (bPauschalArtikel) sSQL += "Pauschalartikel, ";
                    // Removes the trailing comma of the last ORDER BY term.
                    sSQL = sSQL.Remove(sSQL.Length - 2);

                    try {
                        cmd.CommandText = sSQL;
                        cmd.Parameters.Clear();
                        _da.SelectCommand = cmd;
                        // Tables from the previous pass, including StatischeFelder, are removed
                        // before the new fill.
                        _ds.Tables.Clear();
                        // The result table gets the name zenlavio, which every following step
                        // uses.
                        _da.Fill(_ds, "zenlavio");

                        // For the branch whose name starts with "Filiale Nordtal ", an empty
                        // result does not stop the output.
                        if (_ds.Tables[0].Rows.Count == 0 && !sFaName.StartsWith("Filiale Nordtal ")) {
                            // Bei Ausgabe pro Bediener bzw. pro Betrieb ohne Meldung zum nächsten Durchlauf
                            if ((bProBedienerEigeneSeite && iIndexBediener < sListBedNr.Count)
                                || (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)) {
                                // A per-operator or per-branch pass without data moves silently to
                                // the next pass.
                                if (NaechsteAusgabe())
                                    continue;
                                // The last pass had no data, so the loop ends without output for
                                // it.
                                break;
                            } else {
                                // Messagebox im Monatsauswertungsmodus zeitlich begrenzen
                                help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, "Keine Daten mit den gewählten Filterkriterien", MessageBoxButtons.OK, help.MonatsauswertungenTimeout);
                                // In monthly evaluation mode the form is closed after the message.
                                if (help.Monatsauswertungen)
                                    Close();
                                return;
                            }
                        }

                        lblAusgabe.Text = "Berechne Daten...";
                        Application.DoEvents();

                        // Artikelspalten durchgehen
                        if (iListFehlArtikel == null) iListFehlArtikel = new List<int>();
                        else iListFehlArtikel.Clear();
                        // Missing articles are found by the -1 markers from the query, and each
                        // article number is listed only once.
                        foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                            if (Convert.ToInt32(itemRow["UN_Abz"]) == -1 || Convert.ToInt32(itemRow["UN_NichtAbz"]) == -1) {
                                if (!iListFehlArtikel.Contains(Convert.ToInt32(itemRow["ArtikelNr"])))
                                    iListFehlArtikel.Add(Convert.ToInt32(itemRow["ArtikelNr"]));
                            }
                        }

                        // Fehlende bzw. gelöschte Artikel?
                        if (iListFehlArtikel.Count > 0) {
                            iListFehlArtikel.Sort();
                            sFehlArtikelMessage = "Folgende Artikel fehlen im Artikelstamm: \n";
                            foreach (int iTmp in iListFehlArtikel) {
                                sFehlArtikelMessage += iTmp + ", ";
                            }
                            // Cuts the final ", ", and the message goes on to name group 99 as
                            // their target. Output continues after the message is confirmed.
                            sFehlArtikelMessage = sFehlArtikelMessage.Remove(sFehlArtikelMessage.Length - 2) + ".\n";
                            sFehlArtikelMessage += "Entsprechende Umsätze werden auf WG 99 zugeordnet. \n";
                            sFehlArtikelMessage += "Für korrekte Auswertung Artikel mit ursprünglichen Einstellungen (v.a. Warengruppe, umsatzneutral...) wieder anlegen. \n";
                            sFehlArtikelMessage += "Artikel-Bezeichnung, Preis, Kartenzuordnung müssen nicht angegeben werden.";
                            help.log.Show_MessageBox((kalog.clsKalog.enumTabellen)34, sFehlArtikelMessage, MessageBoxButtons.OK);
                        }
                        // The markers are dropped after this check, so the report data does not
                        // contain them.
                        _ds.Tables["zenlavio"].Columns.Remove("UN_Abz");
                        _ds.Tables["zenlavio"].Columns.Remove("UN_NichtAbz");

                        // Zusätzlich Sondertische und Prozent-Pauschal-Artikel auslesen...
                        for (int iTmp = 0; iTmp < _ds.Tables["zenlavio"].Rows.Count; iTmp++) {
                            // row2 and iSondertisch are fields reused by the loop. iTmp can jump
                            // forward below when flat-rate rows are inserted.
                            row2 = _ds.Tables["zenlavio"].Rows[iTmp];
                            // iSondertisch keeps its value through the flat-rate split below,
                            // which needs it to pick the base column.
                            iSondertisch = Convert.ToInt32(row2["Sondertisch"]);
                            sSondertisch = string.Empty;
                            // Moves the revenue of a special table into that table's own column
                            // and sets Umsatz to 0, so it is not counted twice in the group
                            // revenue.
                            if (iSondertisch > 0) {
                                for (int iAnz = 0; iAnz < oArraySondertischeMwSt.GetLength(0); iAnz++) {
                                    // Example: a row with Sondertisch 991 moves its value into the
                                    // column named in the entry whose column 0 equals 991.
                                    if ((int)oArraySondertischeMwSt[iAnz, 0] == iSondertisch) {
                                        sSondertisch = oArraySondertischeMwSt[iAnz, 2].ToString();
                                        if (ucbIK.Checked) {
                                            // Grams are converted back to a quantity through the
                                            // price per gram. Without grams, the plain quantity is
                                            // used.
                                            double dblIK_Menge = Convert.ToDouble(row2["Gramm"]) == 0 ? Convert.ToDouble(row2["Menge"]) :
                                                                 Convert.ToInt32(row2["Gramm"]) / Convert.ToDouble(row2["PreisProGramm"]);
                                            // Consumption is valued at a purchase price. rbIK_WE
                                            // uses the average goods-receipt price over period 1,
                                            // and rbIK_Lief uses the supplier price. Example: 4
                                            // units at 2.50 give 10.
                                            if (rbIK_WE.Checked) row2[sSondertisch] = dblIK_Menge * help.EK_Preis_Durchschnitt_Wareneingang(Convert.ToInt32(row2["ArtikelNr"]), int.Parse(udtDatumVon.DateTime.ToString("yyMMdd")), int.Parse(udtDatumBis.DateTime.ToString("yyMMdd")), dblIK_Menge, Convert.ToInt32(row2["RezepturNr"]));
                                            if (rbIK_Lief.Checked) row2[sSondertisch] = dblIK_Menge * help.EK_Preis_1_Lieferant(Convert.ToInt32(row2["ArtikelNr"]), Convert.ToInt32(row2["RezepturNr"]));
                                            // Brutto?
                                            if (!ucbNetto.Checked && (bool)oArraySondertischeMwSt[iAnz, 1]) {
                                                // With gross output and a taxable table, the
                                                // purchase value gets the group's tax added.
                                                // Example: 10 at 19 % gives 10 × 1.19 = 11.9.
                                                row2[sSondertisch] = Convert.ToDouble(row2[sSondertisch]) * (help.Warengruppe_MwStProzent(Convert.ToInt32(row2["WG"])) / 100 + 1);
                                            }
                                        } else {
                                            // Without valuation, the sales revenue moves unchanged
                                            // into the special-table column.
                                            row2[sSondertisch] = row2["Umsatz"];
                                        }
                                        // Umsatz becomes 0 after the move, so the group revenue
                                        // holds only normal tables.
                                        row2["Umsatz"] = 0;
                                        break;
                                    }
                                }
                            }
                            // Pauschalartikel
                            if (bPauschalArtikel && (bool)row2["Pauschalartikel"]) {
                                // Selects the tblPauschal rows of this article, sorted by target
                                // group.
                                rowArrayPausch = tblPauschal.Select("ArtikelNr = " + row2["ArtikelNr"], "WG");
                                dblPauschalRestProzent = 100;
                                // The base is the normal revenue or, for a special-table row, the
                                // value already moved into that table's column.
                                if (iSondertisch == 0) dblPauschalBrutto = Convert.ToDouble(row2["Umsatz"]); else dblPauschalBrutto = Convert.ToDouble(row2[sSondertisch]);
                                foreach (DataRow rowPausch in rowArrayPausch) {
                                    dblPauschalProzent = Convert.ToDouble(rowPausch["PauschalProzent"]);
                                    // Each share is taken from the full base, not from what
                                    // remains. Example: 30 % and 20 % of 100 give 30 and 20.
                                    dblPauschalRestProzent -= dblPauschalProzent; // Restprozent berechnen
                                    // Splits a flat-rate item across its target groups. Each share
                                    // is inserted directly below the source row, and iTmp skips
                                    // over it. The source row keeps the remaining percentage.
                                    // Example: 100 split as 30 % and 20 % gives rows of 30 and 20,
                                    // and the source row keeps 50.
                                    _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iTmp + 1);
                                    row3 = _ds.Tables["zenlavio"].Rows[iTmp + 1];
                                    // The inserted row copies the keys that the later merge
                                    // compares, so it joins rows of its target group instead of
                                    // breaking up a run.
                                    row3["WG"] = rowPausch["WG"];
                                    row3["ArtikelNr"] = row2["ArtikelNr"];
                                    // The quantity stays only on the source row, so splitting does
                                    // not count it more than once.
                                    if (ucbIK.Checked) row3["Menge"] = 0; // Die Menge darf bei Staffelung nicht vervielfacht werden
                                    if (rbProBedienerEineSeite.Checked) {
                                        row3["BedNr"] = row2["BedNr"];
                                        row3["BedName"] = row2["BedName"];
                                    }
                                    row3["Umsatz"] = 0;
                                    if (!ucbTagessummen.Checked && !ucbWochentag.Checked) {
                                        row3[oArraySondertischeMwSt[0, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[1, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[2, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[3, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[4, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[5, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[6, 2].ToString()] = 0;
                                        row3[oArraySondertischeMwSt[7, 2].ToString()] = 0;
                                    }
                                    // Day, weekday, special table and period are copied from the
                                    // source, so the share lands in the same day, weekday, table
                                    // and period.
                                    if (ucbTagessummen.Checked) row3["prdatum"] = row2["prdatum"];
                                    if (ucbWochentag.Checked) row3["WochentagIndex"] = row2["WochentagIndex"];
                                    row3["Sondertisch"] = row2["Sondertisch"];
                                    // Marked false so the share does not count as a flat-rate
                                    // source.
                                    row3["Pauschalartikel"] = false;
                                    if (ucbVglPeriode.Checked) row3["Periode"] = row2["Periode"];
                                    if (iSondertisch == 0) row3["Umsatz"] = dblPauschalBrutto * dblPauschalProzent / 100d; else row3[sSondertisch] = dblPauschalBrutto * dblPauschalProzent / 100d;
                                    // Advancing iTmp makes the next share go below this one, so
                                    // the shares follow the source row in tblPauschal order and
                                    // are not visited by the outer loop.
                                    iTmp++;
                                }
                                // The remaining amount stays with the source row. With shares
                                // adding up to 100 %, it becomes 0.
                                if (iSondertisch == 0) row2["Umsatz"] = dblPauschalBrutto * dblPauschalRestProzent / 100d; else row2[sSondertisch] = dblPauschalBrutto * dblPauschalRestProzent / 100d;
                            }
                        }

                        // Dataview neu sortieren, falls Pauschale am Ende der Zeile hinzugekommen sind
                        dv = _ds.Tables["zenlavio"].DefaultView;
                        // The DataView sort brings rows with the same key together, which the
                        // merge of neighbouring rows below needs. Inserted flat-rate shares can
                        // target other groups and would otherwise sit outside their group's run.
                        sSQL = string.Empty;
                        if (ucbTagessummen.Checked) sSQL = "prdatum, WG";
                        else {
                            if (ucbWochentag.Checked) {
                                sSQL = "WochentagIndex, WG";
                            } else {
                                // In the one-page operator layout the operator number sorts first,
                                // so each operator's groups stay together.
                                if (rbProBedienerEineSeite.Checked) sSQL += "BedNr, "; // Ausgabe pro Bediener ohne WG-Unterteilung
                                if (ucbVglPeriode.Checked) sSQL += "Periode, ";
                                sSQL += "WG";
                            }
                        }
                        // ToTable copies the rows in sorted order into a new table named
                        // zenlavio2.
                        dv.Sort = sSQL;
                        _ds.Tables.Add(dv.ToTable("zenlavio2"));

                        // Daten nach Warengruppe, Tagessummen usw. zusammenzählen...
                        for (int iTmp = 0; iTmp < _ds.Tables["zenlavio2"].Rows.Count - 1; iTmp++) {
                            // Neighbouring rows with equal keys are merged into the first, the
                            // second is deleted, and iTmp steps back to compare again. Example:
                            // three rows of group 5 with 10, 20 and 30 become one row with 60.
                            row2 = _ds.Tables["zenlavio2"].Rows[iTmp];
                            row3 = _ds.Tables["zenlavio2"].Rows[iTmp + 1];
                            if (Convert.ToInt32(row3["WG"]) == Convert.ToInt32(row2["WG"])
                                && (!ucbTagessummen.Checked || Convert.ToInt32(row3["prdatum"]) == Convert.ToInt32(row2["prdatum"]))
                                && (!ucbWochentag.Checked || Convert.ToInt32(row3["WochentagIndex"]) == Convert.ToInt32(row2["WochentagIndex"]))
                                && (!rbProBedienerEineSeite.Checked || Convert.ToInt32(row3["BedNr"]) == Convert.ToInt32(row2["BedNr"]))
                                && (!ucbVglPeriode.Checked || (Convert.ToInt32(row3["Periode"]) == Convert.ToInt32(row2["Periode"])))) {
                                row2["Umsatz"] = Convert.ToDouble(row2["Umsatz"]) + Convert.ToDouble(row3["Umsatz"]);
                                if (!ucbTagessummen.Checked && !ucbWochentag.Checked) {
                                    row2[oArraySondertischeMwSt[0, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[0, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[0, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[1, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[1, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[1, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[2, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[2, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[2, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[3, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[3, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[3, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[4, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[4, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[4, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[5, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[5, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[5, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[6, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[6, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[6, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[7, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[7, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[7, 2].ToString()]);
                                }
                                row3.Delete();
                                // AcceptChanges removes the deleted row from Rows at once, so
                                // index iTmp + 1 refers to the next real row.
                                _ds.Tables["zenlavio2"].AcceptChanges();
                                iTmp--;
                            }
                        }

                        // Fehlende Warengruppen anfügen 
                        if (!ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) {
                            // Groups with data are noted first. Then the whole group master is
                            // scanned for visible groups without data, limited to the product
                            // group filter when one is set.
                            if (iListWGvorhanden == null) iListWGvorhanden = new List<int>();
                            else iListWGvorhanden.Clear();
                            if (iListWGnichtVorhanden == null) iListWGnichtVorhanden = new List<int>();
                            else iListWGnichtVorhanden.Clear();
                            foreach (DataRow itemRow in _ds.Tables["zenlavio2"].Rows) {
                                // The list can hold a group more than once, for example when
                                // several special-table combinations remain; only Contains is used
                                // on it.
                                iListWGvorhanden.Add(Convert.ToInt32(itemRow["WG"]));
                            }
                            // Reads the whole product group master table. retval != 0 ends the
                            // loop at the end of the file.
                            retval = help.BtrvRec[(kahelp.clsKahelp.Table)29].Read(BtLib.Operation.sqlGetFirst); // Warengruppenstamm
                            while (retval == 0) {
                                // A group is padded when it has no row yet, its wgnichtanzeigen
                                // value is 0, and the filter list is either empty or contains it.
                                if (!iListWGvorhanden.Contains(Convert.ToInt32(help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnr"]))
                                    && !Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnichtanzeigen"]))
                                    && (iListWG_Filter.Count == 0 || iListWG_Filter.Contains(Convert.ToInt32(help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnr"]))))
                                    iListWGnichtVorhanden.Add(Convert.ToInt32(help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnr"]));
                                // Reads the next master record; retval becomes non-zero at the end
                                // and stops the loop.
                                retval = help.BtrvRec[(kahelp.clsKahelp.Table)29].Read(BtLib.Operation.sqlGetNext);
                            }
                            // Groups marked as hidden are removed only when every revenue column
                            // is zero. Hidden groups that still have revenue stay visible.
                            for (int iTmp = 0; iTmp < _ds.Tables["zenlavio2"].Rows.Count; iTmp++) {
                                // The key field is set before the GetEqual read. A group not found
                                // in the master keeps its row.
                                help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnr"] = _ds.Tables["zenlavio2"].Rows[iTmp]["WG"];
                                retval = help.BtrvRec[(kahelp.clsKahelp.Table)29].Read(BtLib.Operation.sqlGetEqual); // Warengruppenstamm
                                if (retval == 0 && Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnichtanzeigen"]))
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp]["Umsatz"]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[0, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[1, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[2, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[3, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[4, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[5, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[6, 2].ToString()]) == 0
                                    && Convert.ToDouble(_ds.Tables["zenlavio2"].Rows[iTmp][oArraySondertischeMwSt[7, 2].ToString()]) == 0
                                    ) {
                                    // Wenn WG nicht angezeigt werden soll und alle Umsätze = 0, dann Eintrag löschen
                                    _ds.Tables["zenlavio2"].Rows[iTmp].Delete();
                                    // AcceptChanges and iTmp-- keep the index on the row that
                                    // moved up into this position.
                                    _ds.Tables["zenlavio2"].AcceptChanges(); iTmp--; 
                                }
                            }
                            // Groups without any turnover are added with zeros so that every
                            // visible group, or only the filtered ones, appears in the report.
                            foreach (int iTmp in iListWGnichtVorhanden) {
                                // Missing groups are inserted at the top. Their position does not
                                // matter, because the table is sorted again before it reaches the
                                // report.
                                _ds.Tables["zenlavio2"].Rows.InsertAt(_ds.Tables["zenlavio2"].NewRow(), 0);
                                _ds.Tables["zenlavio2"].Rows[0]["WG"] = iTmp;
                                _ds.Tables["zenlavio2"].Rows[0]["Umsatz"] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[0, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[1, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[2, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[3, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[4, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[5, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[6, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0][oArraySondertischeMwSt[7, 2].ToString()] = 0;
                                _ds.Tables["zenlavio2"].Rows[0]["Sondertisch"] = 0;
                                // Padded rows count as period 1. The comparison step later adds
                                // the matching period-2 row with zeros.
                                if (ucbVglPeriode.Checked) _ds.Tables["zenlavio2"].Rows[0]["Periode"] = 1;
                            }
                        }

                        // WG-Bezeichnung und Hauptgruppe ergänzen
                        if (!ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) {
                            _ds.Tables["zenlavio2"].Columns.Add("WG_Bezeichnung", typeof(string));
                            foreach (DataRow itemRow in _ds.Tables["zenlavio2"].Rows) {
                                int iWG = Convert.ToInt32(itemRow["WG"]);
                                // Group names and main groups are looked up per row through the
                                // helper. HauptgruppeNr and HauptgruppeBez exist only when the
                                // query selected them.
                                itemRow["WG_Bezeichnung"] = help.Warengruppe_Bezeichnung(iWG);
                                if (ucbWgHauptGrupp.Checked) {
                                    List<object> oList = new List<object>();
                                    oList = help.WarengruppeHauptgruppe(iWG);
                                    // oList[0] is used as the main group number and oList[1] as
                                    // its name.
                                    itemRow["HauptgruppeNr"] = Convert.ToInt32(oList[0]);
                                    itemRow["HauptgruppeBez"] = oList[1].ToString();
                                }
                            }
                        }
                        // The final sort puts the main group before WG when subtotals are used,
                        // and the period last, so each group's period-1 and period-2 rows sit
                        // together for the comparison step.
                        if (!rbProBedienerEineSeite.Checked) {
                            // Dataview neu sortieren
                            dv = _ds.Tables["zenlavio2"].DefaultView;
                            sSQL = string.Empty;
                            if (ucbTagessummen.Checked) sSQL += "prdatum, ";
                            if (ucbWochentag.Checked) sSQL += "WochentagIndex, ";
                            if (ucbWgHauptGrupp.Checked && !ucbTagessummen.Checked && !ucbWochentag.Checked && !rbProBedienerEineSeite.Checked) sSQL += "HauptgruppeNr, ";
                            sSQL += "WG";
                            if (ucbVglPeriode.Checked) sSQL += ", Periode";
                            dv.Sort = sSQL;
                            // The report reads the table named zenlavio, so the sorted copy takes
                            // that name once the working tables are removed.
                            _ds.Tables.Add(dv.ToTable("zenlavio3"));
                            _ds.Tables.Remove("zenlavio");
                            _ds.Tables.Remove("zenlavio2");
                            _ds.Tables["zenlavio3"].TableName = "zenlavio";
                        } else {
                            _ds.Tables.Remove("zenlavio");
                            // The one-page operator layout keeps its earlier sort, where the
                            // operator number comes first, and only renames the merged table.
                            _ds.Tables["zenlavio2"].TableName = "zenlavio";
                        }

                        // Netto-Berechnungen: Die letzte Spalte enthält nun 'Umsatz' / (MwSt der Warengruppe/100 + 1)!
                        if (ucbNetto.Checked && (!ucbNurFassungen.Checked || !bFassungEK_Preis)) {
                            List<int> listWG = new List<int>();
                            List<double> listMwST = new List<double>();
                            foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                                // Example: gross 119 in a group with 19 % tax becomes 119 / 1.19 =
                                // 100.
                                int iWG = Convert.ToInt32(itemRow["WG"]);
                                if (!listWG.Contains(iWG)) {
                                    // The tax rate of each group is fetched once and cached in two
                                    // parallel lists with matching indices.
                                    listWG.Add(iWG);
                                    listMwST.Add(help.Warengruppe_MwStProzent(iWG));
                                }
                                // The tax rate of each product group is cached so the helper is
                                // called only once per group.
                                itemRow["Umsatz"] = Convert.ToDouble(itemRow["Umsatz"]) / (listMwST[listWG.IndexOf(iWG)] / 100 + 1);
                                // Special-table columns are divided only in the full overview
                                // without frames-only or valuation mode, and only for tables
                                // flagged as taxable. Valued amounts already got their tax
                                // decision during valuation.
                                if (!ucbTagessummen.Checked && !ucbWochentag.Checked && !ucbNurFassungen.Checked && !ucbIK.Checked) {
                                    for (int iAnz = 0; iAnz < oArraySondertischeMwSt.GetLength(0); iAnz++) {
                                        if ((bool)oArraySondertischeMwSt[iAnz, 1]) {
                                            itemRow[oArraySondertischeMwSt[iAnz, 2].ToString()] = Convert.ToDouble(itemRow[oArraySondertischeMwSt[iAnz, 2].ToString()]) / (listMwST[listWG.IndexOf(iWG)] / 100 + 1);
                                        }
                                    }
                                }
                            }
                        }

                        // "Pro Bediener" ohne WG-Unterteilung: Umsätze pro Bediener zusammenzählen
                        if (rbProBedienerEineSeite.Checked) {
                            // This merge relies on the rows being ordered by BedNr, which the
                            // earlier sort "BedNr, ..." guarantees.
                            for (int iTmp = 0; iTmp < _ds.Tables["zenlavio"].Rows.Count - 1; iTmp++) {
                                // Groups are ignored in this merge, so each operator ends with one
                                // row per period. Example: rows of 40 and 60 for one operator in
                                // period 1 become one row of 100.
                                row2 = _ds.Tables["zenlavio"].Rows[iTmp];
                                row3 = _ds.Tables["zenlavio"].Rows[iTmp + 1];
                                if (Convert.ToInt32(row3["BedNr"]) == Convert.ToInt32(row2["BedNr"])
                                    && (!ucbVglPeriode.Checked || Convert.ToInt32(row3["Periode"]) == Convert.ToInt32(row2["Periode"]))) {
                                    row2["Umsatz"] = Convert.ToDouble(row2["Umsatz"]) + Convert.ToDouble(row3["Umsatz"]);
                                    row2[oArraySondertischeMwSt[0, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[0, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[0, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[1, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[1, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[1, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[2, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[2, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[2, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[3, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[3, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[3, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[4, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[4, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[4, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[5, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[5, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[5, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[6, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[6, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[6, 2].ToString()]);
                                    row2[oArraySondertischeMwSt[7, 2].ToString()] = Convert.ToDouble(row2[oArraySondertischeMwSt[7, 2].ToString()]) + Convert.ToDouble(row3[oArraySondertischeMwSt[7, 2].ToString()]);
                                    row3.Delete();
                                    _ds.Tables["zenlavio"].AcceptChanges();
                                    // Stepping back compares the merged row with the next one, so
                                    // runs of any length collapse.
                                    iTmp--;
                                }
                            }
                        }

                        // Prozentualen Umsatz berechnen und in neuem Datenfeld speichern...
                        if (!ucbTagessummen.Checked && !ucbWochentag.Checked) {
                            // UmsatzProzent is 0 for every row when the total is zero, which
                            // avoids a division by zero.
                            double dblGesamt = 0;
                            // With a comparison period the total includes the rows of both
                            // periods. Example: rows of 30 and 70 give 30 % and 70 %.
                            foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                                dblGesamt += Convert.ToDouble(itemRow["Umsatz"]);
                            }
                            _ds.Tables["zenlavio"].Columns.Add("UmsatzProzent", typeof(double));
                            foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                                if (dblGesamt == 0)
                                    itemRow["UmsatzProzent"] = 0;
                                else
                                    itemRow["UmsatzProzent"] = Convert.ToDouble(itemRow["Umsatz"]) / dblGesamt * 100d;
                            }
                        }

                        // Wg-Summenindex adden...
                        if (ucbTagessummen.Checked || ucbWochentag.Checked) {
                            if (iListWGvorhanden == null) iListWGvorhanden = new List<int>();
                            else iListWGvorhanden.Clear();
                            if (sListWGvorhanden == null) sListWGvorhanden = new List<string>();
                            else sListWGvorhanden.Clear();
                            foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                                iWG = Convert.ToInt32(itemRow["WG"]);
                                if (!iListWGvorhanden.Contains(iWG))
                                    iListWGvorhanden.Add(iWG);
                            }
                            // The sorted group list sets the order of the WG_ columns and of the
                            // group pairs in StatischeFelder.
                            iListWGvorhanden.Sort();
                            foreach (int iTmp in iListWGvorhanden) {
                                help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgnr"] = iTmp;
                                // A group missing from the master gets an empty name, so both
                                // lists keep the same length.
                                if (help.BtrvRec[(kahelp.clsKahelp.Table)29].Read(BtLib.Operation.sqlGetEqual) == 0)
                                    sListWGvorhanden.Add(help.BtrvRec[(kahelp.clsKahelp.Table)29]["wgbez"].ToString());
                                else
                                    sListWGvorhanden.Add(string.Empty);
                            }
                            // A new working table receives one row per day or weekday; the source
                            // table is then replaced by it.
                            _ds.Tables.Add("zenlavio2");
                            if (ucbTagessummen.Checked) _ds.Tables["zenlavio2"].Columns.Add("prdatum", typeof(int));
                            if (ucbWochentag.Checked) _ds.Tables["zenlavio2"].Columns.Add("WochentagIndex", typeof(int));
                            _ds.Tables["zenlavio2"].Columns.Add("WG", typeof(int));
                            foreach (int iTmp in iListWGvorhanden) {
                                // The default is 0, so a day without sales in a group shows 0
                                // instead of an empty cell.
                                _ds.Tables["zenlavio2"].Columns.Add("WG_" + iTmp, typeof(double));
                                _ds.Tables["zenlavio2"].Columns["WG_" + iTmp].DefaultValue = 0;
                            }
                            // Pivots the per-group rows into one row per day or weekday, with one
                            // WG_n column per group. This relies on the rows being sorted by date
                            // or weekday index.
                            for (int iTmp = 0; iTmp < _ds.Tables["zenlavio"].Rows.Count; iTmp++) {
                                row2 = _ds.Tables["zenlavio"].Rows[iTmp];
                                // Example: rows (day A, group 3, 10), (day A, group 5, 4) and (day
                                // B, group 3, 7) become two rows: A with WG_3 = 10 and WG_5 = 4,
                                // and B with WG_3 = 7 and WG_5 = 0.
                                if (iTmp == 0 
                                    || (ucbTagessummen.Checked && row2["prdatum"].ToString() != _ds.Tables["zenlavio"].Rows[iTmp - 1]["prdatum"].ToString())
                                    || (ucbWochentag.Checked && row2["WochentagIndex"].ToString() != _ds.Tables["zenlavio"].Rows[iTmp - 1]["WochentagIndex"].ToString())) {
                                    _ds.Tables["zenlavio2"].Rows.Add(_ds.Tables["zenlavio2"].NewRow());
                                    row3 = _ds.Tables["zenlavio2"].Rows[_ds.Tables["zenlavio2"].Rows.Count - 1];
                                    if (ucbTagessummen.Checked) row3["prdatum"] = row2["prdatum"];
                                    if (ucbWochentag.Checked) row3["WochentagIndex"] = row2["WochentagIndex"];
                                    row3["WG"] = row2["WG"];
                                    // Umsätze pro WG auslesen... 
                                    row3["WG_" + row2["WG"]] = row2["Umsatz"];
                                } else {
                                    // A repeated group within the same day or weekday is added up.
                                    row3["WG_" + row2["WG"]] = Convert.ToDouble(row3["WG_" + row2["WG"]]) + Convert.ToDouble(row2["Umsatz"]);
                                }
                            }
                            _ds.Tables.Remove("zenlavio");
                            _ds.Tables["zenlavio2"].TableName = "zenlavio";
                            // The WG column held only the first group of each day and is removed.
                            _ds.Tables["zenlavio"].Columns.Remove("WG");
                        }

                        if (ucbTagessummen.Checked) {
                            // Datum is moved to the first column and filled by parsing the numeric
                            // prdatum through the helper. prdatum is removed afterwards.
                            _ds.Tables["zenlavio"].Columns.Add("Datum", typeof(DateTime));
                            _ds.Tables["zenlavio"].Columns[_ds.Tables["zenlavio"].Columns.Count - 1].SetOrdinal(0);
                            foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                                itemRow["Datum"] = help.DatumParsen(itemRow["prdatum"].ToString());
                            }
                            _ds.Tables["zenlavio"].Columns.Remove("prdatum");
                        }

                        // Wochentagsübersicht
                        // *******************
                        if (ucbWochentag.Checked) {
                            // Indices 0 to 6 follow DayOfWeek, starting at Sunday. Any other index
                            // leaves the name empty. The name column is placed first.
                            _ds.Tables["zenlavio"].Columns.Add("Wochentag", typeof(string));
                            _ds.Tables["zenlavio"].Columns[_ds.Tables["zenlavio"].Columns.Count - 1].SetOrdinal(0);
                            foreach (DataRow itemRow in _ds.Tables["zenlavio"].Rows) {
                                switch (Convert.ToInt32(itemRow["WochentagIndex"])) {
                                    case 0:
                                        itemRow["Wochentag"] = "Sonntag";
                                        break;
                                    case 1:
                                        itemRow["Wochentag"] = "Montag";
                                        break;
                                    case 2:
                                        itemRow["Wochentag"] = "Dienstag";
                                        break;
                                    case 3:
                                        itemRow["Wochentag"] = "Mittwoch";
                                        break;
                                    case 4:
                                        itemRow["Wochentag"] = "Donnerstag";
                                        break;
                                    case 5:
                                        itemRow["Wochentag"] = "Freitag";
                                        break;
                                    case 6:
                                        itemRow["Wochentag"] = "Samstag";
                                        break;
                                    default:
                                        break;
                                }
                            }
                            // The index is no longer needed once the name is set.
                            _ds.Tables["zenlavio"].Columns.Remove("WochentagIndex");
                        }

                        // Must come after the table reshaping and before RegData, because the
                        // report components depend on the final WG_ columns.
                        ReportTagessummenWochentagComponents(rptA4 == null ? rpt : rptA4);

                        // Runden
                        // ******
                        foreach (DataRow row in _ds.Tables["zenlavio"].Rows) {
                            // Every double or decimal cell is rounded to two places. Cells that
                            // fail conversion, such as DBNull, are left as they are.
                            foreach (DataColumn col in _ds.Tables["zenlavio"].Columns) {
                                if (col.DataType == typeof(double) || col.DataType == typeof(decimal)) {
                                    try {
                                        row[col] = Math.Round(Convert.ToDouble(row[col]), 2);
                                    } catch {
                                    }
                                }
                            }
                        }

                        // Periodenvergleichszeile
                        // ***********************
                        // Hilfsdatenzeile zwischen Kalenderzeit1 und Kalenderzeit2 
                        // pro Produktgruppe einfügen, damit das bei Differgruppen 
                        // auch gesehen wird (Wenn Differgruppe 33 nur in Kalenderzeit 1 
                        // enthalten ist, so wird in Kalenderzeit2 eine Hilfsgruppe an 
                        // der selben Stelle eingefügt). 
                        if (ucbVglPeriode.Checked) {
                            // Each product group must appear once in each period, so a group that
                            // is missing from one period gets a zero row. Example: group 33 only
                            // in period 1 gets a period-2 row with 0 directly after it. Key and
                            // text columns are copied; numeric columns except WG and HauptgruppeNr
                            // are set to 0.
                            for (int iTmp = 0; iTmp < _ds.Tables["zenlavio"].Rows.Count; iTmp++) {
                                // The four cases: the first row is period 2, so a period-1 row
                                // goes before it. The last row is period 1, so a period-2 row goes
                                // after it. A period-1 row not followed by the same group in
                                // period 2 gets one after it. A period-2 row not preceded by the
                                // same group in period 1 gets one before it.
                                int iPeriodenEinteilung = Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp]["Periode"]);
                                int iVglPeriode = 0;
                                if (iTmp == 0 && iPeriodenEinteilung == 2) {
                                    iVglPeriode = 1;
                                } else if (iTmp == _ds.Tables["zenlavio"].Rows.Count - 1 && iPeriodenEinteilung == 1) {
                                    iVglPeriode = 2;
                                } else if (iPeriodenEinteilung == 1 && 
                                            (Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp + 1]["Periode"]) != 2 || 
                                                Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp + 1]["WG"]) != Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp]["WG"]))) {
                                    iVglPeriode = 2;
                                } else if (iPeriodenEinteilung == 2 && 
                                            (Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp - 1]["Periode"]) != 1 || 
                                                Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp - 1]["WG"]) != Convert.ToInt32(_ds.Tables["zenlavio"].Rows[iTmp]["WG"]))) {
                                    iVglPeriode = 1;
                                }
                                // A row that already has its partner needs no insert.
                                if (iVglPeriode == 0)
                                    continue;
                                // The inserted row is not skipped explicitly. On the next pass it
                                // already forms a complete pair with its neighbour, so it needs no
                                // further insert.
                                _ds.Tables["zenlavio"].Rows.InsertAt(_ds.Tables["zenlavio"].NewRow(), iVglPeriode == 1 ? iTmp : iTmp + 1);
                                foreach (DataColumn itemCol in _ds.Tables["zenlavio"].Columns) {
                                    if (itemCol.ColumnName == "Periode") {
                                        // The new row gets the missing period: 1 when inserted
                                        // before, 2 when inserted after.
                                        _ds.Tables["zenlavio"].Rows[iVglPeriode == 1 ? iTmp : iTmp + 1]["Periode"] = iVglPeriode == 1 ? 1 : 2;
                                    } else if (itemCol.ColumnName != "WG" && itemCol.ColumnName != "HauptgruppeNr" && 
                                                (itemCol.DataType == typeof(int)
                                                  || itemCol.DataType == typeof(Int64)
                                                  || itemCol.DataType == typeof(double)
                                                  || itemCol.DataType == typeof(decimal))) {
                                        // Numeric columns other than WG and HauptgruppeNr become
                                        // 0, so the padded row adds nothing to the totals.
                                        _ds.Tables["zenlavio"].Rows[iVglPeriode == 1 ? iTmp : iTmp + 1][itemCol.ColumnName] = 0;
                                    } else {
                                        // All other columns, such as names, dates and group keys,
                                        // are copied from the row that the padding belongs to.
                                        _ds.Tables["zenlavio"].Rows[iVglPeriode == 1 ? iTmp : iTmp + 1][itemCol.ColumnName] = _ds.Tables["zenlavio"].Rows[iVglPeriode == 1 ? iTmp + 1 : iTmp][itemCol.ColumnName];
                                    }
                                }
                            }
                            // Abweichung-Spalten adden
                            DataColumn dataCol1 = new DataColumn("PeriodeAbweichungBetrag", typeof(double));
                            // The default of 0 gives the period-1 rows a zero difference, since
                            // only period-2 rows are written.
                            dataCol1.DefaultValue = 0;
                            _ds.Tables["zenlavio"].Columns.Add(dataCol1);
                            DataColumn dataCol2 = new DataColumn("PeriodeAbweichungBetragProzent", typeof(double));
                            dataCol2.DefaultValue = 0;
                            _ds.Tables["zenlavio"].Columns.Add(dataCol2);
                            // Berechnen
                            double dblPerSumme1 = 0;
                            double dblPerSumme2 = 0;
                            // After the padding step, rows come strictly in pairs (period 1,
                            // period 2) per product group. The odd row holds the comparison
                            // values. For example, 120 in period 1 and 100 in period 2 gives a
                            // Betrag of 20.
                            for (int iTmp = 1; iTmp < _ds.Tables["zenlavio"].Rows.Count; iTmp += 2) {
                                // Both period totals add up over all pairs. The percentage comes
                                // from help.Prozentabweichung, with the period-2 value first and
                                // 2u as the last argument.
                                double dblPerWert1 = Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iTmp - 1]["Umsatz"]);
                                double dblPerWert2 = Convert.ToDouble(_ds.Tables["zenlavio"].Rows[iTmp]["Umsatz"]);
                                dblPerSumme1 += dblPerWert1;
                                dblPerSumme2 += dblPerWert2;
                                _ds.Tables["zenlavio"].Rows[iTmp]["PeriodeAbweichungBetrag"] = dblPerWert1 - dblPerWert2;
                                _ds.Tables["zenlavio"].Rows[iTmp]["PeriodeAbweichungBetragProzent"] = help.Prozentabweichung(dblPerWert2, dblPerWert1, 2u);
                            }
                            // The overall difference is the period-1 total minus the period-2
                            // total, and its percentage uses the same helper.
                            dblPeriodenDiff = dblPerSumme1 - dblPerSumme2;
                            dblPeriodenDiffProzent = help.Prozentabweichung(dblPerSumme2, dblPerSumme1, 2u);
                        }

                        // Statische Felder
                        // ****************
                        _ds.Tables.Add("StatischeFelder");
                        // StatischeFelder is a one-row table with header values for the report.
                        // The order of its columns must match the value order in the Rows.Add
                        // calls below.
                        _ds.Tables["StatischeFelder"].Columns.Add("Lizenzname", typeof(string));
                        _ds.Tables["StatischeFelder"].Columns.Add("ProtokollArt", typeof(string));
                        _ds.Tables["StatischeFelder"].Columns.Add("DatumVon", typeof(DateTime));
                        _ds.Tables["StatischeFelder"].Columns.Add("DatumBis", typeof(DateTime));
                        _ds.Tables["StatischeFelder"].Columns.Add("FilterKriterien", typeof(string));
                        _ds.Tables["StatischeFelder"].Columns.Add("FilterWerte", typeof(string));
                        _ds.Tables["StatischeFelder"].Columns.Add("Umsatz_BrutNet", typeof(string));
                        // Nur kompletter Statistik
                        if (!ucbTagessummen.Checked && !ucbWochentag.Checked) {
                            // Comparison dates, the eight special-table labels and the overall
                            // difference exist only in the full statistics.
                            _ds.Tables["StatischeFelder"].Columns.Add("DatumVonVergleich", typeof(DateTime));
                            _ds.Tables["StatischeFelder"].Columns.Add("DatumBisVergleich", typeof(DateTime));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_VW_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_BS_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_PE_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_EV_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_BR_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_KU_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_AI_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("IK_SC_BrutNet", typeof(string));
                            _ds.Tables["StatischeFelder"].Columns.Add("AbweichungBetrag", typeof(double));
                            _ds.Tables["StatischeFelder"].Columns.Add("AbweichungBetragProzent", typeof(double));
                        }
                        _ds.Tables["StatischeFelder"].Columns.Add("BedNr", typeof(string));
                        _ds.Tables["StatischeFelder"].Columns.Add("BedName", typeof(string));
                        _ds.Tables["StatischeFelder"].Columns.Add("BetriebNr", typeof(int));
                        _ds.Tables["StatischeFelder"].Columns.Add("BetriebName", typeof(string));
                        // Hilfsspalten für Tagessummen und Wochentag hinzufügen
                        if (ucbTagessummen.Checked || ucbWochentag.Checked) {
                            // Each group gets a number column and a name column, in the same order
                            // as the WG_ columns of the pivot table.
                            foreach (int iTmp in iListWGvorhanden) {
                                _ds.Tables["StatischeFelder"].Columns.Add("WG_" + iTmp, typeof(int));
                                _ds.Tables["StatischeFelder"].Columns.Add("WG_" + iTmp + "_Bezeichnung", typeof(string));
                            }
                        }
                        // On a per-operator pass the header names the current operator. On the
                        // summary pass it reads "Alle Bediener".
                        if (bProBedienerEigeneSeite) {
                            if (iIndexBediener < sListBedNr.Count) {
                                sStatFelderBedNr = sListBedNr[iIndexBediener];
                                sStatFelderBedName = sListBedName[iIndexBediener];
                            } else {
                                sStatFelderBedNr = string.Empty;
                                sStatFelderBedName = "Alle Bediener";
                            }
                        } else {
                            sStatFelderBedNr = string.Empty;
                            sStatFelderBedName = string.Empty;
                        }
                        // Branches follow the same pattern: the current branch, or "Alle Betriebe"
                        // with number 0 on the final pass.
                        if (bAusgabeProBetrieb) {
                            if (iIndexBetrieb < iListBetriebe.Count) {
                                iStatFelderBetriebNr = iListBetriebe[iIndexBetrieb];
                                sStatFelderBetriebName = sListBetriebe[iIndexBetrieb];
                            } else {
                                iStatFelderBetriebNr = 0;
                                sStatFelderBetriebName = "Alle Betriebe";
                            }
                        } else {
                            iStatFelderBetriebNr = 0;
                            sStatFelderBetriebName = string.Empty;
                        }
                        if (sListStatFelderBrutNet == null) sListStatFelderBrutNet = new List<string>();
                        else sListStatFelderBrutNet.Clear();
                        // Entry 0 labels the main revenue. Frames priced at purchase price count
                        // as net.
                        if (ucbNetto.Checked || (ucbNurFassungen.Checked && bFassungEK_Preis)) {
                            sListStatFelderBrutNet.Add("Netto");
                        } else {
                            sListStatFelderBrutNet.Add("Brutto");
                        }
                        // Nur kompletter Statistik
                        if (!ucbTagessummen.Checked) {
                            // One entry per special table after the main entry. The fixed call
                            // below reads indices 0 to 8, so 8 table entries are expected.
                            for (int iTmp = 0; iTmp < oArraySondertischeMwSt.GetLength(0); iTmp++) {
                                // Example: gross output with a taxable table gives Brutto, and net
                                // output or a table that is not taxable gives Netto.
                                if (!ucbNetto.Checked && (bool)oArraySondertischeMwSt[iTmp, 1]) {
                                    sListStatFelderBrutNet.Add("Brutto");
                                } else {
                                    sListStatFelderBrutNet.Add("Netto");
                                }
                            }
                        }
                        if (ucbTagessummen.Checked || ucbWochentag.Checked) {
                            // Layout: 11 fixed fields, then one pair (group number, name) per
                            // group. This must match the column order of StatischeFelder exactly.
                            oArrayStatFelder = new object[iListWGvorhanden.Count * 2 + 11];
                            // Example: three groups give 3 × 2 + 11 = 17 values, and the last six
                            // are the number and name of each group.
                            oArrayStatFelder[0] = help.FaName;
                            oArrayStatFelder[1] = sProtokollArt;
                            oArrayStatFelder[2] = udtDatumVon.DateTime;
                            oArrayStatFelder[3] = udtDatumBis.DateTime;
                            oArrayStatFelder[4] = sFilterKriterien;
                            oArrayStatFelder[5] = sFilterWerte;
                            oArrayStatFelder[6] = sListStatFelderBrutNet[0];
                            oArrayStatFelder[7] = sStatFelderBedNr;
                            oArrayStatFelder[8] = sStatFelderBedName;
                            oArrayStatFelder[9] = iStatFelderBetriebNr;
                            oArrayStatFelder[10] = sStatFelderBetriebName;
                            // iTmpTable advances twice per group, once before the name and once
                            // after it.
                            int iTmpTable = 11;
                            for (int iTmp = 0; iTmp < iListWGvorhanden.Count; iTmp++) {
                                oArrayStatFelder[iTmpTable] = iListWGvorhanden[iTmp];                                
                                oArrayStatFelder[++iTmpTable] = sListWGvorhanden[iTmp];
                                ++iTmpTable;
                            }
                            _ds.Tables["StatischeFelder"].Rows.Add(oArrayStatFelder);
                        } else {
                            // The column order must match the columns added above. Without a
                            // comparison period, the comparison fields repeat period 1.
                            _ds.Tables["StatischeFelder"].Rows.Add(
                                sFaName + sTextLautStammdaten1und2,
                                sProtokollArt, udtDatumVon.DateTime, udtDatumBis.DateTime, 
                                sFilterKriterien, sFilterWerte,
                                sListStatFelderBrutNet[0],
                                ucbVglPeriode.Checked ? udtDatumVon2.DateTime : udtDatumVon.DateTime,
                                ucbVglPeriode.Checked ? udtDatumBis2.DateTime : udtDatumBis.DateTime ,
                                sListStatFelderBrutNet[1],
                                sListStatFelderBrutNet[2],
                                sListStatFelderBrutNet[3],
                                sListStatFelderBrutNet[4],
                                sListStatFelderBrutNet[5],
                                sListStatFelderBrutNet[6],
                                sListStatFelderBrutNet[7],
                                sListStatFelderBrutNet[8],
                                dblPeriodenDiff, dblPeriodenDiffProzent,
                                sStatFelderBedNr, sStatFelderBedName,
                                iStatFelderBetriebNr, sStatFelderBetriebName
                            );
                        }
                    } catch (PsqlException exc) {
                        help.log.Show_MessageBox_PSQLException((kalog.clsKalog.enumTabellen)34, exc, MessageBoxButtons.OK);
                        return;
                    } catch (BtLib.Exception exc) {
                        // Btrieve errors come from the group master reads in the padding and pivot
                        // steps.
                        help.log.Show_MessageBox_BtrieveException((kalog.clsKalog.enumTabellen)34, exc, MessageBoxButtons.OK);
                        return;
                    } catch (Exception exc) {
                        help.log.Show_MessageBox_Exception((kalog.clsKalog.enumTabellen)34, exc, MessageBoxButtons.OK);
                        return;
                    }

                    // Report ausgeben...
                    try {
                        lblAusgabe.Text = "Bericht wird erstellt...";
                        Application.DoEvents();
                        if (bMonatsauswEmail_A3_An_Seite_1_Anhaengen) {
                            // The A4 companion is registered and rendered before the A3 report, so
                            // it is ready for the PDF export in this pass.
                            rptA4.RegData(_ds);
                            rptA4.Render(false);
                        }
                        if (!bAuswertungA3_An_Seite_1_Anhaengen) {
                            if (!bAusgabe_A4) {
                                // Seiteneinzug des Druckers berücksichtigen
                                double dblSeiteneinzug = help.DruckerSeiteneinzug(oPrinterSettings.PrinterName) / 10d;
                                if (dblSeiteneinzug != 0) {
                                    // Example: a left margin of 1 and an offset of -2.5 give 0
                                    // instead of -1.5.
                                    try {
                                        // The left margin is adjusted by the printer's page offset
                                        // but never becomes negative.
                                        rpt.Pages[0].Margins.Left = rpt.Pages[0].Margins.Left + dblSeiteneinzug < 0 ? 0 : rpt.Pages[0].Margins.Left + dblSeiteneinzug;
                                    } catch {
                                    }
                                }
                            }
                            rpt.RegData(_ds);
                        }

                        // The splash screen closes before the preview or print starts.
                        // NaechsteAusgabe shows it again for the next pass.
                        CloseSplashScreen2();

                        // rpt is rendered only when the A3 report takes part in this run.
                        if (!bAuswertungA3_An_Seite_1_Anhaengen)
                            rpt.Render(true);

                        // Vorschau öffnen bzw. drucken
                        if (!bAuswertungA3_An_Seite_1_Anhaengen) {
                            if (rbAusgabeBildschirm.Checked) {
                                try {
                                    // A failure to load the German localization does not stop the
                                    // preview.
                                    StiConfig.LoadLocalization("Localization\\de.xml");
                                } catch {
                                }
                                
                                // The preview opens with _formParent as its owner.
                                rpt.Show(_formParent);
                            // nach Drucker drucken
                            } else {
                                // sDrucker is reset, so only a printer chosen in this pass's
                                // dialog goes to the protocol chain. Without a dialog it stays
                                // empty.
                                sDrucker = string.Empty;
                                bDruckAbgebrochen = false;
                                // The print dialog appears only for interactive A4 output. Monthly
                                // evaluation prints without asking.
                                if (bAusgabe_A4 && !help.Monatsauswertungen) {
                                    PrintDialog pdPrinter = new PrintDialog();
                                    // Cancelling skips printing and, after the loop, the protocol
                                    // chain as well.
                                    if (pdPrinter.ShowDialog() == DialogResult.Cancel) {
                                        bDruckAbgebrochen = true;
                                    } else {
                                        sDrucker = pdPrinter.PrinterSettings.PrinterName;
                                        oPrinterSettings.PrinterName = pdPrinter.PrinterSettings.PrinterName;
                                    }
                                }

                                // Prints without a further dialog, using oPrinterSettings from the
                                // start of the method or from the dialog.
                                if (!bDruckAbgebrochen)
                                    rpt.Print(false, oPrinterSettings); 
                            }
                        }

                        // Email versenden?
                        if (help.Monatsauswertungen && help.MonatsauswertungenEmail) {
                            // The PDF name includes the branch or operator so that separate passes
                            // do not overwrite each other.
                            string sFileNamePDF = help.WorkingDirectory + "\\" + help.MonatsauswertungenGUID + "\\" + (rptA4 == null ? rpt.ReportName : rptA4.ReportName);
                            // Example: a branch pass adds _Name(7), with special characters
                            // replaced by the helper, an operator pass adds _Bed_ and the operator
                            // number, and .PDF follows.
                            if (bAusgabeProBetrieb && iIndexBetrieb < iListBetriebe.Count)
                                sFileNamePDF += "_" + help.SonderzeichenErsetzen(sListBetriebe[iIndexBetrieb]) + "(" + iListBetriebe[iIndexBetrieb] + ")";
                            if (bProBedienerEigeneSeite && iIndexBediener < sListBedNr.Count)
                                sFileNamePDF += "_Bed_" + help.SonderzeichenErsetzen(sListBedNr[iIndexBediener]);
                            sFileNamePDF += ".PDF";
                            // rptA4 is set in the A3 e-mail mode, so the A4 version is exported
                            // there; otherwise rpt is exported.
                            if (rptA4 == null) {
                                rpt.ExportDocument(StiExportFormat.Pdf, sFileNamePDF);
                            } else {
                                rptA4.ExportDocument(StiExportFormat.Pdf, sFileNamePDF);
                            }
                        }
                    } catch (Exception exc) {
                        // Any rendering, printing or export error ends the output and skips the
                        // remaining passes and the protocol chain.
                        help.log.Show_MessageBox_Exception((kalog.clsKalog.enumTabellen)34, exc, MessageBoxButtons.OK);
                        return;
                    }

                    // Bediener oder Betrieb zu Ausgabe durchlaufen?
                    if (!NaechsteAusgabe())
                        break;
                }

                // Protokollkette...
                // *****************
                if (ucbProtokollkette.Checked && (!rbAusgabeDrucker.Checked || !bDruckAbgebrochen)) {  
                    // The protocol chain runs once after all passes, unless printer output was
                    // chosen and the last print dialog was cancelled.
                    lblAusgabe.Text = "Protokollkette...";
                    Application.DoEvents();
                    ShowSplashScreen2();
                    // It gets the period-1 dates, the protocol chain setting from the helper, the
                    // screen flag and the printer chosen in the last pass.
                    _frmKapr.Ausgabe(udtDatumVon.DateTime, udtDatumBis.DateTime,
                                     help.Warengruppenstatistik_Protokollketten,
                                     rbAusgabeBildschirm.Checked, true, sDrucker, 
                                     string.Empty, false);
                }

                // Wenn Monatsauswertung, dann soll das Formular schließen
                if (help.Monatsauswertungen)
                    Close();
            }
        }

        // Nächsten Bediener bzw. Betrieb für die Ausgabe vorbereiten
        // (false, wenn alle durchlaufen sind)
        private bool NaechsteAusgabe() {
            // Operator passes come first. Example with two operators and two branches: branch 1
            // with operator 1, operator 2 and all operators, then the same for branch 2, then all
            // branches with all operators, seven passes in total.
            if (bProBedienerEigeneSeite) {
                iIndexBediener++;
                // Index == Count is still accepted, so a summary pass over all operators follows
                // the last single operator.
                if (!(iIndexBediener > sListBedNr.Count)) {
                    ShowSplashScreen2();
                    return true;
                }
            }
            // Without per-branch output, the end of the operator list ends the run.
            if (!bAusgabeProBetrieb)
                return false;
            iIndexBetrieb++;
            // Index == Count still returns true, which gives the final all-branches pass. Each new
            // branch starts its operators from 0 again, while the all-branches pass moves the
            // operator index to the end so that only the all-operators pass runs.
            if (iIndexBetrieb > iListBetriebe.Count)
                return false;
            // Bediener zurücksetzen (beim letzten Durchlauf "Alle Betriebe" auf das Ende der Bedienerliste)
            if (iIndexBetrieb < iListBetriebe.Count)
                iIndexBediener = 0;
            else
                iIndexBediener = sListBedNr.Count;
            // The splash screen, closed before output, is shown again for the next pass.
            ShowSplashScreen2();
            return true;
        }

    }
}
