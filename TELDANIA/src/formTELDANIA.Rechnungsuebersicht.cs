/*
 * Loads a saved document chosen in the overview dialog into the entry form, deletes a loaded
 * document, and starts a delivery note import from a file. RechnungsUebersicht takes a record
 * lock, copies the header fields into the controls, and checks that the supplier, payment type and
 * stores still exist. It then reads the line items into tblWE, converts their quantities and keeps
 * a snapshot in tblWEorig. BelegLoeschen uses that snapshot to undo stock changes before it
 * deletes the position rows and, in some cases, the header rows. Both methods share
 * frmRgUebersicht, tblWE, dictArtikel, cmd/_da, sSQL and i64BelegNr, so RechnungsUebersicht must
 * run before BelegLoeschen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using BtLib;
using Exception = System.Exception;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using kahelp;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;

namespace TELDANIA
{
    public partial class formTELDANIA : Form
    {
        #region Klassenobjekte initialisieren

        #region Datenladen

        /// <summary>
        /// Modus is passed to the dialog unchanged. The method changes nothing if the dialog
        /// returns no date or the lock cannot be taken.
        /// </summary>
        private void RechnungsUebersicht(int Modus)
        {
            // The dialog is created on first use and the reference is kept, so later calls reuse
            // the same instance.
            if (frmRgUebersicht == null) frmRgUebersicht = new formTELDANIArg_uebersicht(this);

            frmRgUebersicht.form_show(Modus);
            // A date of DateTime.MinValue means nothing was chosen, so the method leaves before
            // any lock is taken.
            if (frmRgUebersicht.Datum == DateTime.MinValue) return;

            // The lock key is the 3-digit Betrieb number, the date as yyMMdd, one letter and the
            // 10-digit document number. For example, Betrieb 7 with number 1234 gives "007", the
            // date, the letter, then "0000001234".
            sLockIndex = iBelegBetriebNr.ToString().PadLeft(3, '0');
            sLockIndex += frmRgUebersicht.Datum.ToString("yyMMdd");
            // Both branches of the inner conditional give "R", so the letter is "R" whenever
            // bWareneingang is set and "B" otherwise.
            sLockIndex += bWareneingang ? rbWE.Checked ? "R" : "R" : "B";
            sLockIndex += frmRgUebersicht.BelegNr.ToString().PadLeft(10, '0');

            // The lock is requested before any control is changed, so a failed lock leaves the
            // form as it was.
            if (!help.kalock.Try_insert_lock(sLockIndex, kalock.clsKalock.enumTabellen.Rechnung, true)) return;

            if (bUmbuEingangsRgUebern)
            {
                i64UmbuEingangsRgUebernNr = frmRgUebersicht.BelegNr;
                sUmbuEingangsRgUebernDatum = frmRgUebersicht.Datum.ToString("yyMMdd");
            }
            else
            {
                bEditWE = true;
            }
            // The save/output button is hidden only while an existing Umbu document (internal or
            // external) is being edited.
            ucbSpeichernAusgabe.Visible = !(rbUmbuIntern.Checked || rbUmbuExtern.Checked) || !bEditWE;

            // The date is locked because it is part of both the lock key and the SQL keys used
            // when loading and deleting.
            udtDatum.Enabled = false;
            udtDatum.DateTime = frmRgUebersicht.Datum;
            i64BelegNr = frmRgUebersicht.BelegNr;
            ulblBelegNr.Text = i64BelegNr.ToString();
            iBelegWSNR = frmRgUebersicht.BelegWSNR;
            xtbRgNr.Text = frmRgUebersicht.RgNr.ToString();
            xtbRgNr.FormateXTextBox();

            if (rbUmbuExtern.Checked && !bUmbuEingangsRgUebern)
            {
                // A null Value after the assignment is treated as "Betrieb not in the list", and
                // the own Betrieb is used instead.
                uceUmbuBetrieb.Value = frmRgUebersicht.UmbuAufBetrieb;
                if (uceUmbuBetrieb.Value == null)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Betrieb existiert nicht mehr: " + frmRgUebersicht.UmbuAufBetrieb, MessageBoxButtons.OK);
                    uceUmbuBetrieb.Value = iBelegBetriebNr;
                }
            }

            bool bLieferantFound;
            if (!rbUmbuIntern.Checked)
            {
                bLieferantFound = false;
                // The supplier is matched on the first grid cell. A simulated double-click runs
                // the same selection handler a user would trigger.
                foreach (UltraGridRow ugr in ultraGridLief.Rows)
                {
                    if (Convert.ToInt32(ugr.Cells[0].Value) == frmRgUebersicht.Lieferant)
                    {
                        bLieferantFound = true;
                        DoubleClickRowEventArgs e = new DoubleClickRowEventArgs(ugr, RowArea.Cells);
                        ultraGridLief_DoubleClickRow(ultraGridLief, e);
                        break;
                    }
                }
                // A missing supplier resets the whole form and stops loading, unlike the payment
                // type and the single store, which fall back to index 0.
                if (!bLieferantFound)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Lieferant " + frmRgUebersicht.Lieferant + " existiert nicht mehr", MessageBoxButtons.OK);
                    ResetControlsComplete();
                    return;
                }
            }

            // The flag is reused here for the payment type search.
            bLieferantFound = false;
            for (int i = 0; i < uceZA.Items.Count; i++)
            {
                if (uceZA.Items[i].DataValue.ToString() == frmRgUebersicht.Zahlungsart)
                {
                    uceZA.SelectedIndex = i;
                    bLieferantFound = true;
                    break;
                }
            }
            if (!bLieferantFound)
            {
                uceZA.SelectedIndex = 0;
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Zahlungsart " + frmRgUebersicht.Zahlungsart + " existiert nicht mehr", MessageBoxButtons.OK);
            }

            if (rbUmbuIntern.Checked)
            {
                // For an internal transfer, a missing source or target store stops the method
                // after a message, before any line items are read.
                if (!bUmbuEingangsRgUebern)
                {
                    uceLagerUmbuVon.Value = frmRgUebersicht.LagerUmbuVon;
                    if (uceLagerUmbuVon.Value == null)
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Lager " + frmRgUebersicht.LagerUmbuVon + " existiert nicht mehr", MessageBoxButtons.OK);
                        uceLagerUmbuVon.SelectedIndex = 0;
                        return;
                    }
                    uceLagerUmbuAuf.Value = frmRgUebersicht.LagerUmbuAuf;
                    if (uceLagerUmbuAuf.Value == null)
                    {
                        help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Lager " + frmRgUebersicht.LagerUmbuAuf + " existiert nicht mehr", MessageBoxButtons.OK);
                        uceLagerUmbuAuf.SelectedIndex = 0;
                        return;
                    }
                }
            }
            else
            {
                uceLager.Value = frmRgUebersicht.Lager;
                if (uceLager.Value == null)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Lager " + frmRgUebersicht.Lager + " existiert nicht mehr", MessageBoxButtons.OK);
                    uceLager.SelectedIndex = 0;
                }
            }

            // DateTime.MinValue stands for "no date", so the editor is cleared instead of showing
            // that value.
            if (frmRgUebersicht.Faellig == DateTime.MinValue) udtFaelligkeit.Value = null;
            else udtFaelligkeit.DateTime = frmRgUebersicht.Faellig;
            if (frmRgUebersicht.Bezahlt == DateTime.MinValue) udtBezahlt.Value = null;
            else udtBezahlt.DateTime = frmRgUebersicht.Bezahlt;
            tbText.Text = frmRgUebersicht.RgText;

            // This runs the new-entry button handler before the line items are loaded.
            if (!bUmbuEingangsRgUebern) btnWE_Neu_Click(btnWE_Neu, new EventArgs());

            if (!bWareneingang) btnBestellvorschlag.Enabled = false;
            // Placeholder columns (Gebinde, Anteile and others) are filled by the loop below. The
            // LEFT JOIN leaves the article master columns null when no master row exists. wpart is
            // 'R' for a receipt or an external transfer, 'U' for other Wareneingang modes and 'B'
            // otherwise.
            sSQL = "SELECT CAST(wparnr AS INT) AS ArtikelNr, '' AS ArtikelNrLief, 0 AS LieferscheinZeilenNr, RTRIM(wparbez) AS ArtikelBez, CAST (0 AS INT) AS Gebinde, CAST (0 AS INT) AS EinhProGeb, CAST (wpmengeinant AS DOUBLE) AS Einheiten, CAST (wpnetto AS DOUBLE) AS Netto, CAST (wpsteuer AS DOUBLE) AS Steuer, CAST (wpnetto + wpsteuer AS DOUBLE) AS Brutto, CAST (wpmwpr AS DOUBLE) AS 'MwSt_%', ISNULL(RTRIM(areinheit), '') AS EinheitInhalt, CAST(ISNULL(arinhalt, 0) AS DOUBLE) AS Inhalt, ISNULL(RTRIM(areinheitoffen), '') AS EinheitOffen, RTRIM(arme) AS Mengeneinheit, CAST (0 AS DOUBLE) AS KlEinheiten, CAST (0 AS INT) AS EinheitenGanz, CAST (0 AS DOUBLE) AS Offen, CAST (0 AS DOUBLE) AS Anteile, CAST (wpetikettegedruckt AS BIT) AS EtikettenGedruckt, wpsort AS Sort, CAST(0 AS BIT) AS Neu, CAST(ISNULL(arwearnr, 0) AS INT) AS BuchungArNr FROM kawpsql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON wparnr = arnr WHERE wpbenr = " + iBelegBetriebNr + " AND wpdatum = " + frmRgUebersicht.Datum.ToString("yyMMdd") + " AND wpart = " + (bWareneingang ? rbWE.Checked || rbUmbuExtern.Checked ? "'R'" : "'U'" : "'B'") + " AND wpbelegnr = " + i64BelegNr + " ORDER BY wpsort, wparnr, wparbez";
            cmd.CommandText = sSQL;
            // tblWE must already define an EinzelNetto column, because the loop writes it even
            // though the query does not return it.
            _da.Fill(tblWE);

            List<int> lstArtikelNrMe = new List<int>();
            int iSort = 1;
            List<int> lstfueAr = new List<int>();
            for (int i = 0; i < tblWE.Rows.Count; i++)
            {
                DataRow dr = tblWE.Rows[i];
                help.BtrvRec[kahelp.clsKahelp.Table.Artikel]["arnr"] = dr["ArtikelNr"];
                // lstfueAr holds article numbers that are already verified, so each number is
                // looked up in the Btrieve file only once. A non-zero Read result counts as
                // missing.
                if (!lstfueAr.Contains(Convert.ToInt32(dr["ArtikelNr"])) && help.BtrvRec[kahelp.clsKahelp.Table.Artikel].Read(BtLib.Operation.EqTo) != 0)
                {
                    help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Artikel " + dr["ArtikelNr"] + " existiert nicht mehr", MessageBoxButtons.OK);
                    // Delete followed by AcceptChanges removes the row physically. The decrement
                    // makes the next pass check the row that moved into position i.
                    tblWE.Rows[i].Delete();
                    tblWE.AcceptChanges();
                    i--;
                }
                else
                {
                    lstfueAr.Add(Convert.ToInt32(dr["ArtikelNr"]));


                    dr["ArtikelNrLief"] = string.Empty;
                    dr["LieferscheinZeilenNr"] = 0;
                    // A null unit means the join found no master row. The row is treated as
                    // content 1 in "ST", and its number is collected for the summary message.
                    if (dr["Mengeneinheit"] == DBNull.Value)
                    {
                        lstArtikelNrMe.Add(Convert.ToInt32(dr["ArtikelNr"]));
                        dr["Mengeneinheit"] = string.Empty;
                        dr["EinheitInhalt"] = "ST";
                        dr["Inhalt"] = 1;
                        dr["EinheitOffen"] = "ST";
                        dr["Mengeneinheit"] = string.Empty;
                    }
                    dr["EinhProGeb"] = help.ArtikelEK_EinhProGebinde(Convert.ToInt32(dr["ArtikelNr"]), frmRgUebersicht.Lager);
                    // The stored quantity is first converted into small units and then split
                    // again. Index 0 is Gebinde, 1 whole units, 2 open units, 3 Einheiten and 4
                    // Anteile.
                    dblKlEinh = help.GebGanzeOffeneUmrechnenInKlEinheiten(0, Convert.ToDouble(dr["Einheiten"]), 0, dr["EinheitInhalt"].ToString(), Convert.ToDouble(dr["Inhalt"]), dr["EinheitOffen"].ToString(), Convert.ToInt32(dr["EinhProGeb"]));
                    List<double> liDblEinheiten = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dblKlEinh, dr["EinheitInhalt"].ToString(), Convert.ToDouble(dr["Inhalt"]), dr["EinheitOffen"].ToString(), Convert.ToInt32(dr["EinhProGeb"]));
                    dr["Gebinde"] = liDblEinheiten[0];
                    dr["Einheiten"] = liDblEinheiten[3];
                    dr["KlEinheiten"] = dblKlEinh;
                    dr["EinheitenGanz"] = liDblEinheiten[1];
                    dr["Offen"] = liDblEinheiten[2];
                    dr["Anteile"] = liDblEinheiten[4];
                    // Unit net price is Netto divided by Anteile, rounded to 3 places. For
                    // example, 12.00 / 8 = 1.5. Both operands are doubles, so an Anteile of 0
                    // gives an infinite or NaN value instead of an exception.
                    dr["EinzelNetto"] = Math.Round(Convert.ToDouble(dr["Netto"]) / Convert.ToDouble(dr["Anteile"]), 3);

                    dictArtikel_Add(Convert.ToInt32(dr["ArtikelNr"]), 0, Lieferant.LieferantNr, Convert.ToInt32(uceLager.Value), false, Convert.ToInt32(dr["BuchungArNr"]), help.ArtikelNrLautLieferant(Convert.ToInt32(dr["ArtikelNr"]), Lieferant.LieferantNr));
                    // If the units are incompatible, BuchungArNr is set to 0, so stock booking
                    // uses the article itself (see BelegLoeschen).
                    if (!dictArtikel[Convert.ToInt32(dr["ArtikelNr"])].EinheitenKompatibel) dr["BuchungArNr"] = 0;
                    // iSort counts every kept row, so a stored Sort of 0 becomes the row's 1-based
                    // position among kept rows. Sorts 0, 0 and 5 become 1, 2 and 5.
                    if (Convert.ToInt32(dr["Sort"]) == 0) dr["Sort"] = iSort;
                    iSort++;
                }
            }

            ultraGrid1.DataSource = tblWE;
            ultraGrid1.DisplayLayout.Bands[0].ResetSortedColumns();
            ultraGrid1.DisplayLayout.Bands[0].Columns["Sort"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;

            RgNettoSteuerBruttoAktualisieren();
            ulblGesamtNeu.Visible = true;
            ulblGesamtNeuInfo.Visible = true;
            ulblGesamtNeuNettoText.Visible = true;
            ulblGesamtNeuSteuerText.Visible = true;
            ulblGesamtNeuBruttoText.Visible = true;
            ulblRgNettoNeu.Visible = true;
            ulblRgSteuerNeu.Visible = true;
            ulblRgBruttoNeu.Visible = true;
            // The snapshot is taken after KlEinheiten and BuchungArNr are final, because
            // BelegLoeschen books stock from these copied values.
            tblWEorig = tblWE.Copy();

            if (lstArtikelNrMe.Count > 0)
            {
                lstArtikelNrMe.Sort();
                string sMessage = "Folgende Artikel fehlen im Artikelstamm: \n";
                foreach (int i in lstArtikelNrMe)
                {
                    sMessage += i + ", ";
                }
                // Removes the trailing ", ". The list 12, 5 is sorted first, so the text ends with
                // "5, 12. ".
                sMessage = sMessage.Remove(sMessage.Length - 2) + ". \n";
                sMessage += "Der Inhalt dieser Artikel wird auf '1 Stück' festgelegt.";
                help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, sMessage, MessageBoxButtons.OK);
            }

            // Blocks loading a second document over this one and allows deleting the loaded one.
            btnRgUebersicht.Enabled = false;
            btnRgLoeschen.Enabled = true;

            if (bWareneingang)
            {
                // An existing Umbu document opened for editing is shown read-only: the entry
                // group, double-click and the description column are disabled.
                if ((rbUmbuIntern.Checked || rbUmbuExtern.Checked) && !bUmbuEingangsRgUebern)
                {
                    groupBoxWE.Enabled = false;
                    bUltraGridDoubleClick = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelBez"].CellActivation = Activation.Disabled;
                }
            }
            else
            {
                btnBestellungUbernehmen.Enabled = true;
            }
        }

        #endregion

        #region Button Rechnung löschen

        private void btnRgLoeschen_Click(object sender, EventArgs e)
        {
            BelegLoeschen(true);
        }
        /// <summary>
        /// With true, the user must confirm, and the header rows are deleted and the form reset.
        /// With false, only stock changes and position rows are undone.
        /// </summary>
        private void BelegLoeschen(bool WareneingangEndgueltigLoeschen)
        {
            if (WareneingangEndgueltigLoeschen)
            {
                DialogResult response = help.log.Show_MessageBox(kalog.clsKalog.enumTabellen.Rechnung, "Beleg " + i64BelegNr + " wirklich löschen?", MessageBoxButtons.YesNo);
                if (response == DialogResult.No) return;
            }

            try
            {
                if (bWareneingang)
                {
                    // Reads the calculation rows tied to this date and document number, in lksort3
                    // order, each with its booking article number.
                    sSQL = "SELECT lkekarnr3, lklagernrnum3, lksort3, ISNULL(arwearnr, 0) AS arwearnr FROM " + help.DB_NameEX_AR + "kalksql LEFT JOIN " + help.DB_NameEX_AR + "obrovik ON lkekarnr3 = arnr WHERE lkdatum = " + udtDatum.DateTime.ToString("yyMMdd") + " AND lkwebeleg = " + i64BelegNr + " ORDER BY lksort3";
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    _da.SelectCommand = cmd;
                    DataTable tbl = new DataTable();
                    _da.Fill(tbl);
                    foreach (DataRow dr in tbl.Rows)
                    {
                        // KALK_durchaendern uses dictArtikel, so missing articles are registered
                        // first.
                        if (!dictArtikel.ContainsKey(Convert.ToInt32(dr["lkekarnr3"]))) dictArtikel_Add(Convert.ToInt32(dr["lkekarnr3"]), 0, Lieferant.LieferantNr, Convert.ToInt32(uceLager.Value), false, Convert.ToInt32(dr["arwearnr"]), string.Empty);
                        KALK_durchaendern(Convert.ToInt32(dr["lkekarnr3"]), Convert.ToInt32(dr["lklagernrnum3"]), Convert.ToInt32(dr["lksort3"]), true);
                    }

                    // External transfers add the quantity back with +1. Receipts and other modes
                    // subtract it with -1.
                    int iUmbuInternFaktor = rbUmbuExtern.Checked ? 1 : -1;
                    bShowMessageInvErfolgt = false;
                    foreach (DataRow dr in tblWEorig.Rows)
                    {
                        int iArtNrEff = Convert.ToInt32(dr["ArtikelNr"]);
                        // Stock is booked on BuchungArNr when it is positive, otherwise on the
                        // article itself. This matches how RechnungsUebersicht cleared
                        // incompatible entries.
                        int iArtNrBest = Convert.ToInt32(dr["BuchungArNr"]) > 0 ? Convert.ToInt32(dr["BuchungArNr"]) : iArtNrEff;
                        // Articles for which InventurManKorrErfolgt returns true keep their stock
                        // unchanged.
                        if (!InventurManKorrErfolgt(iArtNrEff, iArtNrBest))
                        {
                            if (rbUmbuIntern.Checked)
                            {
                                // For an internal transfer, the quantity goes back to the source
                                // store and is taken out of the target store.
                                LagerbestandAendern(iArtNrBest, Convert.ToInt32(uceLagerUmbuVon.Value), Convert.ToDouble(dr["KlEinheiten"]));
                                LagerbestandAendern(iArtNrBest, Convert.ToInt32(uceLagerUmbuAuf.Value), Convert.ToDouble(dr["KlEinheiten"]) * -1);
                            }
                            else
                            {
                                LagerbestandAendern(iArtNrBest, Convert.ToInt32(uceLager.Value), Convert.ToDouble(dr["KlEinheiten"]) * iUmbuInternFaktor);
                            }
                        }
                    }
                }

                // The wpart letter is built the same way as in the load query, so exactly the
                // loaded rows are deleted.
                sSQL = "DELETE kawpsql WHERE wpbenr = " + iBelegBetriebNr + " AND wpdatum = " + udtDatum.DateTime.ToString("yyMMdd") + " AND wpart = " + (bWareneingang ? rbWE.Checked || rbUmbuExtern.Checked ? "'R'" : "'U'" : "'B'");
                sSQL += " AND wpbelegnr = " + i64BelegNr;
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // The non-short-circuit | evaluates both sides. Header rows go only for
                // non-Wareneingang documents or final deletion, and only then is the form reset.
                if (!bWareneingang | WareneingangEndgueltigLoeschen)
                {
                    sSQL = "DELETE kawzsql WHERE wzbenr = " + iBelegBetriebNr + " AND wzdatum = " + udtDatum.DateTime.ToString("yyMMdd") + " AND wzart = " + (bWareneingang ? rbWE.Checked || rbUmbuExtern.Checked ? "'R'" : "'U'" : "'B'");
                    sSQL += " AND wzbelegnr = " + i64BelegNr;
                    cmd.Parameters.Clear();
                    cmd.CommandText = sSQL;
                    cmd.ExecuteNonQuery();
                    ResetControlsComplete();
                }
            }
            catch (PsqlException ex)
            {
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Rechnung, ex, MessageBoxButtons.OK);
                return;
            }
            catch (Exception ex)
            {
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Rechnung, ex, MessageBoxButtons.OK);
                return;
            }
        }

        #endregion

        #region Lieferschein Import

        private void btnImportLS_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = sPfadImportLS;
            // The path is built by plain concatenation, so sPfadImportLS must end with a separator
            // for the per-supplier subfolder to be found.
            if (Directory.Exists(sPfadImportLS + Lieferant.LieferantNr)) openFileDialog1.InitialDirectory += Lieferant.LieferantNr;
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = "|L*.*|" + "Alle Dateien (*.*)|*.*";
            openFileDialog1.ShowDialog();
            // A cancelled dialog leaves FileName empty.
            if (openFileDialog1.FileName == string.Empty) return;
            // Only files whose name, without the folder, starts with "L" in any case are imported.
            // For example, "l123.txt" is checked as "L123.TXT". Other files are ignored without a
            // message.
            if (!openFileDialog1.FileName.Substring(openFileDialog1.FileName.LastIndexOfAny(new[] { '\\', '/' }) + 1).ToUpper().StartsWith("L"))
            {
            }
            else
            {
                // The file is read with code page 1252 and kept in sArrayLieferscheinZeilen before
                // importing.
                sArrayLieferscheinZeilen = File.ReadAllLines(openFileDialog1.FileName, Encoding.GetEncoding(1252));
                ImportLS(sArrayLieferscheinZeilen);
            }
        }

        /// <summary>
        /// Passes -1 as the second argument of the two-argument overload.
        /// </summary>
        private void ImportLS(string[] LieferscheinZeilen)
        {
            ImportLS(LieferscheinZeilen, -1);
        }
        #endregion



        #endregion


    }
}
