/*
 * Handles the single button that both starts and saves a goods receipt, a stock transfer or an
 * order on this form. The first click checks the selection, locks the type, branch, storage and
 * supplier controls and changes the caption to a save caption. The next click saves. For goods
 * receipts and transfers it reserves a document number in kawzsql and fills the header record. It
 * then works through each grid row: it writes a stock movement record in kawlksql, adjusts stock
 * and writes a position in kawpsql. External transfers also write pipe-delimited files under
 * sFilVerwPfad, ending with a check file. Orders write only a header and positions, inside a
 * Btrieve transaction.
 */
using System.Diagnostics; //Debug
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.Collections.Generic;
using System;
using System.IO;
using System.Threading;
using BtLib;
using Pervasive.Data.SqlClient;
using kahelp;
using kalog;
using kalock;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Preview;
using Stimulsoft.Report.Dialogs;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using help = kahelp.clsKahelp;

namespace TELDANIA
{
    public partial class formTELDANIA : System.Windows.Forms.Form
    {
        
        #region diverse Methoden

        /// <summary>
        /// The caption of btnWE_Neu and the flag bWareneingang together pick the action. With
        /// bWareneingang set, the captions "Neuer Wareneingang" or "Neue Umbuchung" start a
        /// document, "Umbuchung ausgeben" only prints, and any other caption saves. Without it,
        /// "Neue Bestellung" starts an order and any other caption saves it. The literal caption
        /// strings are compared, so any caption set elsewhere has to match them exactly. Paths that
        /// return early skip the final lines that reset the stock label and focus the article
        /// number box.
        /// </summary>
        private void btnWE_Neu_Click(object sender, EventArgs e)
        {                      
            //Neuen Beleg starten            
            if (bWareneingang)
            {
                // Start branch. Nothing is written to the database here; it only validates the
                // selection, sets the next caption and disables the controls that define the
                // document.
                if (btnWE_Neu.Text == "Neuer Wareneingang" || btnWE_Neu.Text == "Neue Umbuchung")
                {

                    // An internal transfer needs different source and target storages.
                    if (rbUmbuIntern.Checked)
                    {
                        // If both storage combos hold the same number, for example 1 and 1, focus
                        // moves to the target combo and the click does nothing else, so the
                        // caption stays on the start text.
                        if (System.Convert.ToInt32(uceLagerUmbuVon.Value) == System.Convert.ToInt32(uceLagerUmbuAuf.Value))
                        {
                            uceLagerUmbuAuf.Focus();
                            return;
                        }
                        // Internal transfers get the first payment type entry instead of a chosen
                        // one.
                        uceZA.SelectedIndex = 0;
                    }
                    else
                    {
                        // An empty payment type is defaulted to "UE". If assigning that value
                        // throws, the catch falls back to the first list entry so the header field
                        // is never left empty.
                        if (uceZA.Value.ToString() == string.Empty)
                        {
                            try
                            {
                                uceZA.Value = "UE";
                            }
                            catch
                            {
                                uceZA.SelectedIndex = 0;
                            }
                        }
                    }

                    // Both kinds of transfer share this block, whether between storages of this
                    // branch or to another branch.
                    if (rbUmbuIntern.Checked || rbUmbuExtern.Checked)
                    {
                        // An existing transfer that is being edited is not saved again through
                        // this button. The caption becomes "Umbuchung ausgeben" and the print box
                        // is checked, so the next click only prints the document.
                        if (bEditWE)
                        {
                            btnWE_Neu.Text = "Umbuchung ausgeben";
                            ucbSpeichernAusgabe.Checked = true;
                        }
                        else
                        {
                            // A new transfer starts from the first storage entry.
                            uceLager.SelectedIndex = 0;

                            //Achtung! Die Umbuchung wird immer mit der Lieferantennr. 900 + der Betriebsnr. der Zielfiliale gebucht
                            if (rbUmbuExtern.Checked)
                            {
                                // Index 0 counts as no target branch chosen, so the user is sent
                                // back to the branch combo.
                                if (uceUmbuBetrieb.SelectedIndex == 0)
                                {
                                    uceUmbuBetrieb.Focus();
                                    return;
                                }

                                // The target branch is compared with iBetriebNr, the branch this
                                // form runs for. Booking a transfer onto itself is refused with a
                                // message.
                                if (System.Convert.ToInt32(uceUmbuBetrieb.Value) == iBetriebNr)
                                {
                                    help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Umbuchung auf eigene Filiale nicht möglich", MessageBoxButtons.OK);
                                    uceUmbuBetrieb.Focus();
                                    return;
                                }

                                //Den Lieferanten anzeigen, auf den die Umbuchung erfolgen soll
                                bool AuswahlLieferantVorhanden = false;
                                // The target branch becomes supplier 900 plus its number, for
                                // example target branch 7 gives supplier 907. The supplier grid is
                                // searched for that number and the first match is selected through
                                // Lieferant_auswaehlen.
                                int LieferantNrUmbu = 900 + System.Convert.ToInt32((uceUmbuBetrieb.Value));
                                foreach (UltraGridRow Zeile in ultraGridLief.Rows)
                                {
                                    if (System.Convert.ToInt32((Zeile.Cells["Nr"].Value)) == LieferantNrUmbu)
                                    {
                                        AuswahlLieferantVorhanden = true;
                                        Lieferant_auswaehlen(Zeile);
                                        break;
                                    }
                                }
                                // Without a supplier row for the target branch the transfer cannot
                                // start, and the missing number is shown to the user.
                                if (!AuswahlLieferantVorhanden)
                                {
                                    help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Lieferant fehlt: " + LieferantNrUmbu, MessageBoxButtons.OK);
                                    return;
                                }
                                
                            }

                            // New transfers also enable btnUmbuRgUebernehmen. The flag
                            // bUmbuEingangsRgUebern, together with the number and date of a
                            // taken-over document, is later used after the save to mark that
                            // document.
                            btnWE_Neu.Text = "Umbuchung speichern";
                            btnUmbuRgUebernehmen.Enabled = true;
                        }
                    }
                    else
                    {
                        // For a goods receipt the supplier button still carrying its default text
                        // "Lieferant" means no supplier was chosen.
                        if (uDropDownBtnLief.Text == "Lieferant")
                        {
                            uDropDownBtnLief.Focus();
                            return;
                        }

                        btnWE_Neu.Text = "Wareneingang speichern";
                    }

                    // From here on the document type, branch, storages, supplier and main storage
                    // cannot change. Every stock booking at save time reads these controls again,
                    // so they must stay as they were when the document was started.
                    rbWE.Enabled = false;
                    rbUmbuExtern.Enabled = false;
                    uceUmbuBetrieb.Enabled = false;                    
                    rbUmbuIntern.Enabled = false;
                    uceLagerUmbuVon.Enabled = false;
                    uceLagerUmbuAuf.Enabled = false;

                    // The red caption marks a document that has been started but not yet saved.
                    // Cancelling is possible through btnWE_Abbrechen.
                    btnWE_Neu.ForeColor = Color.Red;
                    // Importing a delivery note is offered only when the selected supplier allows
                    // it.
                    btnImportLS.Enabled = Lieferant.ImportLieferschein;
                    btnWE_Abbrechen.Enabled = true;

                    btnRgUebersicht.Enabled = false;
                    btnRgLoeschen.Enabled = false;

                    xtbLiefNr.Enabled = false;
                    btnLiefOK.Enabled = false;
                    uDropDownBtnLief.Enabled = false;

                    uceLager.Enabled = false;

                    btnSwitch.Enabled = false;
                    btnStatistik.Enabled = false;
                    ultraGridArtikel_refresh(true);
                    groupBoxWE.Visible = true;
                    ulblInfoArtikelBez.Visible = true;

                    // Label printing is offered only when bEtiketten is set and the document is a
                    // goods receipt. It is pre-checked only for new receipts, so re-saving an
                    // edited receipt does not print labels unless the user asks for them.
                    ucbSpeichernEtiketten.Enabled = (bEtiketten && rbWE.Checked);
                    ucbSpeichernEtiketten.Checked = (bEtiketten && rbWE.Checked && !bEditWE);
                }                
                else
                {
                    ///-----------------------Speichern Button Wareneingang------------------

                    if (btnWE_Neu.Text == "Umbuchung ausgeben")
                    {
                        // Print-only path for an edited transfer. It uses code 3 for internal
                        // transfers and 2 otherwise, the same codes the save path passes to
                        // AusgabeBeleg afterwards; orders use 1.
                        AusgabeBeleg(rbUmbuIntern.Checked ? (uint)3 : (uint)2);
                    }
                    else
                    {
                        #region Speichern Button Wareneingang

                        // The whole save runs in this try. The finally block re-enables the form
                        // and hides the progress box on every exit, including the early returns
                        // from validation. The catch blocks report the error and return, which
                        // skips the final focus handling.
                        try
                        {
                            this.Enabled = false;
                            uProgressBarImportLS.Value = 0;
                            groupBoxProgressBar.Text = "Speichern";
                            groupBoxProgressBar.Visible = true;
                            // DoEvents lets the disabled form and the progress box repaint before
                            // the long run of database and file work starts.
                            System.Windows.Forms.Application.DoEvents(); //Darstellung erzwingen.

                            StreamWriter STREAM = null;
                            string sDateiname = string.Empty;
                            string sDateiname1 = string.Empty;
                            string sSubPfad = string.Empty;

                            // The cash date is read once, so the header record, the header file
                            // and the log line all carry the same value even if the save takes a
                            // while.
                            sKassendatum = help.KassendatumYYMMDD;

                            // The document type key is "U" for internal transfers and "R" for
                            // goods receipts and external transfers. It is part of the kawzsql and
                            // kawpsql keys, the lock index and the transfer files.
                            string sArt = rbUmbuIntern.Checked ? "U" : "R";

                            bool bInventurKorrErfolgt = false;
                            List<int> lInventurKorrArtikel = new List<int>();
                            //Eine Umbuchung auf einen anderen Betrieb mindert den Bestand (-1), Wareneingang ist +1
                            int iBewegungsart = rbUmbuExtern.Checked ? -1 : 1;

                            bShowMessageInvErfolgt = true;
                            int iEKArtikelNr_Buchung;
                            bool bArtikelNr_BuchungVorhanden;

                            // A single GUID per save goes into the header record and the external
                            // header file, so both carry the same value.
                            string sGuid = Guid.NewGuid().ToString();

                            // A document without rows is not saved. An edited document that has
                            // lost all its rows is passed to BelegLoeschen(true); a new one just
                            // ends the click.
                            if (ultraGrid1.Rows.Count == 0)
                            {
                                if (bEditWE) BelegLoeschen(true);
                                return;
                            }

                            // A document date is required, because it forms part of every key
                            // written below.
                            if (udtDatum.Value == null)
                            {
                                udtDatum.Focus();
                                return;
                            }

                            // For an external transfer the target directory is checked before any
                            // record or file is written, so an unreachable path aborts the save
                            // cleanly.
                            if (rbUmbuExtern.Checked && !System.IO.Directory.Exists(sFilVerwPfad))
                            {
                                help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Der Zielpfad für die Lagerumbuchungs-Dateien (" + sFilVerwPfad + ") kann nicht erreicht werden. \nAktion abgebrochen.", MessageBoxButtons.OK);
                                return;
                            }


                            #region Lieferscheintest
                            // After a delivery note import, any row whose ArtikelNrLief cell is
                            // still filled stops the save. That row is activated so the user sees
                            // where to continue.
                            if (bImportLS)
                            {
                                foreach (UltraGridRow Zeile in ultraGrid1.Rows)
                                {
                                    if (!String.IsNullOrEmpty(Zeile.Cells["ArtikelNrLief"].Value.ToString()))
                                    {
                                        Zeile.Activate();
                                        return;
                                    }
                                }
                            }
                            #endregion

                            // Checks each article for a manual inventory correction. For internal
                            // transfers such a correction aborts the save before any write.
                            // Otherwise the stock level of each booking article found is left unchanged later.
                            foreach (UltraGridRow row in ultraGrid1.Rows)
                            {
                                // iArtikelNr is a form field and is overwritten for every row,
                                // here and again in the writing loop.
                                iArtikelNr = System.Convert.ToInt32(row.Cells["ArtikelNr"].Value);

                                // Stock is booked on the booking article when ArtikelNr_Buchung is
                                // positive, otherwise on the row's own article. For example,
                                // article 1200 with ArtikelNr_Buchung 1300 is checked and booked
                                // on 1300. With 0 it stays on 1200. An article number missing from
                                // dictArtikel throws, and the general catch reports it.
                                iEKArtikelNr_Buchung = dictArtikel[iArtikelNr].ArtikelNr_Buchung > 0 ? dictArtikel[iArtikelNr].ArtikelNr_Buchung : iArtikelNr;
                                bInventurKorrErfolgt = InventurManKorrErfolgt(iArtikelNr, iEKArtikelNr_Buchung);
                                // An internal transfer ends the save at this point, before any
                                // lock, record or file exists.
                                if (bInventurKorrErfolgt && rbUmbuIntern.Checked)
                                {
                                    return;
                                }
                                // The list may hold the same booking article several times when
                                // several rows share it. Only Contains is used on it later, so
                                // duplicates do no harm.
                                if (bInventurKorrErfolgt) lInventurKorrArtikel.Add(iEKArtikelNr_Buchung);
                            }

                            //Initialize LDAT
                            if (rbUmbuExtern.Checked)
                            {
                                // A lock on kawzsql with an empty key must be obtained before the
                                // transfer files are prepared. If it is not obtained, the save
                                // stops.
                                if (!help.kalock.Try_insert_lock(string.Empty, clsKalock.enumTabellen.kawzsql, true, clsKalog.enumTabellen.kawzsql)) return;

                                // The file names pair the issuing and target branches, two digits
                                // each. For example, branch 3 sending to branch 7 gives
                                // "KAWPSQL-U.F03-07" for the positions and "KAWZSQL-U.F03-07" for
                                // the header.
                                sDateiname = "KAWPSQL-U.F";
                                sDateiname += iBelegBetriebNr.ToString().PadLeft(2, '0') + "-" + uceUmbuBetrieb.Value.ToString().PadLeft(2, '0');

                                sDateiname1 = "KAWZSQL-U.F";
                                sDateiname1 += iBelegBetriebNr.ToString().PadLeft(2, '0') + "-" + uceUmbuBetrieb.Value.ToString().PadLeft(2, '0');

                                try
                                {
                                    // bWiederholen makes the whole existence check run again after
                                    // the user chooses Retry, once the waiting directories have
                                    // been processed.
                                    bool bWiederholen = true;
                                    while (bWiederholen)
                                    {
                                        bWiederholen = false;
                                        // If the target still holds unprocessed files for this
                                        // branch pair, this document's files go into the first
                                        // free subdirectory TMPKASSE001..TMPKASSE999, so the
                                        // earlier files are not overwritten. Once all 999 exist,
                                        // the user can retry after they have been processed, or
                                        // cancel, which stops the save before anything is written.
                                        if ((System.IO.File.Exists((sFilVerwPfad + "\\" + sDateiname).Replace('\\', System.IO.Path.DirectorySeparatorChar))) ||
                                               (System.IO.File.Exists((sFilVerwPfad + "\\" + sDateiname1).Replace('\\', System.IO.Path.DirectorySeparatorChar))))
                                        {
                                            // Example: if TMPKASSE001 and TMPKASSE002 already
                                            // exist, TMPKASSE003 is created and used, and sSubPfad
                                            // becomes "TMPKASSE003\".
                                            for (int i = 1; i <= 999; i++)
                                            {
                                                if (!System.IO.Directory.Exists((sFilVerwPfad + "\\" + "TMPKASSE" + i.ToString().PadLeft(3, '0')).Replace('\\', System.IO.Path.DirectorySeparatorChar)))
                                                {
                                                    sSubPfad = "TMPKASSE" + i.ToString().PadLeft(3, '0');
                                                    System.IO.Directory.CreateDirectory((sFilVerwPfad + "\\" + sSubPfad).Replace('\\', System.IO.Path.DirectorySeparatorChar));
                                                    // The trailing backslash lets the later path
                                                    // concatenations append the file names directly.
                                                    // Each full path is then passed through Replace so
                                                    // every backslash becomes the platform's directory
                                                    // separator.
                                                    sSubPfad += "\\";
                                                    break;
                                                }
                                                else
                                                    if (i == 999)
                                                    {
                                                        // Only reached when TMPKASSE999 exists as well, that
                                                        // is, when every name from 001 to 999 is taken.
                                                        DialogResult dlgres = help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Im Pfad " + sFilVerwPfad + " existieren bereits " + i + " temporäre Verzeichnisse. \n" +
                                                                        "Diese Daten müssen zuerst verarbeitet werden.", MessageBoxButtons.RetryCancel);

                                                        if (dlgres == DialogResult.Retry)
                                                        {
                                                            bWiederholen = true;
                                                        }
                                                        else return;
                                                    }
                                            }
                                        }
                                    }
                                }
                                catch (System.IO.IOException)
                                {
                                    help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Fehler beim Schreiben der Lagerumbuchungs-Dateien: Der Pfad " + sFilVerwPfad + " kann nicht erreicht werden", MessageBoxButtons.OK);
                                }
                                catch (System.Exception myE)
                                {
                                    help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawzsql, myE, MessageBoxButtons.OK);
                                }
                            }
                       
                            #region WErunden Header belegen

                            // Only new documents get a number. An edited document keeps the
                            // i64BelegNr it was loaded with.
                            if (!bEditWE)
                            {
                                ///Set LAST WRREC

                                if (bFilialverwaltung)
                                {
                                    // Starting numbers depend on the branch and document kind. For
                                    // branch 3 they are 30001 for goods receipts, 3001 for
                                    // internal transfers and 300001 for external transfers.
                                    if (rbWE.Checked) i64BelegNr = (iBelegBetriebNr * 10000) + 1; // Erste neue Belegnummer für die Betriebsnummer festlegen                   
                                    if (rbUmbuIntern.Checked) i64BelegNr = (iBelegBetriebNr * 1000) + 1; // Erste neue Belegnummer für die Betriebsnummer festlegen
                                    if (rbUmbuExtern.Checked) i64BelegNr = (iBelegBetriebNr * 100000) + 1; // Erste neue Belegnummer für die Betriebsnummer festlegen
                                }
                                else
                                {
                                    // Without branch management, goods receipts start at 90001 and
                                    // internal transfers at 80001.
                                    if (rbWE.Checked) i64BelegNr = 90001; // Erste neue Belegnummer ohne gefundene Belege festlegen                   
                                    if (rbUmbuIntern.Checked) i64BelegNr = 80001; // Erste neue Belegnummer für die Betriebsnummer festlegen
                                }

                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"] = iBelegBetriebNr;
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"] = sArt;
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = i64BelegNr;

                                // Probes kawzsql with GetEqual on branch, date, type and number.
                                // While a record with that exact key exists, it tries the next
                                // number. If 30001 and 30002 already exist for the date and type,
                                // the loop ends with 30003. A gap is reused, because the first
                                // free number at or above the start wins.
                                while (help.BtrvRec[clsKahelp.Table.kawzsql].Read(BtLib.Operation.GetEqual) == 0 &&
                                   System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"]) == iBelegBetriebNr &&
                                   help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"].ToString() == udtDatum.DateTime.ToString("yyMMdd") &&
                                   help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"].ToString() == sArt)
                                {
                                    help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = ++i64BelegNr; // Die nächste Belegnummer zur aktuellen Betriebsnummer suchen 
                                }

                                _dr.Close();

                                // The key fields are assigned again so the insert uses exactly the
                                // number chosen by the probe, whatever the last read left in the
                                // record buffer.
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"] = iBelegBetriebNr;
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"] = sArt;
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = i64BelegNr;
                                // Inserts the header with only its key fields. This reserves the
                                // number at once; the remaining fields are filled in and written
                                // by the Update further down.
                                retval = help.BtrvRec[clsKahelp.Table.kawzsql].Write(BtLib.Operation.Insert);

                                ///Lock Beleg

                                sLockIndex = iBelegBetriebNr.ToString().PadLeft(3, '0');
                                // The lock index joins the three-digit branch, the six-digit date,
                                // a letter and the ten-digit number. Branch 3 with number 30003
                                // gives "003", the date, "R" and "0000030003".
                                sLockIndex += udtDatum.DateTime.ToString("yyMMdd");
                                sLockIndex += bWareneingang ? (rbWE.Checked ? "R" : "R") : "B";
                                sLockIndex += i64BelegNr.ToString().PadLeft(10, '0');

                                help.kalock.Try_insert_lock(sLockIndex, clsKalock.enumTabellen.kawpsql, true);
                            }

                            // Totals are summed over all grid rows and rounded to three decimals,
                            // which removes binary rounding noise. For example, 0.1 + 0.2 becomes
                            // 0.3 instead of 0.30000000000000004.
                            double dErrgNetto = 0D;
                            double dErrgSt = 0D;
                            double dErrgBrutto = 0D;

                            foreach (UltraGridRow row in ultraGrid1.Rows)
                            {
                                dErrgNetto += System.Convert.ToDouble(row.Cells["Netto"].Value);
                                dErrgSt += System.Convert.ToDouble(row.Cells["Steuer"].Value);
                                dErrgBrutto += System.Convert.ToDouble(row.Cells["Brutto"].Value);
                            }

                            dErrgNetto = System.Math.Round(dErrgNetto, 3);
                            dErrgSt = System.Math.Round(dErrgSt, 3);
                            dErrgBrutto = System.Math.Round(dErrgBrutto, 3);
                                        
                            // For an edited document, the existing header is read by its full key,
                            // so the Update below changes that record. For a new document, the
                            // buffer still holds the header that was just inserted.
                            if (bEditWE)
                            {
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"] = iBelegBetriebNr;
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"] = sArt;
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = i64BelegNr;
                                help.BtrvRec[clsKahelp.Table.kawzsql].Read(BtLib.Operation.GetEqual);
                            }

                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr1"] = iBelegBetriebNr;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzlinr"] = Lieferant.LieferantNr;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum1"] = udtDatum.DateTime.ToString("yyMMdd");
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzliname"] = Lieferant.Name;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzrenr"] = xtbRgNr.Text;  //Rechnungsnr.
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wztext"] = tbText.Text;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzzart"] = uceZA.Value;

                            // A missing due date is stored as 0 rather than as a date string.
                            if (udtFaelligkeit.Value == null)
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzfaelligkeitsdatum"] = 0;
                            else
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzfaelligkeitsdatum"] = udtFaelligkeit.DateTime.ToString("yyMMdd");

                            // A payment date is stored only when the paid box is checked and a
                            // date is entered. Otherwise it is 0.
                            if (!ucbBezahlt.Checked || udtBezahlt.Value == null)
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzzahlungsdatum"] = 0;
                            else
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzzahlungsdatum"] = udtBezahlt.DateTime.ToString("yyMMdd");

                            // Totals carry the booking direction. An external transfer with net
                            // 120.5 is stored as "-120.5". The comma is replaced so that a culture
                            // with a decimal comma still writes a dot.
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wznetto"] = (dErrgNetto * iBewegungsart).ToString().Replace(",", ".");
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzsteuer"] = (dErrgSt * iBewegungsart).ToString().Replace(",", ".");
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzbrutto"] = (dErrgBrutto * iBewegungsart).ToString().Replace(",", ".");
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzbezahlt"] = Convert.ToInt32(ucbBezahlt.Checked);
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzkassendatum"] = sKassendatum;

                            // The from-branch and to-branch fields are filled only for external
                            // transfers. Receipts and internal transfers store 0.
                            if (rbUmbuExtern.Checked)
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuvonbetr"] = iBelegBetriebNr;
                            else
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuvonbetr"] = 0;

                            if (rbUmbuExtern.Checked)
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuaufbetr"] = uceUmbuBetrieb.Value;
                            else
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuaufbetr"] = 0;

                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzlanrx"] = uceLager.Value.ToString().PadLeft(2, '0');
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzwsnr"] = sMyWSNR;
                            // External transfers get 999 in this field, the same value written
                            // near the end of the external header file line. All other documents
                            // get 0.
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzumgebuchtaufbetr"] = (rbUmbuExtern.Checked ? 999 : 0);
                            // The printed flag is taken from the print checkbox before printing
                            // has actually happened.
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzbereitsgedruckt"] = Convert.ToInt32(ucbSpeichernAusgabe.Checked);
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzguid"] = sGuid;

                            // The internal transfer's storages are stored as two digits, for
                            // example 1 becomes "01". Other documents leave both fields empty.
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzumbuinternvonlager"] = rbUmbuIntern.Checked ? uceLagerUmbuVon.Value.ToString().PadLeft(2, '0') : string.Empty;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzumbuinternauflager"] = rbUmbuIntern.Checked ? uceLagerUmbuAuf.Value.ToString().PadLeft(2, '0') : string.Empty;

