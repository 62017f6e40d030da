/*
 * Saves the article detail form into several stores: the main article record, an optional
 * per-business record, price records per level, numbered line records, per-storage records and
 * recipe rows through SQL. Speichern first checks the number, the description and the first goods
 * group. It then reads the stored article to choose between insert and update, copies the controls
 * into the record and writes it. Only after that does it call Preise_speichern, Zeilen_speichern,
 * Lager_speichern and Rezeptur_speichern, each with the same article number. The helpers reuse the
 * shared records from formOBROVIK.help.BtrvRec and the form's cmd, so each one clears its record
 * and sets the keys again before reading. Any exception in these steps is shown by Speichern,
 * which then returns false; on success it logs the master data change and sets the refresh flags
 * on formOBROVIK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BtLib;
using Pervasive.Data.SqlClient;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using kahelp;
using kalog;

namespace OBROVIK
{
    public partial class formOBROVIKdetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Schreibt die Maske in die Sätze, aus denen Felder_fuellen sie liest: Artikel, Artikel je
        /// Betrieb, Preise der Filiale, Zeilen, Lager und Rezepturen. Eine Nummer außerhalb von 1 bis
        /// zur höchsten Artikelnummer, eine leere Bezeichnung oder ein Artikel ohne Warengruppe (Felder_fuellen
        /// wählt in Zeile 1 immer eine) wird nicht gespeichert.
        /// </summary>
        private bool Speichern()
        {
            int iArtNr;
            // TryParse fails on empty or non-numeric text, and the upper bound comes from
            // _form.iMaxArtNummer. With a maximum of 9999, "0" and "10000" are both rejected with
            // the same message.
            if (!int.TryParse(xtbArtikelNr.Text, out iArtNr) || iArtNr < 1 || iArtNr > _form.iMaxArtNummer)
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Artikelnummer von 1 bis " + _form.iMaxArtNummer + " eingeben!", MessageBoxButtons.OK);
                xtbArtikelNr.Focus();
                return false;
            }
            if (tbBezeichnung.Text.Trim() == string.Empty)
            {
                // A description made only of blanks is emptied so the box shows as empty, and
                // focus moves there; unlike the other checks, no message box is shown.
                tbBezeichnung.Text = string.Empty;
                tbBezeichnung.Focus();
                return false;
            }
            if (uceWG1.SelectedItem == null)
            {
                formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Bei Warengruppe 1 muss eine Warengruppe ausgewählt werden!", MessageBoxButtons.OK);
                uceWG1.Focus();
                return false;
            }

            Record rec = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelI];
            string sBezAlt = tbBezeichnung.Text;
            try
            {
                // Index 0 is searched by arnr alone, so FindEqual finds at most the one article
                // with this number.
                rec.IndexNumber = 0;
                rec["arnr"] = iArtNr;
                // A status of 0 means the article was found. For a new entry this means the number
                // is already taken. For an edit, any other status means the record has vanished
                // since the form was loaded.
                short st = rec.Read(Operation.FindEqual);
                if (bNeuanlage)
                {
                    if (st == 0)
                    {
                        formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Artikelnummer bereits vergeben!", MessageBoxButtons.OK);
                        xtbArtikelNr.Focus();
                        return false;
                    }
                    // The failed read may have left field values in the shared record, so it is
                    // cleared and the key set again; without this a new article could inherit
                    // stale fields.
                    rec.Clear();
                    rec["arnr"] = iArtNr;
                }
                else
                {
                    if (st != 0)
                    {
                        formOBROVIK.help.log.Show_MessageBox(clsKalog.enumTabellen.ARTIKEL_I, "Datensatz ist nicht mehr vorhanden!", MessageBoxButtons.OK);
                        return false;
                    }
                    // sBezAlt keeps the stored description from before it is overwritten, for the
                    // update log after saving; for a new article it stays the entered text.
                    sBezAlt = rec["arbez"].ToString();
                }

                // recBx points to the article record itself unless the per-business table is used.
                // The fields written through recBx therefore pick their key name by the same flag:
                // "arbx…" for the separate record, "ar…" for the article.
                Record recBx = rec;
                if (formOBROVIK.bKaarBx_verwenden)
                {
                    recBx = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelBxI];
                    recBx.Clear();
                    recBx["arbxnr"] = iArtNr;
                    recBx["arbxbenr"] = formOBROVIK.iBetriebsZuordnung;
                    recBx["arbxzeilennr"] = 1;
                    if (recBx.Read(Operation.FindEqual) != 0)
                    {
                        recBx.Write(Operation.Insert);
                        recBx.Read(Operation.FindEqual);
                    }
                }

                rec["arbez"] = tbBezeichnung.Text;
                rec["arbezlang"] = tbBezLang.Text;
                rec["arinaktiv"] = Convert.ToInt32(ucbInaktiv.Checked);
                rec["areinkauf"] = Convert.ToInt32(ucbEinkauf.Checked);
                rec["arzeile2"] = xtbZeile2.Text;
                rec["arzeile3"] = xtbZeile3.Text;
                rec["arme"] = tbMengeneinheit.Text;
                rec["arku_a"] = tbKarte_1.Text;
                rec["arku_b"] = tbKarte_2.Text;
                rec["arku_c"] = tbKarte_3.Text;
                rec["arku_d"] = tbKarte_4.Text;
                rec["arku_e"] = tbKarte_5.Text;
                rec["arku_f"] = tbKarte_6.Text;
                rec["arku_g"] = tbKarte_7.Text;
                rec["arku_h"] = tbKarte_8.Text;
                rec["arku_i"] = tbKarte_9.Text;
                rec["arku_j"] = tbKarte_10.Text;
                rec["arku_k"] = tbKarte_11.Text;
                rec["arku_l"] = tbKarte_12.Text;
                rec["arku_m"] = tbKarte_13.Text;
                rec["arku_n"] = tbKarte_14.Text;
                rec["arneutral"] = Convert.ToInt32(ucbUNabziehen.Checked);
                rec["arneutral2"] = Convert.ToInt32(ucbUNnichtAbziehen.Checked);
                rec["arvorschalttaste"] = Convert.ToInt32(ucbVorschalttaste.Checked);
                rec["arbon"] = tbDrucker.Text;
                rec["arbeilage"] = Convert.ToInt32(ucbBeilage.Checked);
                rec["armenuebestellung"] = Convert.ToInt32(ucbMenubestellung.Checked);
                // Blank or whitespace-only text is stored as "0" rather than as an empty field;
                // any other text is stored untrimmed. The same rule applies to the scale tare and
                // the twenty EAN fields below.
                rec["arbonsort"] = xtbSortKZ_Bon.Text.Trim() == string.Empty ? "0" : xtbSortKZ_Bon.Text;
                rec["arbusbon"] = Convert.ToInt32(ucbBusbon.Checked);
                rec["arkdispvip"] = Convert.ToInt32(ucbKDispVIP.Checked);
                rec["arkdispgangabrufen"] = Convert.ToInt32(ucbKDispGangAbrufen.Checked);
                rec["arcolor"] = Convert.ToInt32(ucbBonFarbe.Checked);
                rec["arbetraggegeben"] = Convert.ToInt32(ucbFnBetragGegeben.Checked);
                rec["armengealspreis"] = Convert.ToInt32(ucbMengeneingabePreis.Checked);
                rec["armengenach"] = Convert.ToInt32(ucbMengenEingNachkomma.Checked);
                rec["arekvkardispvanzeig"] = Convert.ToInt32(ucbBeiVKanzeigen.Checked);
                recBx[formOBROVIK.bKaarBx_verwenden ? "arbxsperrebistagesab" : "arsperrebistagesab"] = Convert.ToInt32(ucbSperreBisTagesabschl.Checked);
                rec["arpreisnachbon"] = Convert.ToInt32(ucbGewPreisNachBon.Checked);
                rec["arpreis0erl"] = Convert.ToInt32(ucbPreis0erlauben.Checked);
                rec["arpreis0rech"] = Convert.ToInt32(ucbPreis0Rechnung.Checked);
                rec["arkeabr"] = Convert.ToInt32(ucbArtDetailsummen.Checked);
                rec["arminus"] = Convert.ToInt32(ucbMinusartikel.Checked);
                rec["arbezaenderbar"] = Convert.ToInt32(ucbBezAenderbar.Checked);
                // Combo values are written as they are and may be null; only the three unit fields
                // get a default further down.
                rec["arpreisabzugprebene"] = uceBeilPreisebene.Value;
                recBx[formOBROVIK.bKaarBx_verwenden ? "arbxrestmenge_menge" : "arrestmenge_menge"] = Zahl(xtbRestmengeMenge.Text);
                rec["arprebeneumschalt"] = Convert.ToInt32(ucbPreisebeneUmschalten.Checked);
                rec["arprebeneumschebene"] = ucePreisebeneUmschalten.Value;
                rec["arprebeneumschbon"] = Convert.ToInt32(ucbPreisebeneUmschaltenBon.Checked);
                rec["arprebeneumschverb"] = Convert.ToInt32(ucbPreisebeneUmschaltenVerb.Checked);
                rec["arwaageartikel"] = Convert.ToInt32(ucbWaageartikel.Checked);
                rec["arwaagetara"] = xtbWaageTara.Text.Trim() == string.Empty ? "0" : xtbWaageTara.Text;
                rec["arean_a"] = xtbEAN1.Text.Trim() == string.Empty ? "0" : xtbEAN1.Text;
                rec["arean_b"] = xtbEAN2.Text.Trim() == string.Empty ? "0" : xtbEAN2.Text;
                rec["arean_c"] = xtbEAN3.Text.Trim() == string.Empty ? "0" : xtbEAN3.Text;
                rec["arean_d"] = xtbEAN4.Text.Trim() == string.Empty ? "0" : xtbEAN4.Text;
                rec["arean_e"] = xtbEAN5.Text.Trim() == string.Empty ? "0" : xtbEAN5.Text;
                rec["arean_f"] = xtbEAN6.Text.Trim() == string.Empty ? "0" : xtbEAN6.Text;
                rec["arean_g"] = xtbEAN7.Text.Trim() == string.Empty ? "0" : xtbEAN7.Text;
                rec["arean_h"] = xtbEAN8.Text.Trim() == string.Empty ? "0" : xtbEAN8.Text;
                rec["arean_i"] = xtbEAN9.Text.Trim() == string.Empty ? "0" : xtbEAN9.Text;
                rec["arean_j"] = xtbEAN10.Text.Trim() == string.Empty ? "0" : xtbEAN10.Text;
                rec["arean_k"] = xtbEAN11.Text.Trim() == string.Empty ? "0" : xtbEAN11.Text;
                rec["arean_l"] = xtbEAN12.Text.Trim() == string.Empty ? "0" : xtbEAN12.Text;
                rec["arean_m"] = xtbEAN13.Text.Trim() == string.Empty ? "0" : xtbEAN13.Text;
                rec["arean_n"] = xtbEAN14.Text.Trim() == string.Empty ? "0" : xtbEAN14.Text;
                rec["arean_o"] = xtbEAN15.Text.Trim() == string.Empty ? "0" : xtbEAN15.Text;
                rec["arean_p"] = xtbEAN16.Text.Trim() == string.Empty ? "0" : xtbEAN16.Text;
                rec["arean_q"] = xtbEAN17.Text.Trim() == string.Empty ? "0" : xtbEAN17.Text;
                rec["arean_r"] = xtbEAN18.Text.Trim() == string.Empty ? "0" : xtbEAN18.Text;
                rec["arean_s"] = xtbEAN19.Text.Trim() == string.Empty ? "0" : xtbEAN19.Text;
                rec["arean_t"] = xtbEAN20.Text.Trim() == string.Empty ? "0" : xtbEAN20.Text;
                rec["arkalkekp"] = Zahl(xtbKalkEinstPreis.Text);
                rec["arkalkekpbetrag"] = Zahl(xtbKalkEinstPreisAbzug.Text);
                rec["arkalkekpprozent"] = Zahl(xtbKalkEinstPreisProz.Text);
                rec["arsperrbest"] = Convert.ToInt32(ucbBestVorschlSperren.Checked);
                rec["arsortkzinv"] = tbSortKZ_Inv.Text;
                rec["areanpruefziffer"] = Convert.ToInt32(ucbEAN_Pruefziffer.Checked);
                rec["aretikettedrucken"] = Convert.ToInt32(ucbEtikette.Checked);
                rec["arscanner"] = uceEAN.Value;
                rec["arkredit"] = Convert.ToInt32(ucbSchankKredArtikel.Checked);
                rec["arsckreditvariante"] = uceSchankKredVariante.Value;
                rec["arbonanschankkredit"] = Convert.ToInt32(ucbSchankBonSchankKredit.Checked);
                rec["arscti"] = Convert.ToInt32(ucbSchankSchanktisch.Checked);
                rec["arinhalt"] = Zahl(xtbInhalt.Text);
                rec["areinheit"] = uceInhalt.Value;
                rec["arschwund"] = Zahl(xtbSchwund.Text);
                rec["areinheitschwund"] = uceSchwund.Value;
                rec["areinheitoffen"] = uceOffeneAnzeigenAls.Value;
                rec["arlagerbestandadd"] = Convert.ToInt32(ucbBestandAddieren.Checked);
                rec["arnuraufrufbeilagen"] = Convert.ToInt32(ucbBeilNurBeilAufrufen.Checked);
                rec["arrezeptleerstandard"] = Convert.ToInt32(ucbRezStandardWennLeer.Checked);
                rec["arekpreisinventur"] = Zahl(xtbKorrEKP_Inv.Text);
                rec["arinvgrammverw"] = Convert.ToInt32(ucbKorrIstBestGramm.Checked);
                rec["arinvgesamtgew"] = Zahl(xtbKorrGesamtGew.Text);
                rec["arinvleergew"] = Zahl(xtbKorrLeerGew.Text);
                rec["arinvanzeinheiten"] = Zahl(xtbKorrAnzEinh.Text);

                // Gutscheine: 1 Casablanca, 2 Incert, 3 intern; Verkauf/Storno 1/2 Incert, 3/4 intern
                rec["ar_gs_pruefen"] = !ucbGutscheinPruefen.Checked ? 0 : rbGutscheinCasablanca.Checked ? 1 : rbGutscheinIncert.Checked ? 2 : 3;
                // Internal vouchers use base code 3, every other choice uses 1. Sale writes the
                // base code, cancellation writes base plus 1, and neither writes 0; if both are
                // checked, sale wins. For example, internal with cancellation gives 4.
                int iGutscheinArt = rbGutscheinIntern.Checked ? 3 : 1;
                rec["ar_gs_vk_incert"] = ucbGutscheinVK.Checked ? iGutscheinArt : ucbGutscheinStorno.Checked ? iGutscheinArt + 1 : 0;
                // Discount mode: locked gives 0, "any" gives 1, and every other choice gives 2.
                rec["arrabattfaehig"] = rbRabattSperren.Checked ? 0 : rbRabattBeliebig.Checked ? 1 : 2;
                // Restmenge: 1 = Menge, 2 = auf Artikelnummer
                int iRestmenge = !ucbRestmenge.Checked ? 0 : rbRestmengeArtNr.Checked ? 2 : 1;
                recBx[formOBROVIK.bKaarBx_verwenden ? "arbxrestmengeverw" : "arrestmengeverwenden"] = iRestmenge;
                // In mode 2 the value comes from the article number box, in modes 0 and 1 from the
                // quantity box, so a value is written even when the remainder option is unchecked.
                recBx[formOBROVIK.bKaarBx_verwenden ? "arbxrestmenge" : "arrestmenge"] = Zahl(iRestmenge == 2 ? xtbRestmengeArtNr.Text : xtbRestmenge.Text);
                // The keys of the checked days are joined in list order with no separator, so the
                // stored string holds one key after another.
                string sSperreTag = string.Empty;
                foreach (UltraListViewItem item in ulvSperreTag.Items)
                    if (item.CheckState == CheckState.Checked) sSperreTag += item.Key;
                recBx[formOBROVIK.bKaarBx_verwenden ? "arbxsperretag" : "arsperretag"] = sSperreTag;
                // A time is stored as an HHmm integer, so 07:30 gives "0730" and then 730. An
                // empty editor gives 0.
                rec["arsperreuhrzv"] = uDateTimeSperreVon.Value == null ? 0 : Convert.ToInt32(uDateTimeSperreVon.DateTime.ToString("HHmm"));
                rec["arsperreuhrzb"] = uDateTimeSperreBis.Value == null ? 0 : Convert.ToInt32(uDateTimeSperreBis.DateTime.ToString("HHmm"));
                string sProdInfoNeu = string.Empty;
                // The loop runs as long as a box named tbProdInfo_i exists, so the number of lines
                // follows the form. Each text is padded or cut to exactly 32 characters: "Salz"
                // becomes "Salz" plus 28 blanks, and longer text loses its tail. Only the trailing
                // blanks of the whole string are removed, so each line keeps its fixed position.
                for (int i = 1; groupBoxProdInfo.Controls["tbProdInfo_" + i] != null; i++)
                    sProdInfoNeu += groupBoxProdInfo.Controls["tbProdInfo_" + i].Text.PadRight(32).Substring(0, 32);
                rec["arproduktinfo"] = sProdInfoNeu.TrimEnd();
                // Erlaubte Wirkstoffgruppen: leer, wenn alle erlaubt sind
                string sWS = string.Empty;
                bool bAlleWS = true;
                // Items with a null key are skipped. Checked keys are joined, each followed by
                // "/", giving for example "1/3/". If no keyed item is unchecked, which includes an
                // empty list, an empty string is stored instead.
                foreach (UltraListViewItem item in ulvWS.Items)
                {
                    if (item.Key == null) continue;
                    if (item.CheckState == CheckState.Checked) sWS += item.Key + "/";
                    else bAlleWS = false;
                }
                rec["arlagernrerlaubtews"] = bAlleWS ? string.Empty : sWS;
                rec["arwearnr"] = iWeArnr;
                rec["arlagernr"] = uceBestLagerFix.Value == null ? string.Empty : uceBestLagerFix.Value.ToString();
                rec["arrezeptnrverwenden"] = Convert.ToInt32(rbRezWS.Checked);
                // If a unit combo had no selection, the field just assigned is null and is
                // replaced by "ST".
                if (rec["areinheit"] == null) rec["areinheit"] = "ST";
                if (rec["areinheitschwund"] == null) rec["areinheitschwund"] = "ST";
                if (rec["areinheitoffen"] == null) rec["areinheitoffen"] = "ST";

                // The article is written before the per-business record. When that table is not
                // used, recBx is the article record and was already written here, so no second
                // write is made.
                rec.Write(bNeuanlage ? Operation.Insert : Operation.Update);
                if (formOBROVIK.bKaarBx_verwenden) recBx.Write(Operation.Update);

                // These run only after the article record has been stored, in this order and with
                // the validated number; an exception in any of them reaches the catch blocks
                // below.
                Preise_speichern(iArtNr);
                Zeilen_speichern(iArtNr);
                Lager_speichern(iArtNr);
                Rezeptur_speichern(iArtNr);
            }
            catch (BtLib.Exception exc)
            {
                formOBROVIK.help.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
                return false;
            }
            catch (PsqlException exc)
            {
                formOBROVIK.help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception exc)
            {
                formOBROVIK.help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.ARTIKEL_I, exc, MessageBoxButtons.OK);
                return false;
            }

            // Reached only when every write succeeded, since each catch block returns false.
            if (bNeuanlage)
            {
                formOBROVIK.help.Write_StammdatenAend_Ins_Del(iArtNr, tbBezeichnung.Text, 1);
                formOBROVIK.iNewRow = iArtNr;
                // The browse table gets the new row only if it is loaded and does not already hold
                // the number; a missing first goods group is entered as 0.
                if (_form.tblBlaettern != null && _form.tblBlaettern.Rows.Find(iArtNr) == null)
                    _form.tblBlaetternInsert(iArtNr, tbBezeichnung.Text, uceWG1.Value == null ? 0 : Convert.ToInt32(uceWG1.Value), tbKarte_1.Text, tbSortKZ_Inv.Text);
                // Die Neuanlage wird gesperrt und weiter bearbeitet
                SetToStatusBearbeiten(iArtNr, false);
            }
            else
            {
                formOBROVIK.help.Write_StammdatenAend_Update(iArtNr, sBezAlt, tbBezeichnung.Text, dblArrayPreise);
            }
            // Each save sets exactly one of the two file flags, chosen by the purchase checkbox;
            // neither flag is reset here.
            if (ucbEinkauf.Checked) formOBROVIK.bArtikeldatei2EK = true;
            else formOBROVIK.bArtikeldatei2VK = true;
            formOBROVIK.bRefresh = true;
            bSpeichern = true;
            return true;
        }

        /// <summary>
        /// Preise der Ebenen 1 bis iMaxPreisebenen der angezeigten Filiale; dblArrayPreise hält je
        /// Ebene den alten und den neuen Preis für die Stammdatenänderung.
        /// </summary>
        private void Preise_speichern(int ArtNr)
        {
            Record rec = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelPreiseI];
            // The branch is 0 unless central branch management is on and a branch other than the
            // own one is selected. With iBetriebsZuordnung 3, choosing branch 5 gives 5, while
            // choosing 3 or nothing gives 0.
            int iFiliale = (!formOBROVIK.bFilialverwZentrale || uceFiliale.Value == null || Convert.ToInt32(uceFiliale.Value) == formOBROVIK.iBetriebsZuordnung) ? 0 : Convert.ToInt32(uceFiliale.Value);
            // At most nine levels are handled, even if iMaxPreisebenen is larger; level i uses row
            // i-1 of dblArrayPreise and the controls ending in _i.
            for (int i = 1; i <= _form.iMaxPreisebenen && i <= 9; i++)
            {
                rec.Clear();
                rec["arprnr"] = ArtNr;
                rec["arprfilnr"] = iFiliale;
                rec["arprpreisebene"] = i;
                bool bVorhanden = rec.Read(Operation.FindEqual) == 0;
                // The old price is taken before the skip check, so a level without a stored record
                // always logs 0 as its old price.
                dblArrayPreise[i - 1, 0] = bVorhanden ? formOBROVIK.help.BtrvStringToDouble(rec["arprpreis"].ToString()) : 0d;
                // A level that has no record and an empty price box is skipped, so no empty price
                // records are created; its new-price slot is not written in that case.
                if (!bVorhanden && groupBoxPreise.Controls["xtbPreis_" + i].Text.Trim() == string.Empty) continue;
                rec["arprpreis"] = Zahl(groupBoxPreise.Controls["xtbPreis_" + i].Text);
                // Level 1 has no amount or percent boxes, so only levels 2 and up write them.
                if (i > 1)
                {
                    rec["arprpreisbetrag"] = Zahl(groupBoxPreise.Controls["xtbPreisBetrag_" + i].Text);
                    rec["arprpreisprozent"] = Zahl(groupBoxPreise.Controls["xtbPreisProz_" + i].Text);
                }
                rec["arprpreisneu"] = Zahl(groupBoxPreise.Controls["xtbPreisNeu_" + i].Text);
                dblArrayPreise[i - 1, 1] = Zahl(groupBoxPreise.Controls["xtbPreis_" + i].Text);
                rec.Write(bVorhanden ? Operation.Update : Operation.Insert);
            }
        }

        /// <summary>
        /// Die Zeilen 1 bis iMaxZeilenKaarX: je Zeile der i-te Eintrag jeder Liste (Lieferanten,
        /// Folgeartikel, Gleich, Pauschalen, Beilagen, Vorschalttasten, Schank, Konditionen, Rabatt,
        /// Filialen).
        /// </summary>
        private void Zeilen_speichern(int ArtNr)
        {
            Record rec = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelZeilenI];
            List<int> iListExport = new List<int>();
            for (int k = 1; k < 31; k++)
            {
                UltraCheckEditor ucb = groupBoxFilialen.Controls["ucbFiliale_" + k] as UltraCheckEditor;
                if (ucb != null && ucb.Checked) iListExport.Add(k);
            }
            List<string> sListRabatt = new List<string>();
            if (ulvRabatt != null)
                foreach (UltraListViewItem item in ulvRabatt.Items)
                    if (item.Key != null && item.CheckState == CheckState.Checked) sListRabatt.Add(item.Key);

            // There is one record per line number from 1 to iMaxZeilenKaarX. Each list writes only
            // while i is below its own maximum, so in an existing record any field that no list
            // reaches keeps its read value, while in a new record it stays cleared.
            for (int i = 0; i < _form.iMaxZeilenKaarX; i++)
            {
                rec.Clear();
                rec["arxnr"] = ArtNr;
                rec["arxzeilennr"] = i + 1;
                bool bVorhanden = rec.Read(Operation.FindEqual) == 0;
                // A failed read can leave data in the shared record, so it is cleared and the keys
                // are set again before insert.
                if (!bVorhanden)
                {
                    rec.Clear();
                    rec["arxnr"] = ArtNr;
                    rec["arxzeilennr"] = i + 1;
                }
                if (i == 0) rec["arxwgnr"] = Ganzzahl(uceWG1.Value);
                if (i == 1) rec["arxwgnr"] = Ganzzahl(uceWG2.Value);
                rec["arxexporttofil"] = i < iListExport.Count ? iListExport[i] : 0;
                if (i < _form.iMaxLieferanten)
                {
                    int iLief = Ganzzahl(((UltraComboEditor)ultraTabPageControlLieferanten.Controls["uceLief_" + i]).Value);
                    rec["arxlinr"] = iLief;
                    // Price and supplier article number are stored only when a supplier is chosen;
                    // otherwise they are 0 and empty.
                    rec["arxliekp"] = iLief > 0 ? Zahl(ultraTabPageControlLieferanten.Controls["xtbLiefPreis_" + i].Text) : 0d;
                    rec["arxliarnr"] = iLief > 0 ? sArrayArtNrLief[i] ?? string.Empty : string.Empty;
                }
                if (i < 4)
                    rec["arxdiv"] = ultraTabPageControlDiverses.Controls["xtbArtikelKZ_" + (i + 1)].Text;
                if (i < _form.iMaxFolgeArt)
                {
                    // The follow-up article number is read from column 1 of tblFolgeartikel row i;
                    // 0 empties quantity, type and tap-bon flag.
                    int iFolge = Ganzzahl(tblFolgeartikel.Rows[i][1]);
                    rec["arxfolgearnr"] = iFolge;
                    rec["arxfolgemenge"] = iFolge > 0 ? Ganzzahl(ultraTabPageControlFolgeartikel.Controls["xtbFolgeMenge_" + i].Text) : 0;
                    // The type is "S" when the tap box is checked, otherwise "K" when the till box
                    // is checked, otherwise empty, so tap wins if both are checked.
                    rec["arxfolgeart"] = iFolge == 0 ? string.Empty : ((UltraCheckEditor)ultraTabPageControlFolgeartikel.Controls["ucbFolgeArtSchank_" + i]).Checked ? "S" : ((UltraCheckEditor)ultraTabPageControlFolgeartikel.Controls["ucbFolgeArtKasse_" + i]).Checked ? "K" : string.Empty;
                    rec["arxfolgeschank"] = iFolge > 0 ? Convert.ToInt32(((UltraCheckEditor)ultraTabPageControlFolgeartikel.Controls["ucbFolgeArtSchankBon_" + i]).Checked) : 0;
                }
                if (i < _form.iMaxGleichsetzungen)
                {
                    rec["arxgleicharnr"] = iArrayGleichArtikel[i];
                    // The quantity is kept only when line i has an equated article number above 0.
                    rec["arxgleichmenge"] = iArrayGleichArtikel[i] > 0 ? Ganzzahl(ultraTabPageControlGleich.Controls["xtbGleichMenge_" + i].Text) : 0;
                }
                if (i < _form.iMaxPauschalen)
                {
                    int iWG = Ganzzahl(((UltraComboEditor)ultraTabPageControlPauschalen.Controls["ucePauschWG_" + i]).Value);
                    rec["arxpauwgnr"] = iWG;
                    rec["arxpauprozent"] = iWG > 0 ? Zahl(ultraTabPageControlPauschalen.Controls["xtbPauschProz_" + i].Text) : 0d;
                }
                if (i < _form.iMaxBeilagen)
                {
                    // Side dish i comes from the ArtikelNr column of tblBeilagen; its group text
                    // is kept only when that number is above 0.
                    int iBeil = Ganzzahl(tblBeilagen.Rows[i]["ArtikelNr"]);
                    rec["arxbeilarnr"] = iBeil;
                    rec["arxbeilgr"] = iBeil > 0 ? ultraTabPageControlBeilagen.Controls["xtbBeilGruppe_" + i].Text : string.Empty;
                }
                if (i < _form.iMaxBeilagenMinMax)
                {
                    // The min/max group boxes are numbered from 1, unlike the side dish boxes
                    // above, which count from 0.
                    rec["arxbeilgruppe"] = ultraTabPageControlBeilagen.Controls["xtbBeilAnzGruppe_" + (i + 1)].Text;
                    rec["arxbeilgruppeanzmin"] = Ganzzahl(ultraTabPageControlBeilagen.Controls["xtbBeilAnzMin_" + (i + 1)].Text);
                    rec["arxbeilgruppeanzmax"] = Ganzzahl(ultraTabPageControlBeilagen.Controls["xtbBeilAnzMax_" + (i + 1)].Text);
                }
                if (i < _form.iMaxVS_Tasten)
                {
                    rec["arxvorarnr"] = iArrayVorschTaste[i];
                    // The bon article is stored only when a prefix key article is set for this
                    // line.
                    rec["arxnacharnr"] = iArrayVorschTaste[i] > 0 ? iArrayVorschBon[i] : 0;
                }
                if (i < 9)
                    rec["arxzapfhahn"] = Convert.ToInt32(((UltraCheckEditor)groupBoxSchankZapfkopf.Controls["ucbSchankZapfkopf_" + (i + 1)]).Checked);
                if (i < 5)
                    rec["arxbonterminal"] = Convert.ToInt32(((UltraCheckEditor)groupBoxSchankBonterm.Controls["ucbSchankBonterminal_" + (i + 1)]).Checked);
                if (i < _form.iMaxKonditionen)
                {
                    // Dates are stored as yyMMdd and times as HHmm integers through DatumZahl; an
                    // empty editor gives 0.
                    rec["arxdatv"] = DatumZahl(ultraTabPageControlKonditionen.Controls["uDateTimeKondBeginn_" + i], "yyMMdd");
                    rec["arxdatb"] = DatumZahl(ultraTabPageControlKonditionen.Controls["uDateTimeKondEnde_" + i], "yyMMdd");
                    rec["arxuhrzv"] = DatumZahl(ultraTabPageControlKonditionen.Controls["uDateTimeKondVon_" + i], "HHmm");
                    rec["arxuhrzb"] = DatumZahl(ultraTabPageControlKonditionen.Controls["uDateTimeKondBis_" + i], "HHmm");
                    rec["arxwotag"] = Ganzzahl(((UltraComboEditor)ultraTabPageControlKonditionen.Controls["uceKondTag_" + i]).Value);
                    rec["arxprnr"] = Ganzzahl(ultraTabPageControlKonditionen.Controls["xtbKondPreis_" + i].Text);
                }
                if (i < formOBROVIK.help.MaxRabattStaffeln)
                    rec["arxrabattgruppe"] = i < sListRabatt.Count ? Ganzzahl(sListRabatt[i]) : 0;
                rec.Write(bVorhanden ? Operation.Update : Operation.Insert);
            }
        }

        /// <summary>
        /// Casts the control to UltraDateTimeEditor, which throws if another control type is
        /// passed, and returns 0 for an empty editor. Otherwise the date is formatted and parsed as
        /// an integer, for example 14:05 with "HHmm" gives 1405.
        /// </summary>
        private static int DatumZahl(Control ctl, string Format)
        {
            UltraDateTimeEditor ude = (UltraDateTimeEditor)ctl;
            return ude.Value == null ? 0 : Convert.ToInt32(ude.DateTime.ToString(Format));
        }

        /// <summary>
        /// Einheiten je Gebinde, Mindest- und Sollbestand je Lager; im Modus "Istbestand eintragen"
        /// (oder mit der Berechtigung zur Korrektur) auch der gezählte Istbestand mit Differenz.
        /// </summary>
        private void Lager_speichern(int ArtNr)
        {
            Record rec = formOBROVIK.help.BtrvRec[clsKahelp.Table.ArtikelLagerI];
            // Missing unit selections default to "ST", and a content of 0 or an empty box counts
            // as 1 for the conversions below.
            string sEinheit = uceInhalt.Value == null ? "ST" : uceInhalt.Value.ToString();
            string sOffen = uceOffeneAnzeigenAls.Value == null ? "ST" : uceOffeneAnzeigenAls.Value.ToString();
            double dblInhaltNeu = Zahl(xtbInhalt.Text) == 0d ? 1d : Zahl(xtbInhalt.Text);
            for (int i = 0; i < _form.iMaxLager; i++)
            {
                // Storages are spread over three tab pages in blocks of ten: 0 to 9 on the first,
                // 10 to 19 on the second and 20 and up on the third. Control names still use the
                // overall index i.
                tabCtrl_Best = i < 10 ? ultraTabPageControlBest1 : i < 20 ? ultraTabPageControlBest2 : ultraTabPageControlBest3;
                tabCtrl_Korr = i < 10 ? ultraTabPageControlKorr1 : i < 20 ? ultraTabPageControlKorr2 : ultraTabPageControlKorr3;
                int iEinhGeb = Ganzzahl(tabCtrl_Best.Controls["xtbBestEinhGeb_" + i].Text);
                // Minimum, target and counted stock are each converted to the smallest unit from
                // packs, single units and open units, using the unit, content and units per pack.
                // The target has no open part, so 0 is passed for it.
                double dblMind = formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(Zahl(tabCtrl_Best.Controls["xtbBestMindGeb_" + i].Text), Zahl(tabCtrl_Best.Controls["xtbBestMindEinh_" + i].Text), Zahl(tabCtrl_Best.Controls["xtbBestMindOffen_" + i].Text), sEinheit, dblInhaltNeu, sOffen, iEinhGeb);
                double dblSoll = formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(Zahl(tabCtrl_Best.Controls["xtbBestSollGeb_" + i].Text), Zahl(tabCtrl_Best.Controls["xtbBestSollEinh_" + i].Text), 0d, sEinheit, dblInhaltNeu, sOffen, iEinhGeb);
                double dblIst = formOBROVIK.help.GebGanzeOffeneUmrechnenInKlEinheiten(Zahl(tabCtrl_Korr.Controls["xtbKorrIstBestGeb_" + i].Text), Zahl(tabCtrl_Korr.Controls["xtbKorrIstBestEinh_" + i].Text), Zahl(tabCtrl_Korr.Controls["xtbKorrIstBestOffen_" + i].Text), sEinheit, dblInhaltNeu, sOffen, iEinhGeb);
                // Wie beim Anzeigen: ein Istbestand 0 steht als leeres (formatiert 0) Feld, ist also keiner
                bool bIst = dblIst != 0d;

                rec.Clear();
                rec["arlanr"] = ArtNr;
                rec["arlalagernr"] = i;
                bool bVorhanden = rec.Read(Operation.FindEqual) == 0;
                // A storage with no record and nothing entered is skipped, so no empty storage
                // records are created.
                if (!bVorhanden && iEinhGeb == 0 && dblMind == 0d && dblSoll == 0d && !bIst) continue;
                if (!bVorhanden)
                {
                    rec.Clear();
                    rec["arlanr"] = ArtNr;
                    rec["arlalagernr"] = i;
                }
                rec["arlaeinheitengebinde"] = iEinhGeb;
                rec["arlamindinkle"] = formOBROVIK.help.BtrvDoubleToString(dblMind);
                rec["arlasollinkle"] = formOBROVIK.help.BtrvDoubleToString(dblSoll);
                // A count counts as present only when a count date above 0 is stored.
                double dblIstAlt = bVorhanden ? formOBROVIK.help.BtrvStringToDouble(rec["arlaistinkle"].ToString()) : 0d;
                bool bIstAlt = bVorhanden && Ganzzahl(rec["arlaistdatum"]) > 0;
                // A count is written only when it is not 0 and there is either no earlier count or
                // it differs from the stored one by more than 0.0005. The book stock is kept as
                // the old stock, and the difference is counted minus book: with a book stock of 10
                // and a count of 8 the difference is -2.
                if (bIst && (!bIstAlt || Math.Abs(dblIst - dblIstAlt) > 0.0005))
                {
                    double dblBestand = bVorhanden ? formOBROVIK.help.BtrvStringToDouble(rec["arlabestinkle"].ToString()) : 0d;
                    rec["arlabestaltinkle"] = formOBROVIK.help.BtrvDoubleToString(dblBestand);
                    rec["arlaistinkle"] = formOBROVIK.help.BtrvDoubleToString(dblIst);
                    rec["arladiffinkle"] = formOBROVIK.help.BtrvDoubleToString(dblIst - dblBestand);
                    // The count date is today as a yyMMdd integer, which also marks the stored
                    // count as present for the next save.
                    rec["arlaistdatum"] = Convert.ToInt32(DateTime.Today.ToString("yyMMdd"));
                }
                rec.Write(bVorhanden ? Operation.Update : Operation.Insert);
            }
        }

        /// <summary>
        /// Die angezeigte Rezeptur (0 = Standard) steht in kaarrzzusql, eine Zeile je Bestandteil.
        /// </summary>
        private void Rezeptur_speichern(int ArtNr)
        {
            // Deleting and then inserting replaces every line of the displayed recipe number only;
            // other recipe numbers of the article stay as they are. The parameters are positional
            // "?" markers, so they must be added in the order of the placeholders.
            cmd.Parameters.Clear();
            cmd.CommandText = "DELETE FROM " + formOBROVIK.help.DB_NameEX_AR + "kaarrzzusql WHERE arrzzuarnr = ? AND arrzzurezeptnr = ?";
            cmd.Parameters.Add("arrzzuarnr", PsqlDbType.Integer).Value = ArtNr;
            cmd.Parameters.Add("arrzzurezeptnr", PsqlDbType.Integer).Value = iRezRezepturValue;
            cmd.ExecuteNonQuery();
            for (int i = 0; i < _form.iMaxRezepturen; i++)
            {
                if (Ganzzahl(tblRezeptur.Rows[i][0]) == 0) continue;
                // Rows 0 to 14 use the first recipe tab page and all later rows the second; both
                // pages name their controls by the overall row index.
                tabCtrl = i < 15 ? ultraTabPageControlRezeptur1 : ultraTabPageControlRezeptur2;
                object oEinh = ((UltraComboEditor)tabCtrl.Controls["uceRezEinh_" + i]).Value;
                cmd.Parameters.Clear();
                cmd.CommandText = "INSERT INTO " + formOBROVIK.help.DB_NameEX_AR + "kaarrzzusql (arrzzuarnr, arrzzurezeptnr, arrzzuzeilennr, arrzzurezeptarnr, arrzzurezeptmenge, arrzzurezepteinheit, arrzzurezeptlanr) VALUES (?, ?, ?, ?, ?, ?, ?)";
                cmd.Parameters.Add("arrzzuarnr", PsqlDbType.Integer).Value = ArtNr;
                cmd.Parameters.Add("arrzzurezeptnr", PsqlDbType.Integer).Value = iRezRezepturValue;
                cmd.Parameters.Add("arrzzuzeilennr", PsqlDbType.Integer).Value = i + 1;
                cmd.Parameters.Add("arrzzurezeptarnr", PsqlDbType.Integer).Value = Ganzzahl(tblRezeptur.Rows[i][0]);
                cmd.Parameters.Add("arrzzurezeptmenge", PsqlDbType.Double).Value = Zahl(tabCtrl.Controls["xtbRezAbbuch_" + i].Text);
                cmd.Parameters.Add("arrzzurezepteinheit", PsqlDbType.Char).Value = oEinh == null ? string.Empty : oEinh.ToString();
                cmd.Parameters.Add("arrzzurezeptlanr", PsqlDbType.Integer).Value = Ganzzahl(((UltraComboEditor)tabCtrl.Controls["uceRezLager_" + i]).Value);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
