/*
 * Copies stored settings from three record tables, reached through help.BtrvRec, into the controls
 * of this form. Felder_fuellen first reads one key record and uses its module fields to set which
 * options are enabled. It then sets the checked state, text or value of each control from that
 * same record, so every enablement that a later choice depends on is settled first. A loop then
 * reads up to ten numbered line records into per-row controls, and a last record supplies the path
 * text boxes. bFlagFelderFuellen stays true for the whole load, and any exception ends the load
 * with a message box instead of being thrown on.
 */
using System;
using System.Windows.Forms;
using BtLib;
using Exception = System.Exception;
namespace QUANERIX
{
    public partial class formQUANERIX : Form
    {
        #region Methoden
        /// <summary>
        /// Fills the controls directly, returns nothing and reports failures through message boxes
        /// rather than throwing. Nothing is rolled back, so after a failure the controls set before
        /// the failing line keep their new values and all later ones keep their old values. Most
        /// boolean fields pass through Convert.ToInt32 and then Convert.ToBoolean, so any nonzero
        /// number counts as on: 0 gives false, while 1, 2 or -1 all give true.
        /// </summary>
        private void Felder_fuellen()
        {
            // Felder füllen
            try
            {
                // Raised before any control is touched and lowered only in the finally block at
                // the end. It therefore stays true across every change event fired by the
                // assignments below, and it is reset even when the load stops early because of an
                // exception.
                bFlagFelderFuellen = true;
                // Puts the key "FA" into the record buffer before the keyed read. Every later
                // field access on this table in the method reads from the buffer that this one
                // read fills.
                help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fakey"] = "FA";
                // The status returned by this read is not looked at here, whereas the reads of the
                // line records and the path record further down test for 0.
                help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY].Read(BtLib.Operation.GetEqual);
                // Kept in a field as well as used right away, because the later step that clears
                // the branch checkbox when the module is off compares this value with 0.
                iModulFilialVerw = Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfilialverw"]);
                // A value of 0 disables the checkbox and both radio buttons. A value of 1 enables
                // the checkbox and only the first radio, and 2 enables the checkbox and only the
                // second radio. Any other positive value, say 3, enables the checkbox but neither
                // radio.
                ucbDiv1BetrVerwFilVerw.Enabled = iModulFilialVerw > 0;
                rbDiv1BetrVerwZentrale.Enabled = iModulFilialVerw == 1;
                rbDiv1BetrVerwFiliale.Enabled = iModulFilialVerw == 2;
                // The module fields set only Enabled here. The matching Checked values come later
                // from other fields and mostly ignore enablement, so a control such as
                // ucbDiv2Lager can end up checked while disabled.
                ucbDiv2Lager.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodullagerbasis"]));
                ucbDiv2LagerAuswahl.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodullagereinkauf"]));
                ucbDiv2LagerMobInv.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulmobileinv"]));
                // Copied as stored, with no change to the text.
                tbDiv3GrafikPfad_1.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilenamelogo"].ToString();
                // The group box and the sixteen controls after it share one module flag. Those
                // controls copy the group box's Enabled, so this line has to come first: placed
                // after them, they would copy the group box's previous state.
                uGroupBoxHotelZiBuch.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhotel"]));
                ucbSchnittTischprCheckout.Enabled = uGroupBoxHotelZiBuch.Enabled;
                ucbSchnittSammelrgZimmer.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittPseudoZiVon1.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittPseudoZiBis1.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittPseudoZiVon2.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittPseudoZiBis2.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittPseudoZiVon3.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittPseudoZiBis3.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittKontoVon1.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittKontoBis1.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittKontoVon2.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittKontoBis2.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittKontoVon3.Enabled = uGroupBoxHotelZiBuch.Enabled;
                xtbSchnittKontoBis3.Enabled = uGroupBoxHotelZiBuch.Enabled;
                tbSchnittHotelPfad.Enabled = uGroupBoxHotelZiBuch.Enabled;
                btnSchnittHotelPfad.Enabled = uGroupBoxHotelZiBuch.Enabled;
                // Each radio in this set is enabled from its own module field. None is checked
                // here; the stored choice is applied later by the switch over fahotel, which
                // checks a radio only when it is enabled.
                rbSchnittHotelLima.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_lima"]));
                rbSchnittHotelFidelio.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_fidelio"]));
                rbSchnittHotelGastrodat.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_gastrodat"]));
                rbSchnittHotelHospAida.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_aida"]));
                rbSchnittHotelProtel.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_protel"]));
                rbSchnittHotelHotcom.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_hotcom"]));
                rbSchnittHotelADS3000.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_ads3000"]));
                rbSchnittHotelHS3Komfort.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_hs3"]));
                rbSchnittHotelBAP.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_bap"]));
                rbSchnittHotelElite.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_elite"]));
                rbSchnittHotelCasablanca.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_casa"]));
                rbSchnittHotelCasablancaNeu.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_casaneu"]));
                rbSchnittHotelGMS.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_gms"]));
                rbSchnittHotelHogatex.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulhot_hogatex"]));
                // Same pattern for the radios that the fafibu switch chooses from further down.
                rbSchnittFibuIkra.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfibu_ikra"]));
                rbSchnittFibuMettler.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfibu_mettler"]));
                rbSchnittFibuNavision.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfibu_navision"]));
                rbSchnittFibuWinline.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfibu_winline"]));
                rbSchnittFibuBMD_X3000.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfibu_bmd"]));
                // Has no module field of its own and follows the enablement of
                // rbSchnittFibuBMD_X3000, so that one flag unlocks both radios. Case 6 of the
                // fafibu switch therefore depends on this copy.
                rbSchnittFibuBMD_EucaSoft.Enabled = rbSchnittFibuBMD_X3000.Enabled;
                rbSchnittFibuSage50.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulfibu_sage"]));
                // Enablement for the three radios that the fawawi switch can select later on.
                rbSchnittWawiNecta.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulwawinecta"]));
                rbSchnittWawiKost.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulwawikost"]));
                rbSchnittWawiBMD_X3000.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulwawibmd_x3000"]));
                // These three checkboxes and ucbTageswKassabuch are later checked only while
                // enabled. That is why their enablement has to be set here, before those
                // assignments run.
                ucbSchnittArtImp.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulimportar"]));
                ucbSchnittGaesteImp.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulimportga"]));
                ucbSchnittxbonusMarketingTool.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulmarketing"]));
                ucbTageswKassabuch.Enabled = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famodulkassabuch"]));
                // From here on, stored values are copied into the controls. Text fields are taken
                // as stored, and Convert.ToString produces the text for each field.
                tbDiv1Ort.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faort"].ToString();
                // The combo gets the stored text as its Value, with no fallback if that text
                // matches no entry.
                uComboEditorDiv1Staat.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fastaat"].ToString();
                tbDiv1BetriebsNr.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabetrieb"].ToString();
                // Like most checkboxes in this method, these are set from their stored flag alone,
                // without regard to whether any module enabled them.
                ucbDiv1BedAbrWG.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrwg"]));
                ucbDiv1BedAbrStornos.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrstornobons"]));
                ucbDiv1BedAbrBedEntg.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrbedentgelt"]));
                ucbDiv1BedAbrHausbel.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrhausbelege"]));
                ucbDiv1BedAbrZimmerSumme.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrzimmersumme"]));
                ucbDiv1BedAbrIstbest.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabristeingabe"]));
                ucbDiv1BedAbrEingabe1x.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabristeingabe1x"]));
                ucbDiv1BedAbrZusammenf.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrzusammenf"]));
                ucbDiv1BedAbrDatei.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrfile"]));
                ucbDiv1JederAufJedenTisch.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fajederaufjedentisch"]));
                // The record holds numbers with a dot as the decimal point. Replacing it with
                // sDecSep shows them with the separator the form uses, so "12.5" becomes "12,5"
                // when sDecSep is a comma. Replace changes every dot, not just the first one.
                xtbDiv1TischOeffnenVon.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatinrv"].ToString().Replace(".", sDecSep);
                xtbDiv1TischOeffnenBis.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatinrb"].ToString().Replace(".", sDecSep);
                ucbDiv1Tischueberg.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatischueb"]));
                // This checkbox is checked only when its own stored flag is set and
                // ucbDiv1Tischueberg, set on the line above, is checked. A stored 1 with the first
                // checkbox unchecked still gives unchecked. Moving this line above that assignment
                // would test the first checkbox's old state.
                if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faumsatzueb"])) && ucbDiv1Tischueberg.Checked) ucbDiv1TischuebergUmsatz.Checked = true; else ucbDiv1TischuebergUmsatz.Checked = false;
                ucbDiv1TouchAktualTransProg.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatouchaktualtrans"]));
                ucbDiv1ZA_Betrag0.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fazabetrag0anfuehren"]));
                ucbDiv1Preis2_9.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fapreis1verw"]));
                ucbDiv1MwStUmsch.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faswitchmwebene"]));
                ucbDiv1BetrVerwBetrVerw.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabetriebsverwaltung"]));
                ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faartouchprobetrieb"]));
                // The field keeps the state as loaded. This method does not update it again after
                // the user changes the checkbox.
                bBetrVerwTouchbelegungProBetrieb = ucbDiv1BetrVerwTouchbelegungProBetrieb.Checked;
                ucbDiv1BetrVerwBetrVerwArbx.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabetriebsverwarbx"]));
                // Same as above: the loaded state is copied into bBetrVerwArbx right after the
                // checkbox is set.
                bBetrVerwArbx = ucbDiv1BetrVerwBetrVerwArbx.Checked;
                // Any nonzero fabetriebsart checks this checkbox, and the next two lines choose
                // the radio for 1 or 2. For 0, or for a value such as 3, no radio is set here and
                // both radios keep whatever state they had.
                ucbDiv1BetrVerwFilVerw.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabetriebsart"]));
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabetriebsart"]) == 1) rbDiv1BetrVerwZentrale.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabetriebsart"]) == 2) rbDiv1BetrVerwFiliale.Checked = true;
                // These export and import checkboxes are set from their own fields even when the
                // branch module is off. Only the parent checkbox is cleared afterward.
                ucbDiv1BetrVerwFilVerwArtExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilverwexportarwg"]));
                ucbDiv1BetrVerwFilVerwArtMixMatchExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilverwimpexp_armm"]));
                ucbDiv1BetrVerwFilVerwArtSchankZuExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilverwimpexp_arsc"]));
                ucbDiv1BetrVerwFilVerwKartenExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilverwimpexp_ka"]));
                ucbDiv1BetrVerwFilVerwBedExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilialverwexportbd"]));
                ucbDiv1BetrVerwFilVerwLiefExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilverwexportli"]));
                ucbDiv1BetrVerwFilVerwGastExport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilverwexportga"]));
                ucbDiv1BetrVerwFilVerwLagerImport.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafilialverwimportla"]));
                // Runs after fabetriebsart has been applied, so that without the module (value 0)
                // the checkbox ends up unchecked even when the stored field is nonzero. The radios
                // checked above are not reset by this line.
                if (iModulFilialVerw == 0) ucbDiv1BetrVerwFilVerw.Checked = false;
                // Set from its stored flag alone. ucbDiv2Lager on the next line is likewise not
                // gated by the module flag that enabled it.
                ucbDiv1Zeiterfassung.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fazeiterfassung"]));
                ucbDiv2Lager.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["falager"]));
                ucbDiv2EK_VK.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faekvk"]));
                // Copies the loaded state into bEK_VK, in the same way as the other b-fields in
                // this method.
                bEK_VK = ucbDiv2EK_VK.Checked;
                // 0 selects the first radio, and every other value, including negative ones,
                // selects the second, so one of the two always ends up checked.
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fainveintragen"]) == 0) rbDiv2LagerInvAbspNull.Checked = true; else rbDiv2LagerInvAbspBestComp.Checked = true;
                ucbDiv2LagerHinweisMindBest.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabestklmindpruefen"]));
                ucbDiv2LagerHinweis0.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabestminuspruefen"]));
                ucbDiv2LagerMobInv.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famobileinv"]));
                // ucbDiv2LagerAuswahl and ucbDiv2LagerMobInv are checked from their stored flags
                // even when their module flags left them disabled.
                ucbDiv2LagerAuswahl.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fawelagerauswahl"]));
                ucbDiv2LagerFassungDupl.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faduplikatfassung"]));
                ucbDiv2LagerInvEingabeChefpasswort.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fainveingabechef"]));
                ucbDiv2LagerWE_BestandAendern.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fawebestandaendern"]));
                // The raw number is kept in iArtikelSort. Values other than 0 and 1 check neither
                // radio, which leaves the previous selection as it was.
                iArtikelSort = Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faarsort"]);
                if (iArtikelSort == 0) rbDiv2ArtikelSortBez.Checked = true;
                if (iArtikelSort == 1) rbDiv2ArtikelSortNr.Checked = true;
                // A two-way choice: 0 selects the first radio and any other value selects the
                // second.
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["farefreshtischart"]) == 0) rbDiv2BonSystemAnzeigePreis.Checked = true; else rbDiv2BonSystemAnzeigeBetrag.Checked = true;
                // A three-way choice: 0 selects the first radio, 1 the second, and any other
                // value, for example 2 or 7, the third.
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fagasort"]) == 0) rbDiv2AdressSortKurzb.Checked = true;
                else
                {
                    if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fagasort"]) == 1) rbDiv2AdressSortSammelt.Checked = true; else rbDiv2AdressSortNachname.Checked = true;
                }
                // Only 1 and 2 map to radios. For 0 or any other value both radios stay as they
                // were, while iLieferscheinArt still holds the raw number.
                iLieferscheinArt = Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fasammelrgart"]);
                if (iLieferscheinArt == 1) rbDiv2SammeltLiefersch.Checked = true;
                if (iLieferscheinArt == 2) rbDiv2SammeltRgAufst.Checked = true;
                // Gets the same dot to sDecSep replacement as the other numeric text fields, even
                // though the text is a search start value.
                xtbDiv2SammeltSucheAb.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faersterstischkartei"].ToString().Replace(".", sDecSep);
                ucbDiv2SammelRgDatum.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fasammelrgvonbisdat"]));
                xtbDiv2TischSucheAb.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faerstertischname"].ToString().Replace(".", sDecSep);
                ucbDiv2PosRg.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faposregetr"]));
                ucbDiv2PosZwRg.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faposzwregetr"]));
                ucbDiv2KDispBon.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fakdispbonsofortdr"]));
                // An amount, so the dot is replaced with sDecSep, e.g. "50.00" shows as "50,00"
                // when sDecSep is a comma.
                xtbDiv2RgDuplBetrag.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faduplikatabbetrag"].ToString().Replace(".", sDecSep);
                // The raw field value is given to the combo. If Value reads back null afterwards,
                // the next line falls back to the first entry, so the combo always shows one
                // entry, provided it has any items.
                uceDiv2RgFormBartisch.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatibarformular"];
                if (uceDiv2RgFormBartisch.Value == null) uceDiv2RgFormBartisch.SelectedIndex = 0;
                uceDiv2RgFormSofortbon.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatibar989formular"];
                if (uceDiv2RgFormSofortbon.Value == null) uceDiv2RgFormSofortbon.SelectedIndex = 0;
                uceDiv2RgFormIK.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fakiformular"];
                if (uceDiv2RgFormIK.Value == null) uceDiv2RgFormIK.SelectedIndex = 0;
                // Unlike the three combos above, these two get no fallback when their value reads
                // back null.
                uceDiv2ProtMengeKomma.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faprotmengekomma"];
                uceDiv2ProtBetragKomma.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faprotbetragkomma"];
                ucbDiv2IK_Duplikat.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faduplikatki"]));
                #region Warengruppen je Protokollkette
                // Items of the list view are looked up by the number's text, so index 5 looks up
                // key "5". If no item has that key the access throws, and the empty catch skips
                // only that number. Items are only ever set to Checked here and never cleared, so
                // items that were checked before this call stay checked.
                foreach (int index in help.Warengruppenstatistik_Protokollketten)
                {
                    try
                    {
                        ulvProtokollWG.Items[index.ToString()].CheckState = CheckState.Checked;
                    }
                    catch { }
                }
                // Calls the close handler of the dropdown directly, with the button as sender, so
                // whatever it derives from the checked items runs now. Otherwise it would run only
                // after the user opens and closes the dropdown.
                uDropDownBtnDiv2ProtokollWG_ClosedUp(uDropDownBtnDiv2ProtokollWG, new EventArgs());
                #endregion
                // Copied as text and checked against the box's digit limit on the next line.
                xtbDiv2AuswertungenFrueherTage.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faauswfrueherdatum"].ToString();
                // Stored text longer than the box's DigitsPredecimal count is thrown away. With
                // DigitsPredecimal 3, "1234" becomes empty while "120" stays. FormateXTextBox then
                // formats whatever text is left.
                if (xtbDiv2AuswertungenFrueherTage.Text.Length > xtbDiv2AuswertungenFrueherTage.DigitsPredecimal) xtbDiv2AuswertungenFrueherTage.Text = string.Empty;
                xtbDiv2AuswertungenFrueherTage.FormateXTextBox();
                // Copied as stored; this method does not check or split it.
                tbDiv2AuswertungenFrueherAusnahmen.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faauswfrueherausn"].ToString();
                ucbDiv3Bonierlimit.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabonierlimit"]));
                // Both limit amounts get the dot replaced with sDecSep, so "100.50" shows as
                // "100,50" when sDecSep is a comma.
                xtbDiv3BonLimHinwAbBetrag.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabonlimhinwabbetr"].ToString().Replace(".", sDecSep);
                xtbDiv3BonLimSperreAbBetrag.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabonlimsperreabbetr"].ToString().Replace(".", sDecSep);
                // Number fields without decimals are copied without any replacement.
                xtbDiv3BonLimArtikelGA.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabonlimarnr"].ToString();
                xtbDiv3BonLimTischGA.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabonlimtinr"].ToString();
                // Converted to a string before being assigned, unlike the combos above, which
                // receive the raw field value.
                uceDiv3BonLimZA.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabonlimzakurz"].ToString();
                // The checkbox and the three range and prefix fields after it are loaded one after
                // another. None of them depends on the others' state at load time.
                ucbDiv4AutoEAN.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faautoean"]));
                xtbDiv4AutoEAN_ArtikelVon.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faautoeanarnrv"].ToString();
                xtbDiv4AutoEAN_ArtikelBis.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faautoeanarnrb"].ToString();
                xtbDiv4AutoEAN_Praefix.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faautoeanpraefix"].ToString();
                // Copied as text; any check of its range is left to the box's own formatting.
                xtbGS_Intern_GueltigTage.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fagsgueltiganztage"].ToString();
                ucbBedAnmeldungChefTische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdanmeldcheftische"]));
                // A RadioButton raises CheckedChanged only when Checked actually changes. If
                // rbSchnittHotelKein is already checked, setting it again would fire nothing, so
                // rbSchnittHotelKein_CheckedChanged is called directly; otherwise setting Checked
                // to true changes it and raises the event. This resets the selection to this
                // default before the switch below applies the stored choice.
                if (rbSchnittHotelKein.Checked) rbSchnittHotelKein_CheckedChanged(rbSchnittHotelKein, new EventArgs()); else rbSchnittHotelKein.Checked = true;
                // Maps the stored number to one radio. A case checks its radio only when that
                // radio was enabled from its module field; otherwise, and for 0 or any number
                // above 14, the default radio chosen just above stays selected. The numbers do not
                // follow the order in which the radios were enabled: 8 comes right after 7, while
                // 14 selects the radio enabled between them.
                switch (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotel"]))
                {
                    case 1:
                        if (rbSchnittHotelLima.Enabled) rbSchnittHotelLima.Checked = true;
                        break;
                    case 2:
                        // Case 2 sets only its radio; its option checkbox is loaded after the
                        // switch, whichever case ran.
                        if (rbSchnittHotelFidelio.Enabled)
                        {
                            rbSchnittHotelFidelio.Checked = true;
                        }
                        break;
                    case 3:
                        if (rbSchnittHotelGastrodat.Enabled) rbSchnittHotelGastrodat.Checked = true;
                        break;
                    case 4:
                        if (rbSchnittHotelHospAida.Enabled)
                        {
                            rbSchnittHotelHospAida.Checked = true;
                            // Cases 4, 6, 8, 11, 12 and 13 all load ucbSchnittHotelSondertische
                            // from the same field. For the other cases, or when the radio is
                            // disabled, this checkbox is not touched and keeps its previous state.
                            ucbSchnittHotelSondertische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuchenki"]));
                        }
                        break;
                    case 5:
                        if (rbSchnittHotelProtel.Enabled)
                        {
                            rbSchnittHotelProtel.Checked = true;
                            // Only case 5 loads this option checkbox, and only when its radio is
                            // enabled. Otherwise it keeps the state it had before the load.
                            ucbSchnittHotelProtelOption.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faprotelprebenehotel"]));
                        }
                        break;
                    case 6:
                        if (rbSchnittHotelHotcom.Enabled)
                        {
                            rbSchnittHotelHotcom.Checked = true;
                            ucbSchnittHotelSondertische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuchenki"]));
                        }
                        break;
                    case 7:
                        // Cases 7, 9, 10 and 14 only select their radio and load no extra option.
                        if (rbSchnittHotelADS3000.Enabled) rbSchnittHotelADS3000.Checked = true;
                        break;
                    case 8:
                        if (rbSchnittHotelBAP.Enabled)
                        {
                            rbSchnittHotelBAP.Checked = true;
                            ucbSchnittHotelSondertische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuchenki"]));
                        }
                        break;
                    case 9:
                        if (rbSchnittHotelElite.Enabled) rbSchnittHotelElite.Checked = true;
                        break;
                    case 10:
                        if (rbSchnittHotelCasablanca.Enabled) rbSchnittHotelCasablanca.Checked = true;
                        break;
                    case 11:
                        if (rbSchnittHotelCasablancaNeu.Enabled)
                        {
                            rbSchnittHotelCasablancaNeu.Checked = true;
                            ucbSchnittHotelSondertische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuchenki"]));
                        }
                        break;
                    case 12:
                        if (rbSchnittHotelGMS.Enabled)
                        {
                            rbSchnittHotelGMS.Checked = true;
                            ucbSchnittHotelSondertische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuchenki"]));
                        }
                        break;
                    case 13:
                        if (rbSchnittHotelHogatex.Enabled)
                        {
                            rbSchnittHotelHogatex.Checked = true;
                            ucbSchnittHotelSondertische.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuchenki"]));
                        }
                        break;
                    case 14:
                        if (rbSchnittHotelHS3Komfort.Enabled) rbSchnittHotelHS3Komfort.Checked = true;
                        break;
                }
                // Runs after the switch whatever case was taken, so these two controls hold their
                // stored values even when another radio was chosen or the matching radio is
                // disabled.
                ucbSchnittHotelFidelioOption.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafidelioverbuchenrg"]));
                // The raw field value is given to the combo, with no fallback if it reads back
                // null.
                uceSchnittHotelFidelioKostenstellen.Value = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelfideliokst"];
                ucbSchnittHotelAnAbreiseFarbe.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelzilistefarbe"]));
                // Values 1 to 5 each select one radio; 0 or anything else leaves the group
                // unchanged. The field is read and converted once for each comparison.
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuart"]) == 1) rbSchnittZiBuchEineSumme.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuart"]) == 2) rbSchnittZiBuchMwSt.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuart"]) == 3) rbSchnittZiBuchArtikel.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuart"]) == 4) rbSchnittZiBuchWG.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelverbuart"]) == 5) rbSchnittZiBuchWG_Haupt.Checked = true;
                // These two were enabled from the group box earlier, but they are checked from
                // their stored flags whether or not they are enabled.
                ucbSchnittTischprCheckout.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fahotelcheckoutpruef"]));
                ucbSchnittSammelrgZimmer.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fasammelraufzi"]));
                // Selected first, so that a stored number with no matching case, or a case whose
                // radio is disabled, leaves this radio selected. Each case assigns the radio's
                // Enabled to its Checked. For a disabled radio that assigns false, which changes
                // nothing. An enabled radio becomes checked, and the default is unchecked if both
                // radios share a parent.
                rbSchnittFibuKein.Checked = true;
                switch (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafibu"]))
                {
                    case 1:
                        rbSchnittFibuIkra.Checked = rbSchnittFibuIkra.Enabled;
                        break;
                    case 2:
                        rbSchnittFibuMettler.Checked = rbSchnittFibuMettler.Enabled;
                        break;
                    case 3:
                        rbSchnittFibuNavision.Checked = rbSchnittFibuNavision.Enabled;
                        break;
                    case 4:
                        rbSchnittFibuWinline.Checked = rbSchnittFibuWinline.Enabled;
                        break;
                    case 5:
                        rbSchnittFibuBMD_X3000.Checked = rbSchnittFibuBMD_X3000.Enabled;
                        break;
                    case 6:
                        // Case 6 relies on the enablement copied from rbSchnittFibuBMD_X3000 near
                        // the top of the method.
                        rbSchnittFibuBMD_EucaSoft.Checked = rbSchnittFibuBMD_EucaSoft.Enabled;
                        break;
                    case 7:
                        rbSchnittFibuSage50.Checked = rbSchnittFibuSage50.Enabled;
                        break;
                }
                // Same default-first approach as the fafibu switch, but the cases below test
                // Enabled in an if instead of assigning it to Checked.
                rbSchnittWawiKein.Checked = true;
                switch (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fawawi"]))
                {
                    case 1:
                        if (rbSchnittWawiNecta.Enabled)
                        {
                            rbSchnittWawiNecta.Checked = true;
                            // Only this branch touches bWawiNecta in this method, and it only ever
                            // sets it to true.
                            bWawiNecta = true;
                        }
                        break;
                    case 2:
                        // Cases 2 and 3 only select their radio; a disabled radio leaves the
                        // default selected.
                        if (rbSchnittWawiKost.Enabled) rbSchnittWawiKost.Checked = true;
                        break;
                    case 3:
                        if (rbSchnittWawiBMD_X3000.Enabled) rbSchnittWawiBMD_X3000.Checked = true;
                        break;
                }
                // Checked needs both conditions: the control must be enabled and the stored flag
                // must be nonzero. With the module off, a stored 1 still leaves the box unchecked.
                // Most other checkboxes in this method ignore enablement.
                ucbSchnittArtImp.Checked = ucbSchnittArtImp.Enabled && Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fapckimportar"]));
                ucbSchnittGaesteImp.Checked = ucbSchnittGaesteImp.Enabled && Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faimportga"]));
                // Not gated by any enablement; set from the stored flag alone.
                ucbSchnittChipsaldenKartei.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fachipsaldeninkartei"]));
                ucbSchnittxbonusMarketingTool.Checked = ucbSchnittxbonusMarketingTool.Enabled && Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["famarketing"]));
                #region SonderPreise-RadioButtons
                // Each group's radio is found by name: the prefix plus the stored number, so 3
                // looks up "rbSonderPreisEV_3" among the group box's direct children. A name that
                // is not found gives null, and setting Checked then throws. A control of another
                // type fails the cast. In either case the empty catch skips only this group, which
                // keeps its previous selection.
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisEV.Controls["rbSonderPreisEV_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faevprebene"].ToString()]).Checked = true;
                }
                catch { }
                // Same lookup for the next group. Each group has its own try, so one bad number
                // does not stop the groups after it.
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisPE.Controls["rbSonderPreisPE_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fapeprebene"].ToString()]).Checked = true;
                }
                catch { }
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisBS.Controls["rbSonderPreisBS_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabsprebene"].ToString()]).Checked = true;
                }
                catch { }
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisKU.Controls["rbSonderPreisKU_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fakuprebene"].ToString()]).Checked = true;
                }
                catch { }
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisAI.Controls["rbSonderPreisAI_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faaiprebene"].ToString()]).Checked = true;
                }
                catch { }
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisLA.Controls["rbSonderPreisLA_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafaprebene"].ToString()]).Checked = true;
                }
                catch { }
                // The remaining groups follow the same pattern, each with its own prefix and its
                // own field.
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisBR.Controls["rbSonderPreisBR_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabrprebene"].ToString()]).Checked = true;
                }
                catch { }
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisVW.Controls["rbSonderPreisVW_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["favwprebene"].ToString()]).Checked = true;
                }
                catch { }
                try
                {
                    ((RadioButton)uGroupBoxSonderPreisSC.Controls["rbSonderPreisSC_" + help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fascprebene"].ToString()]).Checked = true;
                }
                catch { }
                #endregion
                // Percentage values for the same nine groups, in the same order, each with the dot
                // replaced by sDecSep, e.g. "7.5" becomes "7,5" when sDecSep is a comma.
                xtbSonderPreisEV_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faevprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisPE_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fapeprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisBS_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabsprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisKU_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fakuprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisAI_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["faaiprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisLA_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fafaprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisBR_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabrprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisVW_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["favwprozvonpreis1"].ToString().Replace(".", sDecSep);
                xtbSonderPreisSC_P.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fascprozvonpreis1"].ToString().Replace(".", sDecSep);
                // These two fields are copied without any decimal replacement.
                xtbZeitberBegArtAllg.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fazeitstartarnr"].ToString();
                xtbZeitberEndeArtAllg.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fazeitendearnr"].ToString();
                #region Tagesabschluss
                // Values 0 to 3 select the four mode radios; any other value leaves them as they
                // were. The field is converted once for each comparison.
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataart"]) == 0) rbTageswModusMan.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataart"]) == 1) rbTageswModusKasse.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataart"]) == 2) rbTageswModusTrans.Checked = true;
                if (Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataart"]) == 3) rbTageswModusManAuto.Checked = true;
                // The stored time text is handed to help.UhrzeitParsen, and what it returns is put
                // into the DateTime property.
                uDateTimeTagesw.DateTime = help.UhrzeitParsen(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatauhrz"].ToString());
                xtbTageswWSNR.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatawsnr"].ToString();
                // Has to come before the details flag two lines down, which is checked only when
                // this box ends up checked.
                ucbTageswBedAbr.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatabdabr"]));
                xtbTageswBedAbrAnzahl.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatabdabrcopies"].ToString();
                // The details checkbox has a Div1 name but depends on ucbTageswBedAbr: a stored
                // details flag of 1 with that box unchecked still leaves the details box
                // unchecked.
                if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatabdabrdetails"])) && ucbTageswBedAbr.Checked) ucbDiv1BedAbrArtikeldetails.Checked = true; else ucbDiv1BedAbrArtikeldetails.Checked = false;
                ucbDiv1BedAbrSchicht.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fabdabrschicht"]));
                ucbTageswDrucken.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatatagesabdrucken"]));
                ucbTageswO_Ti_Abschl.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatatibar"]));
                ucbTageswO_Ti_Abschl_RgDruck.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatatibardrucken"]));
                ucbTageswBonNr0.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatabon0"]));
                ucbTageswWgHaupt.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatawghgstandard"]));
                ucbTageswNullsummen.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataausgabesumme0"]));
                ucbTageswProgEnde.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataprogende"]));
                // Same keyed check of list items as for ulvProtokollWG above, this time for
                // ulvProtokollTA. A number without a matching item is skipped, and items are never
                // cleared here.
                foreach (int index in help.Tagesabschluss_Protokollketten)
                {
                    try
                    {
                        ulvProtokollTA.Items[index.ToString()].CheckState = CheckState.Checked;
                    }
                    catch { }
                }
                // The handler is called directly so the state derived from the checked items is
                // brought up to date right after they are set.
                uDropDownBtnTageswProtokollTA_ClosedUp(uDropDownBtnTageswProtokollTA, new EventArgs());
                // Copied as stored text; this method does not check the address format.
                tbTageswEmail.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataemail"].ToString();
                ucbTageswSteuerausw.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatasteuerauswertung"]));
                ucbTageswTrotzO_Ti.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatatioffen"]));
                // Keeps the loaded state in bTageswTrotzO_Ti. The next line depends on the
                // checkbox having been set first.
                bTageswTrotzO_Ti = ucbTageswTrotzO_Ti.Checked;
                // The list option is checked only when its own flag is set and ucbTageswTrotzO_Ti
                // is checked.
                if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatalisteoffeneti"])) && ucbTageswTrotzO_Ti.Checked) ucbTageswTrotzO_Ti_Liste.Checked = true; else ucbTageswTrotzO_Ti_Liste.Checked = false;
                ucbTageswStornos.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatastornobons"]));
                ucbTageswRabatt.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatarabattrechnungen"]));
                ucbTageswZiAufst.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatazi"]));
                ucbTageswZiAufstRgProZi.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataziprorg"]));
                ucbTageswBedAufst.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatabd"]));
                ucbTageswBedAufstEigeneSeite.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatabdeigeneseite"]));
                ucbTageswUmsNeutrNichtAnf.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fatahideneutral"]));
                ucbTageswAusgProBetr.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataausgprobetrstand"]));
                ucbTageswVerbHotel.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataverbuchenhotel"]));
                // Checked needs the checkbox to be enabled, which depends on the module flag read
                // at the top of the method.
                ucbTageswKassabuch.Checked = ucbTageswKassabuch.Enabled && Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataexportkb"]));
                // The correction option is checked only when its flag is set and
                // ucbTageswVerbHotel, set two lines above, is checked.
                if (Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fataverbuchenhotelrz"])) && ucbTageswVerbHotel.Checked) ucbTageswVerbHotelReKorr.Checked = true; else ucbTageswVerbHotelReKorr.Checked = false;
                ucbTageswKreditLogDel.Checked = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFACKEY]["fa_ta_del_kreditlog"]));
                #endregion
                // Reads the numbered line records 1 to 10 one at a time, by setting the key and
                // doing an equal read; a status of 0 means the record was found. Row n fills the
                // controls whose names end in n, so row 4 fills "tbDiv3RgText_4",
                // "xtbZeitberBegArt_4" and "xtbRabatt_4".
                for (int iIndex = 1; iIndex <= 10; iIndex++)
                {
                    help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzeilennr"] = iIndex;
                    // A missing row does not stop the loop. The else branch blanks that row's
                    // controls instead, so no value from an earlier load is left behind.
                    if (help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE].Read(BtLib.Operation.GetEqual) == 0)
                    {
                        // Controls are looked up by name among the direct children of the given
                        // container. A name that is not found gives null, and the Text assignment
                        // then throws, which ends the whole load in the outer catch.
                        uGroupBoxRgTexte.Controls["tbDiv3RgText_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxdrtext"].ToString();
                        // Only rows 1 to 3 carry the pseudo-room and account range boxes. Their
                        // names have no underscore before the number, e.g. "xtbSchnittKontoVon2".
                        if (iIndex <= 3)
                        {
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiVon" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxpseudozimmerv"].ToString();
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiBis" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxpseudozimmerb"].ToString();
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoVon" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzimmerkontov"].ToString();
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoBis" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzimmerkontob"].ToString();
                        }
                        // Nine timing columns of the row go to the time tab's controls, each name
                        // ending in "_" plus the row number.
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxbeginnartikel"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxendeartikel"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzeittinrv"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzeittinrb"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxminutenproeinheit"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxtoleranz"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzeitprebene1"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzeitprebene2"].ToString();
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxzeitprebene3"].ToString();
                        // The only column in the line record that gets the dot replaced with
                        // sDecSep.
                        uGroupBoxRabatt.Controls["xtbRabatt_" + iIndex].Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFAXZEILE]["faxrabattgruppe"].ToString().Replace(".", sDecSep);
                    }
                    else
                    {
                        // The text columns are cleared to empty text for a row with no record.
                        uGroupBoxRgTexte.Controls["tbDiv3RgText_" + iIndex].Text = string.Empty;
                        if (iIndex <= 3)
                        {
                            // For a missing row these four boxes get "0" instead of empty text,
                            // unlike every other control in the row.
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiVon" + iIndex].Text = "0";
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittPseudoZiBis" + iIndex].Text = "0";
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoVon" + iIndex].Text = "0";
                            ultraTabPageControlSchnittstellen.Controls["xtbSchnittKontoBis" + iIndex].Text = "0";
                        }
                        // The timing boxes of a missing row are emptied, so an earlier value
                        // cannot stay and be taken as stored.
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberBegArt_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberEndeArt_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischVon_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberTischBis_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberMinEinh_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberToleranz_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene1_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene2_" + iIndex].Text = string.Empty;
                        ultraTabPageControlZeitberechnung.Controls["xtbZeitberPrEbene3_" + iIndex].Text = string.Empty;
                        uGroupBoxRabatt.Controls["xtbRabatt_" + iIndex].Text = string.Empty;
                    }
                }
                #region Protokolldateinamen
                // The path record is read by its own key. Status 0 fills the path boxes; any other
                // status clears them all.
                help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwkey"] = "FALW";
                if (help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW].Read(BtLib.Operation.GetEqual) == 0)
                {
                    tbDiv1BedAbrPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwfilebdabr"].ToString();
                    // A stored value that is exactly one backslash is shown as empty, so "\"
                    // becomes "", while "C:\" stays unchanged.
                    if (tbDiv1BedAbrPfad.Text == @"\") tbDiv1BedAbrPfad.Text = string.Empty;
                    // Each of the following path boxes is copied and then checked for a lone
                    // backslash in the same way.
                    tbSchnittHotelPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwho"].ToString();
                    if (tbSchnittHotelPfad.Text == @"\") tbSchnittHotelPfad.Text = string.Empty;
                    tbSchnittFibuPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwfibu"].ToString();
                    if (tbSchnittFibuPfad.Text == @"\") tbSchnittFibuPfad.Text = string.Empty;
                    tbSchnittWawiPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwwawi"].ToString();
                    if (tbSchnittWawiPfad.Text == @"\") tbSchnittWawiPfad.Text = string.Empty;
                    tbSchnittChipPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwchip"].ToString();
                    if (tbSchnittChipPfad.Text == @"\") tbSchnittChipPfad.Text = string.Empty;
                    tbSchnittElKartenPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwekarte"].ToString();
                    if (tbSchnittElKartenPfad.Text == @"\") tbSchnittElKartenPfad.Text = string.Empty;
                    tbSchnittMarketingToolPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwmarketing"].ToString();
                    if (tbSchnittMarketingToolPfad.Text == @"\") tbSchnittMarketingToolPfad.Text = string.Empty;
                    tbSchnittImportLSPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwimportls"].ToString();
                    if (tbSchnittImportLSPfad.Text == @"\") tbSchnittImportLSPfad.Text = string.Empty;
                    tbSchnittSchankkreditPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwschankkredit"].ToString();
                    if (tbSchnittSchankkreditPfad.Text == @"\") tbSchnittSchankkreditPfad.Text = string.Empty;
                    tbSchnittKDispPfad.Text = help.BtrvRec[kahelp.clsKahelp.Table.ArtikelFALW]["falwkdisp"].ToString();
                    if (tbSchnittKDispPfad.Text == @"\") tbSchnittKDispPfad.Text = string.Empty;
                }
                else
                {
                    // The path record was not found, so all ten path boxes are emptied rather than
                    // keeping values from an earlier load.
                    tbDiv1BedAbrPfad.Text = string.Empty;
                    tbSchnittHotelPfad.Text = string.Empty;
                    tbSchnittFibuPfad.Text = string.Empty;
                    tbSchnittWawiPfad.Text = string.Empty;
                    tbSchnittChipPfad.Text = string.Empty;
                    tbSchnittElKartenPfad.Text = string.Empty;
                    tbSchnittMarketingToolPfad.Text = string.Empty;
                    tbSchnittImportLSPfad.Text = string.Empty;
                    tbSchnittSchankkreditPfad.Text = string.Empty;
                    tbSchnittKDispPfad.Text = string.Empty;
                }
                #endregion
                // Runs after every text box has received its raw text, so the formatting works on
                // the values just loaded rather than on earlier ones.
                XTextBox_alle_formatieren();
            }
            catch (Pervasive.Data.SqlClient.PsqlException ex)
            {
                // The database exception type is caught before the general one so it gets its own
                // message routine. Both handlers close the splash screen first and then show a
                // message with only an OK button, passing the Artikel table value.
                help.SplashScreenClose();
                help.log.Show_MessageBox_PSQLException(kalog.clsKalog.enumTabellen.Artikel, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                // Any other failure ends up here, such as a field that Convert.ToInt32 cannot
                // convert or a control name that is not found. The assignments after the failing
                // line are skipped.
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.Artikel, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // Clearing the flag here means it is lowered both after a full load and after
                // either catch has shown its message.
                bFlagFelderFuellen = false;
            }
        }
        #endregion
    }
}