                            // One Update covers both cases: the header inserted above for a new
                            // document, or the header read back for an edited one.
                            retval = help.BtrvRec[clsKahelp.Table.kawzsql].Write(BtLib.Operation.Update);

                            // The header file is overwritten, not appended, and encoded in Windows
                            // code page 1252. It holds one pipe-separated line whose field order
                            // the receiving side depends on.
                            if (rbUmbuExtern.Checked)
                            {
                                //Header Datei
                                STREAM = new System.IO.StreamWriter((sFilVerwPfad + "\\" + sSubPfad + sDateiname1).Replace('\\', System.IO.Path.DirectorySeparatorChar), false, System.Text.Encoding.GetEncoding(1252));
                                // The three-digit issuing branch opens the line, followed by the
                                // date, type and ten-digit document number that make up the header
                                // key.
                                string sZeile = iBelegBetriebNr.ToString().PadLeft(3, '0') + '|';
                                sZeile += udtDatum.DateTime.ToString("yyMMdd") + '|';   //Belegdatum 
                                sZeile += sArt + '|';           //Bewegungsart           
                                sZeile += i64BelegNr.ToString().PadLeft(10, '0') + '|';            //Belegnummer
                                sZeile += iBelegBetriebNr.ToString().PadLeft(3, '0') + '|';               //Betriebsnummer, an die der LS geliefert wird!
                                // The supplier field is 900 plus this form's own branch, so the
                                // receiving branch sees the sender as its supplier. For example,
                                // branch 4 writes "904".
                                sZeile += (900 + iBetriebNr).ToString().PadLeft(3, '0') + '|';          //Lieferantennr Betrieb!
                                sZeile += udtDatum.DateTime.ToString("yyMMdd") + '|';   //Beleglieferdatum
                                // The invoice date stays empty, which produces two consecutive
                                // separators.
                                sZeile += '|';    //Belegrechnungsdatum
                                // The document number text is left-padded with zeros to ten
                                // characters. Longer text is kept in full.
                                sZeile += xtbRgNr.Text.PadLeft(10, '0') + '|';    //Beleglieferscheinnr
                                sZeile += tbText.Text + '|';                                            //Text
                                sZeile += uceZA.Value + "|";                                                      //Zahlungsart  
                                // Missing due or payment dates are written as "000000".
                                sZeile += (udtFaelligkeit.Value == null ? "000000" : udtFaelligkeit.DateTime.ToString("yyMMdd")) + '|';
                                sZeile += (udtBezahlt.Value == null ? "000000" : udtBezahlt.DateTime.ToString("yyMMdd")) + '|';
                                // Each amount is written as a separate sign field followed by a
                                // fixed-width number. The number uses the format "0000000.000"
                                // with sDecSep removed, so with "." as separator 120.5 becomes
                                // "0000120500".
                                sZeile += (dErrgNetto < 0 ? "-" : "+") + '|';
                                sZeile += dErrgNetto.ToString("0000000.000").Replace(sDecSep, string.Empty) + '|';
                                sZeile += (dErrgSt < 0 ? "-" : "+") + '|';
                                sZeile += dErrgSt.ToString("0000000.000").Replace(sDecSep, string.Empty) + '|';
                                sZeile += (dErrgBrutto < 0 ? "-" : "+") + '|';
                                sZeile += dErrgBrutto.ToString("0000000.000").Replace(sDecSep, string.Empty) + '|';
                                sZeile += (ucbBezahlt.Checked ? "1" : "0") + '|';
                                sZeile += sKassendatum + '|';
                                // Issuing branch, target branch and storage follow, padded to
                                // three, three and two digits.
                                sZeile += iBelegBetriebNr.ToString().PadLeft(3, '0') + '|';
                                sZeile += uceUmbuBetrieb.Value.ToString().PadLeft(3, '0') + '|';
                                sZeile += uceLager.Value.ToString().PadLeft(2, '0') + '|';
                                sZeile += sMyWSNR + '|';    //Arbeitsplatznr
                                sZeile += "999" + '|';
                                sZeile += (ucbSpeichernAusgabe.Checked ? "1" : "0") + '|';
                                sZeile += sGuid + '|';

                                // The writer is closed right after the single line, so the header
                                // file is complete before the position file is started.
                                STREAM.WriteLine(sZeile); STREAM.Close();
                            }

