/*
 * Keeps stock figures consistent when goods movements are booked or removed on this form. It works
 * through record buffers held in help.BtrvRec. One method looks in the KAPreisUmlageneu table for
 * an inventory or manual correction already booked for an article at the selected warehouse and
 * date, and tells the user about it. Another adds a quantity in small units to an article's
 * per-warehouse stock record. A third carries one entry's stock change forward through the later
 * KAPreisUmlageneu entries of the same article and warehouse. The table methods switch that
 * table's index and restore it in finally, and they share the form field retval.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using kahelp;
using kalog;
using BtLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Pervasive.Data.SqlClient;
using Stimulsoft.Report;
using Stimulsoft.Report.Export;
namespace TELDANIA
{
    public partial class formTELDANIA : Form
    {
        /// <summary>
        /// Returns true when a still-valid kind-4 entry (commented as inventory) exists for the
        /// booking article at the warehouse in use. Only the first such entry is checked and
        /// reported.
        /// </summary>
        bool InventurManKorrErfolgt(int ArtikelNr, int ArtikelNrBuchung)
        {
            // While a manual correction is itself being entered, the check is skipped and reports
            // false.
            if (bBestandAendernManKorrIstEingabe) return false;
            // A booking article number of 0 means the article books onto itself, so both numbers
            // become equal and the message below leaves out the "von Artikel" part.
            if (ArtikelNrBuchung == 0) ArtikelNrBuchung = ArtikelNr;

            bool bGefunden = false;
            string sMessage;
            // Other code on this form uses the same shared record buffer with its own index, so
            // the current index is kept and put back in finally.
            short KAPreisUmlageneu_Index = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].IndexNumber;
            help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].IndexNumber = 1;
            try
            {
                // The search starts at kind 4, the booking article, the form's date as yyMMdd and
                // sort 1, and GetGreaterOrEqual moves to the first key at or after that position.
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkart1"] = 4; //Inventur
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkekarnr1"] = ArtikelNrBuchung;
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum1"] = udtDatum.DateTime.ToString("yyMMdd");
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lksort1"] = 1;
                retval = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Read(Operation.GetGreaterOrEqual);
                while (retval == 0)
                {
                    // The loop ends only when the article or the kind changes, so every following
                    // kind-4 entry of this article is examined, whatever its date.
                    if ((Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkekarnr1"]) != ArtikelNrBuchung) ||
                            (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkart1"]) != 4))
                    {
                        break;
                    }
                    // In internal transfer mode an entry at either the source or the target
                    // warehouse counts; otherwise only the single selected warehouse counts.
                    // Entries flagged lkdatensatznichtverw = 1 never count.
                    if (((rbUmbuIntern.Checked && (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lklagernrnum2"]) == Convert.ToInt32(uceLagerUmbuVon.Value) ||
                        Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lklagernrnum2"]) == Convert.ToInt32(uceLagerUmbuAuf.Value))) ||
                        (!rbUmbuIntern.Checked && Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lklagernrnum2"]) == Convert.ToInt32(uceLager.Value))) &&
                        Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatensatznichtverw"]) == 0)
                    {
                        bGefunden = true;
                        // The message is skipped once the user has declined further messages,
                        // except in internal transfer mode, where it is always shown.
                        if (bShowMessageInvErfolgt || rbUmbuIntern.Checked)
                        {
                            // Grund "M" gets the manual-correction wording; any other grund gets
                            // the inventory wording.
                            if (help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkgrund"].ToString() == "M")
                            {
                                sMessage = "Der Bestand";
                                if (!(ArtikelNr == ArtikelNrBuchung)) sMessage += " von Artikel " + ArtikelNrBuchung;
                                sMessage += " wurde ";
                                // Both dates are compared as yyMMdd strings, so an entry from
                                // today reads "heute" instead of a formatted date.
                                if (help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum"].ToString() == DateTime.Today.ToString("yyMMdd")) sMessage += "heute";
                                else sMessage += "am " + help.DatumParsen(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum"].ToString()).ToString("dd.MM.yyyy");
                                sMessage += " manuell korrigiert. \n";
                            }
                            else
                            {
                                if (help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum"].ToString() == DateTime.Today.ToString("yyMMdd")) sMessage = "Heute ";
                                else sMessage = "Am " + help.DatumParsen(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum"].ToString()).ToString("dd.MM.yyyy");
                                sMessage += " wurde bereits eine Inventur gemacht. \n";
                            }
                            // For an internal transfer the user is only asked to remove the
                            // article, with an OK box.
                            if (rbUmbuIntern.Checked)
                            {
                                sMessage += "Bitte Artikel " + ArtikelNr + " entfernen.";
                                help.log.Show_MessageBox(clsKalog.enumTabellen.KAERFASSUNG, sMessage, MessageBoxButtons.OK);
                            }
                            else
                            {
                                // dictArtikel is looked up here after bGefunden has been set. If
                                // the key is missing, the general catch shows the error and the
                                // method still returns true.
                                sMessage += "Der Bestand von Lager " + uceLager.Value + " wurde daher bei folgendem Artikel nicht geändert: \n" +
                                    ArtikelNrBuchung + " - " + dictArtikel[ArtikelNrBuchung].ArtikelBez + " \nWeitere Meldungen anzeigen?";
                                // Answering No clears bShowMessageInvErfolgt, which silences this
                                // message for later calls while the flag stays false.
                                if (help.log.Show_MessageBox(clsKalog.enumTabellen.KAERFASSUNG, sMessage, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                    bShowMessageInvErfolgt = false;
                            }
                        }
                        // The first matching entry ends the search, whether or not a message was
                        // shown.
                        break;
                    }
                    retval = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Read(Operation.GetNext);
                } //while (retval == 0)
            }
            catch (BtLib.Exception Btex)
            {
                help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAERFASSUNG, Btex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAERFASSUNG, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // Restoring the index here means callers find the buffer on their own index even
                // after an exception.
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].IndexNumber = KAPreisUmlageneu_Index;
            }
            // After a caught exception this is whatever bGefunden held when the exception was
            // thrown.
            return bGefunden;
        }

        /// <summary>
        /// Adds KlEinheiten, which may be negative, to the stored small-unit stock of one article
        /// and warehouse, or creates the record with that amount. Nothing is caught here, so table
        /// errors reach the caller.
        /// </summary>
        void LagerbestandAendern(int ArtikelNr, int Lager, double KlEinheiten)
        {
            help.BtrvRec[clsKahelp.Table.Lagerortartikel]["arlanr"] = ArtikelNr;
            help.BtrvRec[clsKahelp.Table.Lagerortartikel]["arlalagernr"] = Lager;
            // GetEqual on article and warehouse decides between updating and inserting.
            if (help.BtrvRec[clsKahelp.Table.Lagerortartikel].Read(Operation.GetEqual) == 0)
            {
                // The stored text uses "." as decimal point, and it is turned into the local
                // separator before parsing. Example: stored "12.5" plus -2 gives 10.5.
                KlEinheiten += Double.Parse(help.BtrvRec[clsKahelp.Table.Lagerortartikel]["arlabestinkle"].ToString().Replace(".", sDecSep));
                // Written back with "." again, for example "10.5".
                help.BtrvRec[clsKahelp.Table.Lagerortartikel]["arlabestinkle"] = KlEinheiten.ToString().Replace(",", ".");
                help.BtrvRec[clsKahelp.Table.Lagerortartikel].Write(Operation.Update);
            }
            else
            {
                // With no existing record, the new stock is simply the passed amount.
                help.BtrvRec[clsKahelp.Table.Lagerortartikel]["arlabestinkle"] = KlEinheiten.ToString().Replace(",", ".");
                help.BtrvRec[clsKahelp.Table.Lagerortartikel].Write(Operation.Insert);
            }
        }

        /// <summary>
        /// Applies the stock change of the entry identified by article, warehouse, form date and
        /// LkSort to every later entry of the same article and warehouse on index 3. When
        /// BelegLoeschen is true the change is reversed and the entry is then deleted. Returns
        /// false after any caught exception.
        /// </summary>
        bool KALK_durchaendern(int ArtikelNr, int LagerNr, int LkSort, bool BelegLoeschen)
        {
            short KAPreisUmlNeu_Index = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].IndexNumber;
            help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].IndexNumber = 3;
            try
            {
                // A positive ArtikelNr_Buchung redirects the booking, and also the unit data used
                // for conversion, to that other article.
                int ArtikelNr_2 = (dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0) ? dictArtikel[ArtikelNr].ArtikelNr_Buchung : ArtikelNr;
                double InhaltEh = (dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0) ? dictArtikel[ArtikelNr].Inhalt_Buchung : dictArtikel[ArtikelNr].Inhalt;
                string EinhEh = (dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0) ? dictArtikel[ArtikelNr].EinheitInhalt_Buchung : dictArtikel[ArtikelNr].EinheitInhalt;
                string EinhOffen = (dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0) ? dictArtikel[ArtikelNr].EinheitOffen_Buchung : dictArtikel[ArtikelNr].EinheitOffen;
                int EinhPgeb = (dictArtikel[ArtikelNr].ArtikelNr_Buchung > 0) ? dictArtikel[ArtikelNr].EinhProGebinde_Buchung : dictArtikel[ArtikelNr].EinhProGebinde;
                double BestVeraenderung, Bestand;
                List<double> KAList;
                // Factor sign: normal bookings 1, external transfers -1, and deleting flips it. An
                // external transfer being deleted therefore gets +1.
                int Faktor = rbUmbuExtern.Checked ? -1 : 1;
                if (BelegLoeschen) Faktor *= -1;

                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkekarnr3"] = ArtikelNr_2;
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lklagernrnum3"] = LagerNr;
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum3"] = udtDatum.DateTime.ToString("yyMMdd");
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lksortierung3"] = 0;
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lksort3"] = LkSort;
                // Positions the buffer on the entry itself. The later GetNext calls walk on from
                // here.
                retval = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Read(Operation.GetEqual);

                // The entry is flagged as unused before the walk, and the loop below skips flagged
                // entries.
                if (BelegLoeschen)
                {
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatensatznichtverw"] = 1;
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Write(Operation.Update);
                }

                // The entry's own change, signed by the factor, is the amount added to every
                // following entry.
                BestVeraenderung = Double.Parse(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendinkle"].ToString().Replace(".", sDecSep)) * Faktor;
                // The walk stops at the end of the table or at the first entry of another article
                // or warehouse.
                while (help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Read(Operation.GetNext) == 0 &&
                    Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkekarnr3"]) == ArtikelNr_2 &&
                    Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lklagernrnum3"]) == LagerNr)
                {
                    // continue goes back to the loop condition, which reads the next entry.
                    if (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatensatznichtverw"]) == 1)
                        continue;

                    // A kind-4 entry ends the walk unless a manual correction is being entered.
                    // Entries after it are left unchanged.
                    if (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkart1"]) == 4 && !bBestandAendernManKorrIstEingabe) //Inventur
                    {
                        // The inventory's old stock moves by the change and its own change moves
                        // the other way. Example with change 6: old stock 30 and change 4 become
                        // 36 and -2, so old plus change stays 34.
                        Bestand = Double.Parse(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltinkle"].ToString().Replace(".", sDecSep)) + BestVeraenderung;
                        // Each total is split again into the packaging, whole, open and share
                        // fields. List positions 0, 1, 2 and 4 are written and position 3 is not
                        // used.
                        KAList = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Bestand, EinhEh, InhaltEh, EinhOffen, EinhPgeb);
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltgebinde"] = (int)KAList[0];
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltganze"] = (int)KAList[1];
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltoffen"] = KAList[2].ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltinkle"] = Bestand.ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltinanteil"] = KAList[4].ToString().Replace(",", ".");

                        Bestand = Double.Parse(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendinkle"].ToString().Replace(".", sDecSep)) - BestVeraenderung;
                        KAList = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Bestand, EinhEh, InhaltEh, EinhOffen, EinhPgeb);
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendgeb"] = (int)KAList[0];
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendganze"] = (int)KAList[1];
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendoffen"] = KAList[2].ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendinkle"] = Bestand.ToString().Replace(",", ".");
                        help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestveraendinant"] = KAList[4].ToString().Replace(",", ".");
                        // The update result goes into retval.
                        retval = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Write(Operation.Update);
                        break;
                    }

                    // For any other entry, both the old and the new stock move by the change.
                    // Example with change 6: old 20 and new 15 become 26 and 21.
                    Bestand = Double.Parse(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltinkle"].ToString().Replace(".", sDecSep)) + BestVeraenderung;
                    KAList = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Bestand, EinhEh, InhaltEh, EinhOffen, EinhPgeb);
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltgebinde"] = (int)KAList[0];
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltganze"] = (int)KAList[1];
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltoffen"] = KAList[2].ToString().Replace(",", ".");
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltinkle"] = Bestand.ToString().Replace(",", ".");
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandaltinanteil"] = KAList[4].ToString().Replace(",", ".");

                    Bestand = Double.Parse(help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandneuinkle"].ToString().Replace(".", sDecSep)) + BestVeraenderung;
                    KAList = help.KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(Bestand, EinhEh, InhaltEh, EinhOffen, EinhPgeb);
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandneugebinde"] = (int)KAList[0];
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandneuganze"] = (int)KAList[1];
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandneuoffen"] = KAList[2].ToString().Replace(",", ".");
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandneuinkle"] = Bestand.ToString().Replace(",", ".");
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkbestandneuinanteil"] = KAList[4].ToString().Replace(",", ".");
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Write(Operation.Update);
                } //while (retval read next)

                // The walk has moved the buffer away, so the deleted entry has to be read again by
                // its full key before Delete.
                if (BelegLoeschen)
                {
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkekarnr3"] = ArtikelNr_2;
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lklagernrnum3"] = LagerNr;
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lkdatum3"] = udtDatum.DateTime.ToString("yyMMdd");
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lksortierung3"] = 0;
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu]["lksort3"] = LkSort;
                    retval = help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Read(Operation.GetEqual);
                    help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].Delete();
                }
                // True only means no exception was raised. The read results above are not checked.
                return true;
            }
            catch (BtLib.Exception Btex)
            {
                help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAERFASSUNG, Btex, MessageBoxButtons.OK);
                // The index is still restored in finally on every path out.
                return false;
            }
            catch (PsqlException psex)
            {
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAERFASSUNG, psex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAERFASSUNG, ex, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                help.BtrvRec[clsKahelp.Table.KAPreisUmlageneu].IndexNumber = KAPreisUmlNeu_Index;
            }
        }

        /// <summary>
        /// Maps the form's mode to a numeric overview kind and opens the invoice overview with it.
        /// </summary>
        private void btnRgUebersicht_Click(object sender, EventArgs e)
        {
            // RgArt stays 0 when incoming invoices are taken over for transfers but neither the
            // internal nor the external transfer option is checked.
            int RgArt = 0;
            // Without bWareneingang the kind is always 1, whatever the radio buttons show.
            if (!bWareneingang)
            {
                RgArt = 1;//kar
            }
            else
            {
                if (rbWE.Checked)
                {
                    RgArt = 2;//wa
                }
                else
                {
                    // With bUmbuEingangsRgUebern the transfer kinds are 5 or 6. Without it they
                    // are 3 for internal and 4 for anything else.
                    if (bUmbuEingangsRgUebern)
                    {
                        if (rbUmbuIntern.Checked) RgArt = 5; //ubi
                        if (rbUmbuExtern.Checked) RgArt = 6; //uber
                    }
                    else
                    {
                        if (rbUmbuIntern.Checked) RgArt = 3; //ub neu formular ubi
                        else RgArt = 4; //ubea
                    }
                }
            }
            // For example, with bWareneingang true, goods receipt unchecked, no takeover and
            // internal checked, RgArt 3 is passed.
            RechnungsUebersicht(RgArt);
        }

    }
}