                            // An edited document has its old content removed through
                            // BelegLoeschen(false). This happens after the header update and
                            // before any position or stock record is written again. The progress
                            // caption shows what is happening meanwhile.
                            if (bEditWE)
                            {
                                groupBoxProgressBar.Text = "Lösche alten Beleg...";
                                System.Windows.Forms.Application.DoEvents();
                                BelegLoeschen(false);
                                groupBoxProgressBar.Text = "Speichern";
                                System.Windows.Forms.Application.DoEvents();
                            }    

                            #endregion

                            // bEtikettendrucken starts from the checkbox and is replaced by each
                            // AusgabeEtiketten result. tblAusgabe is cleared, so the first label
                            // call sees null and passes true as its third argument.
                            int iPosNr = 0;
                            bool bEtikettendrucken = ucbSpeichernEtiketten.Checked;
                            tblAusgabe = null;                                                                   
                            foreach (UltraGridRow row in ultraGrid1.Rows)
                            {
                                // Progress is set before the row is counted, with integer
                                // division. With 4 rows it shows 0, 25, 50 and 75, and the final
                                // value 100 is set after the loop.
                                uProgressBarImportLS.Value = System.Convert.ToInt32((iPosNr * 100) / ultraGrid1.Rows.Count);
                                System.Windows.Forms.Application.DoEvents();
                                iPosNr++;


                                // The booking article is derived again here, in the same way as in
                                // the inventory correction check.
                                iArtikelNr = System.Convert.ToInt32(row.Cells["ArtikelNr"].Value);
                                iEKArtikelNr_Buchung = dictArtikel[iArtikelNr].ArtikelNr_Buchung > 0 ? dictArtikel[iArtikelNr].ArtikelNr_Buchung : iArtikelNr;
                                bArtikelNr_BuchungVorhanden = dictArtikel[iArtikelNr].ArtikelNr_Buchung > 0;

                                // The lock on the row article is requested again and again until
                                // it is granted. The booking article, if any, is then locked the
                                // same way. Both locks are released after the position has been
                                // written.
                                while (!help.kalock.Try_insert_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.kawparsql, true, clsKalog.enumTabellen.kawzsql))
                                {
                                }

                                if (bArtikelNr_BuchungVorhanden)
                                {
                                    while (!help.kalock.Try_insert_lock(iEKArtikelNr_Buchung.ToString(), clsKalock.enumTabellen.kawparsql, true, clsKalog.enumTabellen.kawzsql))
                                    {
                                    }
                                }

                                #region Warenposition Schreiben

                                // The inner loop runs once for goods receipts and external
                                // transfers. For internal transfers it runs twice. The first pass
                                // books out of the source storage and the second into the target.
                                // lagerbestandsatzvorhanden marks the second pass.
                                bool lagerbestandsatzvorhanden = false;
                                while (true)
                                {
                                    // Index 3 of kawlksql is ordered by the fields ending in 3:
                                    // article, storage, date, sortierung and sort.
                                    help.BtrvRec[clsKahelp.Table.kawlksql].IndexNumber = 3;

                                    int iKALKsort = 1;
                                    // Example of an internal transfer from storage 1 to storage 2.
                                    // The first pass books storage 1 with direction -1, and the
                                    // second pass books storage 2 with direction +1. Other kinds
                                    // use uceLager with the direction set earlier.
                                    int iLagernr = rbUmbuIntern.Checked ?
                                        (lagerbestandsatzvorhanden ? System.Convert.ToInt32(uceLagerUmbuAuf.Value) : System.Convert.ToInt32(uceLagerUmbuVon.Value))
                                        : System.Convert.ToInt32(uceLager.Value);

                                    double dKLMengeBisher;
                                    double dKLMengeNeu;
                                    List<double> lKlEinheitenUmgerechnetLagerNeuBisher;
                                    List<double> lKlEinheitenUmgerechnetLagerNeu;

                                    // For internal transfers, this overwrites the direction used
                                    // for the header totals. That is why the movement and position
                                    // amounts of the last pass carry +1.
                                    if (rbUmbuIntern.Checked) iBewegungsart = lagerbestandsatzvorhanden ? 1 : -1;

                                    dKLMengeBisher = 0;
                                    bool lagerbestandsatzgefunden = false;
                                    // The search starts at this article and storage on the
                                    // document date, with sortierung 1 and sort 0.
                                    // GetGreaterThanOrEqual therefore lands on the first movement
                                    // on or after that date.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr3"] = iEKArtikelNr_Buchung;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrnum3"] = iLagernr;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum3"] = udtDatum.DateTime.ToString("yyMMdd");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksortierung3"] = 1;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksort3"] = 0;  //Archivierung wird hier ausgetrickst. (Muss aufsteigend 1-99 sein)

                                    retval = help.BtrvRec[clsKahelp.Table.kawlksql].Read(BtLib.Operation.GetGreaterThanOrEqual);

                                    // The loop walks forward only while the record still belongs
                                    // to the same storage and booking article. Reaching a
                                    // different article or a read error ends it with nothing
                                    // found.
                                    while (retval == 0 && System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrnum3"])
                                                         == iLagernr && System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr3"]) == iEKArtikelNr_Buchung)
                                    {
                                        // Records flagged lkdatensatznichtverw = 1 are skipped and
                                        // never supply a stock level.
                                        if (System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatensatznichtverw"]) == 1)
                                        {
                                            retval = help.BtrvRec[clsKahelp.Table.kawlksql].Read(BtLib.Operation.GetNext);
                                        }
                                        else
                                        {
                                            // A record qualifies if it lies on the document date
                                            // with sortierung 1, or on any later date. Records on
                                            // the date with another sortierung are stepped over.
                                            if (!(System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum3"]) !=
                                                int.Parse(udtDatum.DateTime.ToString("yyMMdd")) ||
                                                System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lksortierung3"]) != 1) ||
                                                System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum3"]) >
                                                int.Parse(udtDatum.DateTime.ToString("yyMMdd")))
                                            {
                                                // When a later movement exists, the new booking
                                                // takes that movement's stock-before value and its
                                                // sort. In effect, it is slotted in ahead of it.
                                                dKLMengeBisher = double.Parse(help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandaltinkle"].ToString().Replace(".", sDecSep));
                                                iKALKsort = System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lksort"]);
                                                lagerbestandsatzgefunden = true;
                                                break;
                                            }
                                            else
                                            {
                                                retval = help.BtrvRec[clsKahelp.Table.kawlksql].Read(BtLib.Operation.GetNext);
                                            }
                                        }
                                    }

                                    // If there is no later movement, the search turns backward. It
                                    // starts from a sort value larger than any real one on the
                                    // same article, storage and date, so GetLessThan returns the
                                    // latest movement before that point.
                                    if (!lagerbestandsatzgefunden)
                                    {
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr3"] = iEKArtikelNr_Buchung;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrnum3"] = iLagernr;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum3"] = udtDatum.DateTime.ToString("yyMMdd");
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lksortierung3"] = 1;
                                        //Suche nach kleiner als einem überdimensional großen Sort, um an den letzten Satz mit gleicher E.Nr und Lagernr zu kommen
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lksort3"] = 9999999999;

                                        //Auslesen des Satzes mit dem höchsten (oder garkeinem) Sort (getatdatumsort3)
                                        retval = help.BtrvRec[clsKahelp.Table.kawlksql].Read(BtLib.Operation.GetLessThan);
                                        while (retval == 0 && System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrnum3"]) == iLagernr &&
                                                System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr3"]) == iEKArtikelNr_Buchung)
                                        {
                                            // Flagged records are skipped backwards with further
                                            // GetLessThan reads. The first unflagged record
                                            // supplies its stock-after value and its sort.
                                            if (System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatensatznichtverw"]) == 1)
                                            {
                                                retval = help.BtrvRec[clsKahelp.Table.kawlksql].Read(BtLib.Operation.GetLessThan);
                                            }
                                            else
                                            {
                                                dKLMengeBisher = double.Parse(help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandneuinkle"].ToString().Replace(".", sDecSep));
                                                iKALKsort = System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawlksql]["lksort"]);
                                                lagerbestandsatzgefunden = true;
                                                break;
                                            }
                                        }
                                    }

                                    //Kein Satz gefunden: Bestand aus dem Artikel-Lager lesen
                                    if (!lagerbestandsatzgefunden)
                                    {
                                        // If there is no movement at all, the stock comes from the
                                        // article storage record in kawarsql. When that record is
                                        // missing too, the previous stock stays 0.
                                        help.BtrvRec[clsKahelp.Table.kawarsql]["arlanr"] = iEKArtikelNr_Buchung;
                                        help.BtrvRec[clsKahelp.Table.kawarsql]["arlalagernr"] = iLagernr;

                                        if (help.BtrvRec[clsKahelp.Table.kawarsql].Read(BtLib.Operation.GetEqual) == 0)
                                        {
                                            dKLMengeBisher = double.Parse(help.BtrvRec[clsKahelp.Table.kawarsql]["arlabestinkle"].ToString().Replace(".", sDecSep));
                                        }
                                    }

                                    // New stock is old stock plus the row's small units times the
                                    // direction. For example, 24 in stock with 12 transferred out
                                    // gives 24 + 12 × (-1) = 12.
                                    dKLMengeNeu = dKLMengeBisher + System.Convert.ToDouble(row.Cells["KlEinheiten"].Value) * iBewegungsart;

                                    // Both stock levels are split by
                                    // help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile, using
                                    // the booking article's unit data when one exists. Entries 0,
                                    // 1, 2 and 4 of each result feed the Gebinde, ganze, offen and
                                    // anteil fields below.
                                    lKlEinheitenUmgerechnetLagerNeuBisher = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dKLMengeBisher,
                                                                            bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinheitInhalt_Buchung : dictArtikel[iArtikelNr].EinheitInhalt,
                                                                            bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].Inhalt_Buchung : dictArtikel[iArtikelNr].Inhalt,
                                                                            bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinheitOffen_Buchung : dictArtikel[iArtikelNr].EinheitOffen,
                                                                            bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinhProGebinde_Buchung : dictArtikel[iArtikelNr].EinhProGebinde);

                                    lKlEinheitenUmgerechnetLagerNeu = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(dKLMengeNeu,
                                                                      bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinheitInhalt_Buchung : dictArtikel[iArtikelNr].EinheitInhalt,
                                                                      bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].Inhalt_Buchung : dictArtikel[iArtikelNr].Inhalt,
                                                                      bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinheitOffen_Buchung : dictArtikel[iArtikelNr].EinheitOffen,
                                                                      bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinhProGebinde_Buchung : dictArtikel[iArtikelNr].EinhProGebinde);

                                    //Neuer DS kawlksql
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                                    // The new movement carries sortierung 0, while the searches
                                    // above looked for sortierung 1. Each key group (plain, 1, 2
                                    // and 3) repeats the article, date, storage and sort, so the
                                    // record can be found through every index.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksortierung"] = 0;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr"] = iEKArtikelNr_Buchung;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksort"] = iKALKsort;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkart1"] = 1;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr1"] = iEKArtikelNr_Buchung;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum1"] = udtDatum.DateTime.ToString("yyMMdd");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksort1"] = iKALKsort;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrnum2"] = iLagernr;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr2"] = iEKArtikelNr_Buchung;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum2"] = udtDatum.DateTime.ToString("yyMMdd"); ;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksort2"] = iKALKsort;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrnum3"] = iLagernr;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarnr3"] = iEKArtikelNr_Buchung;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatum3"] = udtDatum.DateTime.ToString("yyMMdd");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksortierung3"] = 0;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lksort3"] = iKALKsort;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkwsnr"] = sMyWSNR;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbediener"] = 99;
                                    
                                    // The description tells the three kinds apart, naming the
                                    // storage pair for internal transfers or the two-digit target
                                    // branch for external ones.
                                    if (rbUmbuIntern.Checked)
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbdname"] = "Umbu Lager " + uceLagerUmbuVon.Value + " auf " + uceLagerUmbuAuf.Value;
                                    else if (rbUmbuExtern.Checked)
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbdname"] = "Umbuchung auf Betrieb " + uceUmbuBetrieb.Value.ToString().PadLeft(2, '0');
                                    else
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbdname"] = "Wareneingang";
                                    
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lklagernrx"] = iLagernr.ToString().PadLeft(2,'0');
                                    // Both range fields hold the storage of the current pass, so
                                    // an internal transfer produces two single-storage movements
                                    // rather than one covering both.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkumvon"] = iLagernr;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkumbis"] = iLagernr;
                                    // The reason code is "U" for internal transfers and "W" for
                                    // everything else, including external transfers.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkgrund"] = (rbUmbuIntern.Checked ? "U" : "W");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkinterneskonto"] = string.Empty;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkuhrz"] = System.DateTime.Now.ToString("HHmm");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkpassw"] = iPasswortEbeneAktiv;
                                    // The booking article's name replaces the row's own text when
                                    // stock is booked on a booking article.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekarbez"] = (bArtikelNr_BuchungVorhanden ? (object)dictArtikel[iArtikelNr].ArtikelBez_Buchung : row.Cells["ArtikelBez"].Value);
                                    // The net amount carries the direction of the current pass,
                                    // with the decimal comma replaced by a dot as elsewhere.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekbetragnetto"] = (System.Convert.ToDouble(row.Cells["Netto"].Value) * iBewegungsart).ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkvkarnr"] = 0;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkvkarbez"] = "";
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkvkmenge"] = 0;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkwebeleg"] = i64BelegNr;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkdatensatznichtverw"] = 0;
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekeinheit"] = (bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinheitInhalt_Buchung : dictArtikel[iArtikelNr].EinheitInhalt);
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekinhalt"] = (bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].Inhalt_Buchung.ToString() : dictArtikel[iArtikelNr].Inhalt.ToString()).Replace(",", ".");

                                    if (dictArtikel[iArtikelNr].EinhProGebinde > 0)
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lktextgebinde"] = "Gebinde:";
                                    else
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lktextgebinde"] = string.Empty;

                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekeinhprogebinde"] = (bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinhProGebinde_Buchung : dictArtikel[iArtikelNr].EinhProGebinde);
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkekme"] = (bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].Mengeneinheit_Buchung : dictArtikel[iArtikelNr].Mengeneinheit);
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkeinheitoffen"] = (bArtikelNr_BuchungVorhanden ? dictArtikel[iArtikelNr].EinheitOffen_Buchung : dictArtikel[iArtikelNr].EinheitOffen);
                                    // The previous stock is stored both split into its parts and
                                    // as the plain small-unit amount read above.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandaltgebinde"] = lKlEinheitenUmgerechnetLagerNeuBisher[0].ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandaltganze"] = lKlEinheitenUmgerechnetLagerNeuBisher[1].ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandaltoffen"] = lKlEinheitenUmgerechnetLagerNeuBisher[2].ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandaltinkle"] = dKLMengeBisher.ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandaltinanteil"] = lKlEinheitenUmgerechnetLagerNeuBisher[4].ToString().Replace(",", ".");

                                    // The grid's Gebinde, EinheitenGanz, Offen and Anteile columns
                                    // are in the row article's units. With a booking article, the
                                    // change is therefore recomputed from KlEinheiten using the
                                    // booking article's unit data, and multiplied by the
                                    // direction.
                                    if (bArtikelNr_BuchungVorhanden)
                                    {
                                        List<double> lBestVeraend = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(System.Convert.ToDouble(row.Cells["KlEinheiten"].Value),
                                                                       dictArtikel[iArtikelNr].EinheitInhalt_Buchung,
                                                                       dictArtikel[iArtikelNr].Inhalt_Buchung,
                                                                       dictArtikel[iArtikelNr].EinheitOffen_Buchung,
                                                                       dictArtikel[iArtikelNr].EinhProGebinde_Buchung);

                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendgeb"] = lBestVeraend[0] * iBewegungsart;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendganze"] = lBestVeraend[1] * iBewegungsart;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendoffen"] = (lBestVeraend[2] * iBewegungsart).ToString().Replace(",", ".");
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendinant"] = (lBestVeraend[4] * iBewegungsart).ToString().Replace(",", ".");
                                    }
                                    else
                                    {
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendgeb"] = System.Convert.ToInt32(row.Cells["Gebinde"].Value) * iBewegungsart;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendganze"] = System.Convert.ToInt32(row.Cells["EinheitenGanz"].Value) * iBewegungsart;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendoffen"] = (System.Convert.ToDouble(row.Cells["Offen"].Value) * iBewegungsart).ToString().Replace(",", ".");
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendinant"] = (System.Convert.ToDouble(row.Cells["Anteile"].Value) * iBewegungsart).ToString().Replace(",", ".");
                                    }

                                    // The small-unit change and the new stock come straight from
                                    // the figures computed above. The split new stock comes from
                                    // the second conversion result.
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestveraendinkle"] = (System.Convert.ToDouble(row.Cells["KlEinheiten"].Value) * iBewegungsart).ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandneugebinde"] = lKlEinheitenUmgerechnetLagerNeu[0].ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandneuganze"] = lKlEinheitenUmgerechnetLagerNeu[1].ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandneuoffen"] = lKlEinheitenUmgerechnetLagerNeu[2].ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandneuinkle"] = dKLMengeNeu.ToString().Replace(",", ".");
                                    help.BtrvRec[clsKahelp.Table.kawlksql]["lkbestandneuinanteil"] = lKlEinheitenUmgerechnetLagerNeu[4].ToString().Replace(",", ".");
                                    // The record's filler field, named in help.BtrvFiller, is
                                    // cleared before the insert.
                                    help.BtrvRec[clsKahelp.Table.kawlksql][help.BtrvFiller[clsKahelp.Table.kawlksql]] = string.Empty;

                                    // Status 5 is Btrieve's duplicate-key code. Each retry raises
                                    // the sort in all four sort fields until the insert no longer
                                    // collides. For example, if sort 3 is taken the record is
                                    // written with 4, or with 5 if 4 is taken as well.
                                    while (help.BtrvRec[clsKahelp.Table.kawlksql].Write(BtLib.Operation.Insert) == 5)
                                    {
                                        iKALKsort++;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lksort"] = iKALKsort;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lksort1"] = iKALKsort;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lksort2"] = iKALKsort;
                                        help.BtrvRec[clsKahelp.Table.kawlksql]["lksort3"] = iKALKsort;
                                    }

                                    //KALK durchändern
                                    KALK_durchaendern(iArtikelNr, iLagernr, iKALKsort, false);

                                    //LAGER ändern
                                    if (!lInventurKorrArtikel.Contains(iEKArtikelNr_Buchung))
                                    {
                                        // The stock change passed here has the pass direction
                                        // applied, for example 12 × (-1) = -12 for the source
                                        // storage of a transfer.
                                        LagerbestandAendern(iEKArtikelNr_Buchung, iLagernr, System.Convert.ToDouble(row.Cells["KlEinheiten"].Value) * iBewegungsart);
                                    }

                                    //Bei interner Umbuchung zweiter Durchlauf für das Ziellager
                                    if (rbUmbuIntern.Checked && !lagerbestandsatzvorhanden)
                                    {
                                        lagerbestandsatzvorhanden = true;
                                        continue;
                                    }
                                    break;
                                }
                                #endregion

                                #region Warenposition schreiben

                                // The position is keyed by the row's own article number, not the
                                // booking article, and uses the document type chosen for the
                                // header.
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpbenr"] = iBelegBetriebNr;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpart"] = sArt;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpbelegnr"] = i64BelegNr;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wparnr"] = iArtikelNr;

                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpbenr1"] = iBelegBetriebNr;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpart1"] = sArt;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wparnr1"] = iArtikelNr;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpdatum1"] = udtDatum.DateTime.ToString("yyMMdd");

                                // External transfer positions carry the target branch's supplier
                                // number, for example 907 for branch 7. All other positions carry
                                // the selected supplier.
                                if (rbUmbuExtern.Checked)
                                    help.BtrvRec[clsKahelp.Table.kawpsql]["wplinr"] = 900 + System.Convert.ToInt32(uceUmbuBetrieb.Value);
                                else
                                    help.BtrvRec[clsKahelp.Table.kawpsql]["wplinr"] = Lieferant.LieferantNr;

                                // Quantity, net and tax carry the direction. The VAT rate is
                                // stored without it.
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpmengeinant"] = (System.Convert.ToDouble(row.Cells["Anteile"].Value) * iBewegungsart).ToString().Replace(",", ".");

                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpnetto"] = (System.Convert.ToDouble(row.Cells["Netto"].Value) * iBewegungsart).ToString().Replace(",", ".");
                                
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpmwpr"] = System.Convert.ToDouble(row.Cells["MwSt_%"].Value).ToString().Replace(",", ".");
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpsteuer"] = (System.Convert.ToDouble(row.Cells["Steuer"].Value) * iBewegungsart).ToString().Replace(",", ".");

                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpuebernommen"] = 0;

                                // External transfers never mark labels as printed. Other positions
                                // are marked when the row already says so, or when labels are
                                // enabled, the article asks for them and the quantity is positive.
                                if (!rbUmbuExtern.Checked && (System.Convert.ToBoolean(row.Cells["EtikettenGedruckt"].Value) ||
                                    (bEtiketten && dictArtikel[iArtikelNr].Etiketten_drucken && System.Convert.ToDouble(row.Cells["Anteile"].Value) > 0)))
                                {
                                    help.BtrvRec[clsKahelp.Table.kawpsql]["wpetikettegedruckt"] = 1;
                                }
                                else
                                {
                                    help.BtrvRec[clsKahelp.Table.kawpsql]["wpetikettegedruckt"] = 0;
                                }

                                help.BtrvRec[clsKahelp.Table.kawpsql]["wpsort"] = row.Cells["Sort"].Value;
                                help.BtrvRec[clsKahelp.Table.kawpsql]["wparbez"] = row.Cells["ArtikelBez"].Value;
                                help.BtrvRec[clsKahelp.Table.kawpsql][help.BtrvFiller[clsKahelp.Table.kawpsql]] = string.Empty;

                                // The insert result goes into retval and is not checked before
                                // moving on.
                                retval = help.BtrvRec[clsKahelp.Table.kawpsql].Write(BtLib.Operation.Insert);

                                if (rbUmbuExtern.Checked)
                                {
                                    //Position Datei
                                    STREAM = new System.IO.StreamWriter((sFilVerwPfad + "\\" + sSubPfad + sDateiname).Replace('\\', System.IO.Path.DirectorySeparatorChar), true, System.Text.Encoding.GetEncoding(1252));
                                    string sZeile = iBelegBetriebNr.ToString().PadLeft(3, '0') + '|';            //Kopplung
                                    sZeile += udtDatum.DateTime.ToString("yyMMdd") + '|';   //Belegdatum
                                    sZeile += sArt + '|';
                                    sZeile += i64BelegNr.ToString().PadLeft(10, '0') + '|';      //Belegnr.
                                    sZeile += iArtikelNr.ToString().PadLeft(5, '0') + '|';             //Artikelnr.
                                    sZeile += iBelegBetriebNr.ToString().PadLeft(3, '0') + '|';         //Betriebsnr.
                                    sZeile += sArt + '|';           //wieder Bewegungsart      
                                    sZeile += iArtikelNr.ToString().PadLeft(5, '0') + '|';             //EAN
                                    sZeile += udtDatum.DateTime.ToString("yyMMdd") + '|';   //Belegdatum
                                    sZeile += (900 + iBetriebNr).ToString().PadLeft(3, '0') + '|';            //Lieferanten-Nr.
                                    sZeile += (System.Convert.ToDouble(row.Cells["Anteile"].Value) < 0 ? "-" : "+") + '|';
                                    // Quantities use the format "00000.000" with sDecSep removed.
                                    // For example, with "." as separator 2.5 becomes "00002500",
                                    // and its sign is written in the field before.
                                    sZeile += System.Convert.ToDouble(row.Cells["Anteile"].Value).ToString("00000.000").Replace(sDecSep, string.Empty) + '|';
                                    sZeile += (System.Convert.ToDouble(row.Cells["Netto"].Value) < 0 ? "-" : "+") + '|';
                                    sZeile += System.Convert.ToDouble(row.Cells["Netto"].Value).ToString("0000000.000").Replace(sDecSep, string.Empty) + '|';
                                    // The VAT rate is written as "00.00" without the separator,
                                    // for example 19 becomes "1900".
                                    sZeile += System.Convert.ToDouble(row.Cells["MwSt_%"].Value).ToString("00.00").Replace(sDecSep, string.Empty) + '|';
                                    sZeile += (System.Convert.ToDouble(row.Cells["Steuer"].Value) < 0 ? "-" : "+") + '|';
                                    sZeile += System.Convert.ToDouble(row.Cells["Steuer"].Value).ToString("0000000.000").Replace(sDecSep, string.Empty) + '|';
                                    sZeile += "0" + '|';
                                    sZeile += "0" + '|';
                                    // The position number is the grid's Sort value padded to three
                                    // digits.
                                    sZeile += row.Cells["Sort"].Value.ToString().PadLeft(3, '0') + '|';           //Positionsnr.
                                    sZeile += row.Cells["ArtikelBez"].Value.ToString() + '|';
                                    
                                    STREAM.WriteLine(sZeile); STREAM.Close();
                                }
                                
                                // The article locks are released only after the movement, stock
                                // change, position and file line for this row are all written.
                                help.kalock.Delete_lock(iArtikelNr.ToString(), clsKalock.enumTabellen.kawparsql);

                                if (bArtikelNr_BuchungVorhanden)
                                    help.kalock.Delete_lock(iEKArtikelNr_Buchung.ToString(), clsKalock.enumTabellen.kawparsql);
                                #endregion

                                #region Etiketten drucken
                                // Labels are printed per row, rounding the quantity up, for
                                // example 2.3 gives 3. The returned flag replaces
                                // bEtikettendrucken, so a false result stops label printing for
                                // the rest of the save.
                                if (bEtikettendrucken && dictArtikel[iArtikelNr].Etiketten_drucken && System.Convert.ToDouble(row.Cells["Anteile"].Value) > 0)
                                {
                                    bEtikettendrucken = AusgabeEtiketten(row.Index, (uint)System.Math.Ceiling(System.Convert.ToDouble(row.Cells["Anteile"].Value)), tblAusgabe == null, false);
                                }
                                #endregion

                                // Only in the last row's pass are pending labels sent with
                                // AusgabeEtiketten(0, 0, false, true), if the output table holds
                                // rows. Then Ausgabe_Status_Reset runs.
                                if (row.Index == ultraGrid1.Rows.Count - 1)
                                {
                                    if (bEtikettendrucken && tblAusgabe != null && tblAusgabe.Rows.Count > 0)
                                        AusgabeEtiketten(0, 0, false, true);

                                    if (tblAusgabe != null && tblAusgabe.Rows.Count > 0)
                                        Ausgabe_Status_Reset();
                                }

                            }
                            uProgressBarImportLS.Value = 100; System.Windows.Forms.Application.DoEvents();

                            #region Umbuchung
                            //UPDATE kawzsql SET wzumbuinternvonlager/auflager
                            if (rbUmbuIntern.Checked && bUmbuEingangsRgUebern)
                            {
                                try
                                {
                                    sSQL = "UPDATE kawzsql SET wzumbuinternvonlager = '" + uceLagerUmbuVon.Value.ToString().PadLeft(2, '0') + "', " + "wzumbuinternauflager = '" + uceLagerUmbuAuf.Value.ToString().PadLeft(2, '0') + "' " +
                                            "WHERE wzdatum = " + sUmbuEingangsRgUebernDatum + " AND wzbelegnr = " + i64UmbuEingangsRgUebernNr;
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = sSQL;
                                    cmd.ExecuteNonQuery();
                                }
                                catch (PsqlException sqlE)
                                {
                                    help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawzsql, sqlE, MessageBoxButtons.OK);
                                }
                                catch (System.Exception ex)
                                {
                                    help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                                }
                            }

                            if (rbUmbuExtern.Checked)
                            {
                                //Header als letztes (falls Verbindung unterbrochen wird, dann auch vollständig)
                                STREAM = new System.IO.StreamWriter((sFilVerwPfad + "\\" + sSubPfad + "CHKU" + uceUmbuBetrieb.Value.ToString().PadLeft(2, '0') + ".CHK").Replace('\\', System.IO.Path.DirectorySeparatorChar), false, System.Text.Encoding.GetEncoding(1252));
                                STREAM.Write("OK"); STREAM.Close();

                                // The log file is per workstation, padded to three digits, for
                                // example workstation "5" writes to "IMPORT-EXPORT005.LOG".
                                string LOGDATEI = (sFilVerwPfad + "\\IMPORT-EXPORT" + sMyWSNR.PadLeft(3, '0') + ".LOG").Replace('\\', System.IO.Path.DirectorySeparatorChar);

                                // Writing the log line is tried up to 99 times. Each failure shows
                                // a message before the next try, and the first success leaves the
                                // loop.
                                for (int myi = 0; myi < 99; myi++)
                                {
                                    try
                                    {
                                        STREAM = new System.IO.StreamWriter(LOGDATEI, true, System.Text.Encoding.GetEncoding(1252));
                                        STREAM.WriteLine("CD:" + System.DateTime.Today.ToString("dd.MM.yy") +
                                                         " KD:" + help.KassendatumDateTime.ToString("dd.MM.yy") + " " +
                                                         System.DateTime.Now.ToString("HH:mm:ss,ff") +
                                                         " PW:" + iPasswortEbeneAktiv +
                                                         " Export WE Umbuchung auf " + uceUmbuBetrieb.Value.ToString().PadLeft(2, '0') +
                                                         " Belegdatum: " + udtDatum.DateTime.ToString("yyMMdd") +
                                                         " BelegNr: " + i64BelegNr.ToString().PadLeft(10, '0'));
                                        STREAM.Close(); break;
                                    }
                                    catch (System.Exception Ex)
                                    {
                                        help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Schreibfehler Logbuch '" + LOGDATEI + "': \n" + Ex.Message, MessageBoxButtons.OK);
                                    }
                                }

                                //UPDATE kawzsql SET umgebuchtaufbetr wenn letzter erfasst wurde
                                if (bUmbuEingangsRgUebern)
                                {
                                    try
                                    {
                                        sSQL = "UPDATE kawzsql SET wzumgebuchtaufbetr = " + uceUmbuBetrieb.Value + " " +
                                                "WHERE wzdatum = " + sUmbuEingangsRgUebernDatum + " AND wzbelegnr = " + i64UmbuEingangsRgUebernNr;
                                        cmd.Parameters.Clear();
                                        cmd.CommandText = sSQL;
                                        cmd.ExecuteNonQuery();
                                    }
                                    catch (PsqlException sqlE)
                                    {
                                        help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawzsql, sqlE, MessageBoxButtons.OK);
                                    }
                                    catch (System.Exception ex)
                                    {
                                        help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                                    }
                                }
                            }

                            // Printing runs after every record and file is written, with code 3
                            // for internal transfers and 2 otherwise.
                            if (ucbSpeichernAusgabe.Checked)
                            {
                                AusgabeBeleg(rbUmbuIntern.Checked ? (uint)3 : (uint)2);
                            }
                            #endregion
                            #region Bestellung delete the save from the bestellung
                            // If this document was created from an order, the order's header and
                            // positions (type 'B') are deleted by branch, date and number.
                            if ( this.i64BestellUebernBelegNr > 0)
                            {
                                //Daten aus der KAWZS und KAWPs löschen
                                try {

                                    sSQL = "DELETE kawzsql WHERE wzbenr = " + this.iBestellUebernBetriebNr + " AND wzdatum = " + this.iBestellUebernDatumYYMMDD + " AND wzbelegnr = " +
                                       this.i64BestellUebernBelegNr + " AND wzart = 'B'";
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = sSQL;
                                    cmd.ExecuteNonQuery();

                                    sSQL = "DELETE kawpsql WHERE wpbenr = " + this.iBestellUebernBetriebNr + " AND wpdatum = " + this.iBestellUebernDatumYYMMDD + " AND wpbelegnr = " +
                                        this.i64BestellUebernBelegNr + " AND wpart = 'B'";
                                    cmd.Parameters.Clear();
                                    cmd.CommandText = sSQL;
                                    cmd.ExecuteNonQuery();

                                    // The order reference is cleared only after both deletes
                                    // succeed. After an error it stays set.
                                    this.iBestellUebernBetriebNr = 0;
                                    this.iBestellUebernDatumYYMMDD = 0;
                                    this.i64BestellUebernBelegNr = 0;
                                }
                                catch (PsqlException sqlE) 
                                {
                                    help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawzsql, sqlE, MessageBoxButtons.OK);
                                }
                                catch (System.Exception ex)
                                {
                                    help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                                }

                            }

                            #endregion

                            // After a delivery note import, the file is renamed by replacing the
                            // last "L" in its full path with "A" and appending ".LOG". For
                            // example, "LS0001.TXT" becomes "AS0001.TXT.LOG". A path without any
                            // "L" makes Remove throw, and the catch reports it.
                            if (bImportLS)
                            {
                                try
                                {
                                    string LSFilenameNew = this.openFileDialog1.FileName.Insert(openFileDialog1.FileName.LastIndexOf("L") + 1, "A").Remove(openFileDialog1.FileName.LastIndexOf("L"), 1) + ".LOG";
                                    // If the new name already exists, the user is asked. Yes
                                    // deletes the old file; No keeps it, and the Move guard then
                                    // leaves the imported file under its old name.
                                    if (System.IO.File.Exists(LSFilenameNew) && help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Datei '" + LSFilenameNew + "' existiert bereits. Überschreiben?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        System.IO.File.Delete(LSFilenameNew);
                                    }

                                    if (!System.IO.File.Exists(LSFilenameNew))
                                        System.IO.File.Move(this.openFileDialog1.FileName, this.openFileDialog1.FileName.Insert(openFileDialog1.FileName.LastIndexOf("L") + 1, "A").Remove(openFileDialog1.FileName.LastIndexOf("L"), 1) + ".LOG");

                                }
                                catch (System.Exception ex)
                                {
                                    help.log.Show_MessageBox(clsKalog.enumTabellen.kawzsql, "Fehler beim Umbenennen der Lieferschein-Datei '" + this.openFileDialog1.FileName + "' \n" + ex.Message, MessageBoxButtons.OK);
                                }
                                // The import flag is cleared whether or not the rename worked, so
                                // the next save skips both the row check and the rename.
                                bImportLS = false;
                            }
                            // Controls are reset only when the save ran to this point. Earlier
                            // returns leave the started document on screen.
                            ResetControlsComplete();

                        }
                        catch (BtLib.Exception ex)
                        {
                            // Btrieve errors are told apart from PSQL errors and from all other
                            // errors, so each gets its own message. No further step of the save
                            // runs afterwards.
                            help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                            return;
                        }
                        catch (PsqlException sqlE)
                        {
                            help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawzsql, sqlE, MessageBoxButtons.OK);
                            return;
                        }
                        catch (System.Exception ex)
                        {
                            help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                            return;
                        }
                        finally
                        {
                            // The progress box caption is set back to "Import Lieferschein",
                            // because the same box also serves the delivery note import.
                            groupBoxProgressBar.Visible = false;
                            groupBoxProgressBar.Text = "Import Lieferschein";
                            this.Enabled = true;
                        }
                        #endregion
                    }
                }                
            }
            else
            {
                ///---------------------Bestellung in Datenbank schreiben, / schliesse bestellung Fenster-------------------
                if (btnWE_Neu.Text == "Neue Bestellung")
                {
                    // Starting an order defaults the payment type as a goods receipt does, with
                    // the same "UE" fallback.
                    if (uceZA.Value.ToString() == string.Empty)
                    {
                        try
                        {
                            uceZA.Value = "UE";
                        }
                        catch
                        {
                            uceZA.SelectedIndex = 0;
                        }
                    }

                    // An order also needs a selected supplier before it can start.
                    if (uDropDownBtnLief.Text == "Lieferant")
                    {
                        uDropDownBtnLief.Focus();
                        return;
                    }

                    btnWE_Neu.Text = "Bestellung speichern";

                    btnWE_Neu.ForeColor = Color.Red;
                    btnImportLS.Enabled = Lieferant.ImportLieferschein;
                    // Only orders enable btnBestellvorschlag.
                    btnBestellvorschlag.Enabled = true;
                    btnWE_Abbrechen.Enabled = true;

                    btnRgUebersicht.Enabled = false;
                    btnRgLoeschen.Enabled = false;

                    xtbLiefNr.Enabled = false;
                    btnLiefOK.Enabled = false;
                    uDropDownBtnLief.Enabled = false;

                    uceLager.Enabled = false;

                    btnSwitch.Enabled = false;
                    btnStatistik.Enabled = false;

                    ultraGridArtikel_refresh(true);
                    groupBoxWE.Visible = true;
                    ulblInfoArtikelBez.Visible = true;
                }
                else
                {
                    ///------------------Speichern (Bestellungen)------------------
                    
                    if (ultraGrid1.Rows.Count == 0) return;
                    // An order with no rows is ignored without a message, and one with no date
                    // sends focus to the date field.
                    if (udtDatum.Value == null)
                    {
                        udtDatum.Focus();
                        return;
                    }

                    sKassendatum = help.KassendatumYYMMDD;
                    // Orders use type "B" in the header and position keys.
                    string sArt = "B";
                    string sGuid = Guid.NewGuid().ToString();

                    #region Speichern Button Bestellung

                    // bTransaktionOffen is set right after the transaction begins and cleared
                    // right after it ends. An error raised later, while printing or resetting,
                    // therefore does not call Abort on a transaction that has already ended.
                    bool bTransaktionOffen = false;
                    try
                    {
                        this.Enabled = false;
                        uProgressBarImportLS.Value = 0;
                        groupBoxProgressBar.Text = "Speichern";
                        groupBoxProgressBar.Visible = true;
                        System.Windows.Forms.Application.DoEvents(); //Darstellung erzwingen.

                        // The order save runs inside a Btrieve transaction. An exception before
                        // BtLib.Transaction.End aborts it in the catch blocks.
                        BtLib.Transaction.BeginConCurrent();
                        bTransaktionOffen = true;

                        #region WGessrunden Hearder belegen

                        // New orders probe for the first free number. For branch 3 the start is
                        // 3001, and without branch management it is 80001. Unlike goods receipts,
                        // no header is inserted during the probe; the Insert comes after all
                        // fields are set.
                        if (!bEditWE)
                        {
                            ///Set LAST WRREC

                            if (bFilialverwaltung)
                            {
                                i64BelegNr = (iBelegBetriebNr * 1000) + 1; // Erste neue Belegnummer für die Betriebsnummer festlegen
                            }
                            else
                            {
                                i64BelegNr = 80001; // Erste neue Belegnummer ohne gefundene Belege festlegen
                            }

                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"] = iBelegBetriebNr;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"] = sArt;
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = i64BelegNr;

                            while (help.BtrvRec[clsKahelp.Table.kawzsql].Read(BtLib.Operation.GetEqual) == 0 &&
                               System.Convert.ToInt32(help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"]) == iBelegBetriebNr &&
                               help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"].ToString() == udtDatum.DateTime.ToString("yyMMdd") &&
                               help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"].ToString() == sArt)
                            {
                                // Each record found with the same branch, date and type moves the
                                // number up by one. For example, existing 3001 and 3002 end the
                                // loop at 3003.
                                help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = ++i64BelegNr; // Die nächste Belegnummer zur aktuellen Betriebsnummer suchen 
                            }
                        }

                        #endregion

                        #region kawzsql

                        double dErrgNetto = 0D;
                        double dErrgSt = 0D;
                        double dErrgBrutto = 0D;

                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            dErrgNetto += System.Convert.ToDouble(row.Cells["Netto"].Value);
                            dErrgSt += System.Convert.ToDouble(row.Cells["Steuer"].Value);
                            dErrgBrutto += System.Convert.ToDouble(row.Cells["Brutto"].Value);
                        }

                        dErrgNetto = System.Math.Round(dErrgNetto, 3);
                        dErrgSt = System.Math.Round(dErrgSt, 3);
                        dErrgBrutto = System.Math.Round(dErrgBrutto, 3);

                        // The key fields are set again before reading or writing, so the header
                        // uses the number chosen above or the number of the edited order.
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr"] = iBelegBetriebNr;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzart"] = sArt;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzbelegnr"] = i64BelegNr;

                        // For an edited order the stored header is read first, so the Update
                        // replaces its fields in place.
                        if(bEditWE)
                            help.BtrvRec[clsKahelp.Table.kawzsql].Read(BtLib.Operation.GetEqual);
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzbenr1"] = iBelegBetriebNr;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzlinr"] = Lieferant.LieferantNr;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzdatum1"] = udtDatum.DateTime.ToString("yyMMdd");
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzliname"] = Lieferant.Name;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzrenr"] = xtbRgNr.Text;  //Rechnungsnr.
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wztext"] = tbText.Text;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzzart"] = uceZA.Value;

                        if (udtFaelligkeit.Value == null)
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzfaelligkeitsdatum"] = 0;
                        else
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzfaelligkeitsdatum"] = udtFaelligkeit.DateTime.ToString("yyMMdd");
                        
                        //Bestellungen sind nicht bezahlt; Zahlungsdatum ist immer 0;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzzahlungsdatum"] = 0;

                        // Order totals have no direction applied and are stored as summed and
                        // rounded above.
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wznetto"] = dErrgNetto.ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzsteuer"] = dErrgSt.ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzbrutto"] = dErrgBrutto.ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzbezahlt"] = Convert.ToInt32(ucbBezahlt.Checked);
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzkassendatum"] = sKassendatum;

                        if (rbUmbuExtern.Checked)
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuvonbetr"] = iBelegBetriebNr;
                        else
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuvonbetr"] = 0;

                        if (rbUmbuExtern.Checked)
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuaufbetr"] = uceUmbuBetrieb.Value;
                        else
                            help.BtrvRec[clsKahelp.Table.kawzsql]["wzlaumbuaufbetr"] = 0;

                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzlanrx"] = uceLager.Value.ToString().PadLeft(2, '0');
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzwsnr"] = sMyWSNR;
                        // Orders are stored as neither transferred nor printed, whatever the print
                        // checkbox says; printing still happens after the save if the box is
                        // checked.
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzumgebuchtaufbetr"] = 0;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzbereitsgedruckt"] = 0;
                        help.BtrvRec[clsKahelp.Table.kawzsql]["wzguid"] = sGuid;

                        // Edited orders update their header and new orders insert it. Both happen
                        // inside the transaction.
                        if (bEditWE)
                            retval = help.BtrvRec[clsKahelp.Table.kawzsql].Write(BtLib.Operation.Update);
                        else
                            retval = help.BtrvRec[clsKahelp.Table.kawzsql].Write(BtLib.Operation.Insert);

                        #endregion

                        #region kawpsql

                        // All positions of an edited order are deleted by SQL first, so the loop
                        // below writes the complete set again instead of matching old rows.
                        if (bEditWE)
                        {
                            sSQL = "DELETE kawpsql WHERE wpbenr = " + iBelegBetriebNr + " AND wpdatum = " + udtDatum.DateTime.ToString("yyMMdd") +
                                                       " AND wpart = '" + sArt + "' AND wpbelegnr = " + i64BelegNr;
                            cmd.Parameters.Clear();
                            cmd.CommandText = sSQL;
                            cmd.ExecuteNonQuery();                                
                        }

                        int iPosNr = 0;
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            // Progress is computed as in the goods receipt loop, for example 0,
                            // 25, 50, 75 for four rows, and then set to 100.
                            uProgressBarImportLS.Value = Convert.ToInt32((iPosNr * 100) / ultraGrid1.Rows.Count);
                            System.Windows.Forms.Application.DoEvents();
                            iPosNr++;

                            // Here the article number comes from the grid's first column, not from
                            // the "ArtikelNr" column by name.
                            iArtikelNr = System.Convert.ToInt32(row.Cells[0].Value);

                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpbenr"] = iBelegBetriebNr;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpdatum"] = udtDatum.DateTime.ToString("yyMMdd");
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpart"] = sArt;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpbelegnr"] = i64BelegNr;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wparnr"] = row.Cells[0].Value;

                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpbenr1"] = iBelegBetriebNr;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpart1"] = sArt;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wparnr1"] = iArtikelNr;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpdatum1"] = udtDatum.DateTime.ToString("yyMMdd");

                            help.BtrvRec[clsKahelp.Table.kawpsql]["wplinr"] = Lieferant.LieferantNr;

                            // Order positions copy the grid values as they are and only replace
                            // the decimal comma. No stock movement, article lock or transfer file
                            // is written for orders.
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpmengeinant"] = row.Cells["Anteile"].Value.ToString().Replace(",", ".");

                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpnetto"] = row.Cells["Netto"].Value.ToString().Replace(",", ".");
                            
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpmwpr"] = System.Convert.ToDouble(row.Cells["MwSt_%"].Value).ToString().Replace(",", ".");
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpsteuer"] = row.Cells["Steuer"].Value.ToString().Replace(",", ".");

                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpuebernommen"] = 0;
                            // Order positions are never marked as labelled.
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpetikettegedruckt"] = 0;

                            help.BtrvRec[clsKahelp.Table.kawpsql]["wpsort"] = row.Cells["Sort"].Value;
                            help.BtrvRec[clsKahelp.Table.kawpsql]["wparbez"] = row.Cells["ArtikelBez"].Value;
                            help.BtrvRec[clsKahelp.Table.kawpsql][help.BtrvFiller[clsKahelp.Table.kawpsql]] = string.Empty;

                            retval = help.BtrvRec[clsKahelp.Table.kawpsql].Write(BtLib.Operation.Insert);
                            
                        }
                        #endregion

                        uProgressBarImportLS.Value = 100; System.Windows.Forms.Application.DoEvents();

                        // The order becomes permanent only here, after the header and all
                        // positions are written.
                        BtLib.Transaction.End();
                        bTransaktionOffen = false;

                        if (ucbSpeichernAusgabe.Checked)
                        {
                            // Orders print with code 1.
                            AusgabeBeleg(1);
                        }

                        ResetControlsComplete();

                    }
                    catch (BtLib.Exception ex)
                    {
                        // Each error type aborts the open transaction before the message, so a
                        // half-written order does not stay behind.
                        if (bTransaktionOffen) BtLib.Transaction.Abort();
                        help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                        return;
                    }
                    catch (PsqlException sqlE)
                    {
                        if (bTransaktionOffen) BtLib.Transaction.Abort();
                        help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.kawzsql, sqlE, MessageBoxButtons.OK);
                        return;
                    }
                    catch (System.Exception ex)
                    {
                        if (bTransaktionOffen) BtLib.Transaction.Abort();
                        help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.kawzsql, ex, MessageBoxButtons.OK);
                        return;
                    }
                    finally
                    {
                        // Whatever the outcome, the progress box is hidden again and the form is
                        // re-enabled.
                        groupBoxProgressBar.Visible = false;
                        groupBoxProgressBar.Text = "Import Lieferschein";
                        this.Enabled = true;
                    }

                    #endregion
                }
            }

            // Reached only when no branch returned early. The stock caption shows the current
            // storage, and the cleared article number box gets focus for the next entry.
            ulblBest_Bez.Text = "Bestand Lager " + uceLager.Value;
            tbArtikelNr.Text = string.Empty;
            tbArtikelNr.Focus();
            tbArtikelNr.SelectAll();
        }
        #endregion
    }
}
