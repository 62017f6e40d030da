/*
 * Fills the controls of formOBDALIN from stored records. It first reads the fap record keyed "FA",
 * whose flags enable or disable several option controls. It then reads the fapwsnr record keyed by
 * sWSNR, whose fields set check boxes, radio buttons, combo editors and text boxes. Next it reads
 * up to nine fapxwsnr rows for the same key into numbered controls and the two printer arrays.
 * Last, it calls the other Felder_fuellen_ methods (the optional ones only when their bInitialized
 * flag is set), moves disabled selections back to rbDivBueroplatz and formats the XTextBox fields.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using XTextBox;
using kahelp;

namespace OBDALIN
{
    public partial class formOBDALIN : Form
    {
        /// <summary>
        /// Needs sWSNR to be set before the call, because it keys both the fapwsnr and fapxwsnr
        /// reads and is also parsed as an integer for display. All reads and conversions share one
        /// try block, so the first exception stops the fill, and every control after that point
        /// keeps its earlier content.
        /// </summary>
        private void Felder_fuellen()
        {
            try
            {
                // This box is cleared at the start, because nothing later in this method writes
                // it.
                xtbFormBonStKop.Text = String.Empty;

                Initialize_oJagArrayForm();

                uComboEditorDivBetriebe_BetrZuordnung();

                ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["fakey"] = "FA";
                // Sets the key field to "FA" and reads the matching record; the flag fields below
                // are read from this record's hashtable. The return value of Read is not checked
                // here, unlike the row loop further down.
                help.BtrvRec[(int)kahelp.clsKahelp.Table.fap].Read(BtLib.Operation.GetEqual);

                // Each module flag is converted to Int32 first and then to bool, so 0 gives false
                // and any other number gives true. A stored string that is not numeric makes
                // Convert.ToInt32 throw, which ends the fill in the general catch.
                rbDivPocketPC.Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodulfunk_ppc"]));
                rbDivLiveMonitor.Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodullivemonitor"]));
                rbDivOM_DonMax.Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodulfunk_omdonmax"]));
                rbDivOM_Sol.Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodulfunk_omsol"]));
                rbDivSP.Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodulfunk_spwp"]));
                // Unlike the lines around it, this flag and bTouchBelegungProBetrieb go into form
                // fields rather than controls, so other methods of the form can read them.
                bFunkKreditkarte = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodulfunkccanschl"]));
                // The Enabled state set here is used again further down, where the statistics
                // check box can only be checked while this control is enabled.
                ucbDivTiGrStatistik.Enabled = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["famodultischgr"]));
                bTouchBelegungProBetrieb = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fap]) ["faartouchprobetrieb"]));

                //-----------------------------------------------------------------

                ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr]) ["fapwsnr"] = sWSNR;
                // Reads the record for sWSNR; every fapwsnr field used below comes from this
                // record.
                help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr].Read(BtLib.Operation.GetEqual);

                // Parsing and printing again drops leading zeros, so "007" is shown as "7". A
                // value of sWSNR that is not numeric throws FormatException here.
                xtbWSNR.Text = int.Parse(sWSNR).ToString();
                tbWS_Name.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr]) ["fapbez"].ToString();

                // Values 0 to 5 each check one radio button; any other value has no case, so the
                // previous selection stays. A selection whose radio button is disabled is
                // corrected near the end of the method.
                switch(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr]) ["fapwsart"]))
                {
                    case 0: rbDivBueroplatz.Checked = true;
                        break;
                    case 1: rbDivKassenplatz.Checked = true;
                        break;
                    case 2: rbDivOM.Checked = true;
                        break;
                    case 3: rbDivPocketPC.Checked = true;
                        break;
                    case 4: rbDivSP.Checked = true;
                        break;
                    case 5: rbDivLiveMonitor.Checked = true;
                        break;
                }

                // The stored value is passed to the combo as a string.
                ucbDivOM_COM.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr]) ["fapomcom"].ToString();

                // Only 1 and 2 select a radio button; any other value leaves both as they were.
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr]) ["fapomart"]) == 1)
                    rbDivOM_DonMax.Checked = true;
                else if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr]) ["fapomart"]) == 2)
                    rbDivOM_Sol.Checked = true;

                // Only the value 1 is handled; other values leave rbDivSP_WP8 unchanged.
                if(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapspart"]) == 1)
                {
                    rbDivSP_WP8.Checked = true;
                }

                ucbDivOM_RgAnzVor.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapomrgvorza"]));
                ucbDivOM_RgAnzNach.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapomrgnachza"]));
                ucbDivOM_RgFormMerken.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapom_rgform_merken"]));
                ucbDivOM_RgAnzeigen.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fap_os_rgbutton"]));

                // Raw fields like this one are copied as text without conversion; a null field
                // would throw on ToString.
                xtbDivOM_IniNr.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapgalvoniainix"].ToString();

                // A value of 0 clears both sort boxes. A value of 1 or 2 checks only the matching
                // box and does not clear the other one. Any other value changes neither box.
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapombudispsort"]) == 0)
                {
                    ucbDivOM_ZI_SortZI.Checked = false;
                    ucbDivOM_ZI_SortName.Checked = false;
                }
                else
                {
                    if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapombudispsort"]) == 1)
                        ucbDivOM_ZI_SortZI.Checked = true;

                    if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapombudispsort"]) == 2)
                        ucbDivOM_ZI_SortName.Checked = true;
                }

                ucbDiv_Bonierzeilen.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapomsammelnnachbon"]));
                ucbDiv_SammelnPreis0loeschen.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapsammelnpreis0loe"]));
                ucbDiv_SammelnBeilPreis0loeschen.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapsammelnbeilpr0loe"]));

                ucbDiv_KarteMerken.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapletztekartemerken"]));
                ucbDiv_Lock.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplock"]));
                                                              
                xtbDivOM_Code.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapombdcodestellenx"].ToString();

                ucbDivVollbild.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapvollbild"]));

                // Both the check box and the text box below read fappasswvorgabe. The box is
                // checked when the stored value is a nonzero number, and the text box shows that
                // same value.
                ucbDivPwVorg.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fappasswvorgabe"]));

                xtbDivPwVorg.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fappasswvorgabe"].ToString();

                // The stored value is assigned directly. When the combo ends up with a null Value,
                // the first entry is selected instead. The same pattern is repeated for the other
                // combo editors below.
                uceDivBetriebe.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbenr"];

                if (uceDivBetriebe.Value == null)
                    uceDivBetriebe.SelectedIndex = 0;


                ucbDivGrafikKraeftigeFarben.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapkraeftigefarben"]));
                ucbDivGrafikButtonsOhneFarbverlauf.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapschnellearbuttons"]));
                ucbDivSB_Loesung.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapsb"]));
                ucbDivBonZeilenGross.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbonierungengross"]));
                ucbDivRabatt.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprabattproartikel"]));

                // The four print-related boxes are each set from their own field, and nothing here
                // keeps them mutually exclusive.
                ucbDivRgDruckVerpfl.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprgpflicht"]));
                ucbDivRgDruckKein.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprgohneausdruck"]));
                ucbDivRgDruckFrage.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprgfragen"]));
                ucbDivRgReKorrStornoRg.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprekorrstornorg"]));


                ucbDivHauptmaske.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faphauptmaske"]));

                // Only 0 and 1 select a radio button; other values leave both unchanged. The same
                // holds for fapbonsort below, while faprgsort accepts 0, 1 or 2.
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapzurueckzu"]) == 0)
                    rbDivNachBonBedEing.Checked = true;
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapzurueckzu"]) == 1)
                    rbDivNachBonTischEing.Checked = true;

                ucbDivProgstartBonier.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapautoboniermaske"]));

                // The stored value is assigned to the combo, with a fallback to the first entry
                // further down when the result is null.
                uceDivBed.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapautobd"];

                if (uceDivBed.Value == null)
                    uceDivBed.SelectedIndex = 0;

                ucbDivAltTab.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapalttab"]));

                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbonsort"]) == 0)
                    rbDivBonSortEingabe.Checked = true;
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbonsort"]) == 1)
                    rbDivBonSortKZ.Checked = true;

                ucbDivBonSortButtonGang.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapshowbuttongang"]));

                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprgsort"]) == 0)
                    rbDivRgSortEingabe.Checked = true;
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprgsort"]) == 1)
                    rbDivRgSortKZ.Checked = true;
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprgsort"]) == 2)
                    rbDivRgSortWG.Checked = true;

                ucbDivBonSofortVerb.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapsofortbon"]));

                ucbDivRetrUeberspr.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapretrueberspringen"]));

                xtbBedButtons.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbdbuttons"].ToString();

                ucbBedButtonsAbmelden.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbdbuttonsrgabmeld"]));

                // The three Karte combos each fall back to their first entry when the stored value
                // gives no selection.
                uceDivKarte.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapkarte"];

                if (uceDivKarte.Value == null)
                    uceDivKarte.SelectedIndex = 0;

                uceDivKarteMenu.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapkartemb"];

                if (uceDivKarteMenu.Value == null)
                    uceDivKarteMenu.SelectedIndex = 0;

                uceDivKarteLager.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapkartela"];

                if (uceDivKarteLager.Value == null)
                    uceDivKarteLager.SelectedIndex = 0;


                // An empty field means no selection. Unlike the other combos, it does not fall
                // back to the first entry.
                if (((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplanrx"].ToString() == String.Empty)
                {
                    uceDivLager.Value = null;
                }
                else
                {
                    uceDivLager.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplanrx"];

                    // When the stored number is not in the combo's list, an la record is inserted
                    // with that number and the name "Lager " plus the number. The lists are then
                    // refilled and the value is assigned again as an Int32. For example, faplanrx
                    // "5" with no list entry inserts a record named "Lager 5" and then selects 5.
                    if (uceDivLager.Value == null)
                    {
                        ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.la]) ["lasqlnr"] = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplanrx"];
                        ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.la]) ["lasqlbez"] = "Lager " + ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplanrx"].ToString();

                        help.BtrvRec[(int)kahelp.clsKahelp.Table.la].Write(BtLib.Operation.Insert);
                        // The refill must come after the insert, so that the new record is already
                        // in the list when the value is assigned on the next line.
                        Auswahllisten_fuellen(true);
                        uceDivLager.Value = Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplanrx"]);
                    }
                }

                // Falls back to the first entry when the stored value gives no selection.
                uceDivLagerRezeptur.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faprezeptnr"];

                if (uceDivLagerRezeptur.Value == null)
                    uceDivLagerRezeptur.SelectedIndex = 0;


                // Checked only when both the module flag (which set Enabled earlier) and the
                // stored flag are true. Because of this, the Enabled assignment must run before
                // this line.
                ucbDivTiGrStatistik.Checked = ucbDivTiGrStatistik.Enabled && Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptigrstatistik"]));

                ucbPLZ.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapeingabeplz"]));

                ucbDivLogTisch.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplogti"]));
                ucbDivLogBonier.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faplogboniersystem"]));

                ucbDivBedAbrPW2.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbdabrmitcode"]));

                ucbMixAndMatch.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapmixandmatch"]));
                // The number is shown as plain text beside the checkbox flag above.
                xtbMixAndMatchVariante.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapmixandmatchnr"].ToString();

                //-------------------------------------

                switch (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapshutdown"]))
                {
                    case 1:
                        ucbShutdown.Checked = true;
                        ucbShutdownRestart.Checked = false;
                        break;
                    case 2:
                        ucbShutdown.Checked = false;
                        ucbShutdownRestart.Checked = true;
                        break;
                    case 3:
                        ucbShutdown.Checked = true;
                        ucbShutdownRestart.Checked = true;
                        break;
                    default:
                        ucbShutdown.Checked = false;
                        ucbShutdownRestart.Checked = false;
                        break;
                }

                ucbZimmerbuchen.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapzimmerbuchen"]));

                // Only 0 and 1 select a radio button; other values leave both unchanged.
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptiplan"]) == 0)
                    rbTischUebersicht.Checked = true;
                if (Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptiplan"]) == 1)
                    rbTischPlan.Checked = true;

                ucbTischZiPlan.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptiplanzi"]));

                xtbTischVorgabe.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapvorgabetinr"].ToString();

                // Falls back to the first entry when the stored value gives no selection.
                uComboEditorTischRaeume.Value = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapvorgaberaumnr"];

                if (uComboEditorTischRaeume.Value == null)
                    uComboEditorTischRaeume.SelectedIndex = 0;

                ucbTischEingUeberspr.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptinrueberspringen"]));
                ucbTischGleichZimmer.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptischgleichzimmer"]));
                ucbTischZuordnTiZi.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapautotizizuordnung"]));
                ucbTischZuordnZiTi.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapautozitizuordnung"]));

                // A non-empty field lists allowed keys separated by '/'. An empty field checks
                // every item in the list view.
                if (((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faperlaubteraumnrn"].ToString() != String.Empty)
                {
                    // The split result is kept in the form field sArrayErlRaumNr. For example,
                    // "1/3" gives { "1", "3" }.
                    sArrayErlRaumNr = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faperlaubteraumnrn"].ToString().Split('/');

                    if (sArrayErlRaumNr.GetLength(0) > 0)
                    {
                        // Clears every item first, so that only the listed keys end up checked.
                        ulvTischRaeume.Items.SetCheckState(CheckState.Unchecked);

                        for (int i = 0; i < sArrayErlRaumNr.GetLength(0); i++)
                        {
                            // The entry is looked up by its key text. If the lookup or the check
                            // throws (for a key no item has, or an empty piece from "1//3"), that
                            // key is skipped and the loop continues.
                            try
                            {
                                ulvTischRaeume.Items[sArrayErlRaumNr[i]].CheckState = CheckState.Checked;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        ulvTischRaeume.Items.SetCheckState(CheckState.Checked);
                    }
                }
                else
                {
                    ulvTischRaeume.Items.SetCheckState(CheckState.Checked);
                }
                // Same handling as the list above, applied to the group list view and the
                // sArrayErlTiGr field.
                if (((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faperlaubtetigr"].ToString() != String.Empty)
                {
                    sArrayErlTiGr = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faperlaubtetigr"].ToString().Split('/');

                    if (sArrayErlTiGr.GetLength(0) > 0)
                    {
                        ulvTischTiGruppen.Items.SetCheckState(CheckState.Unchecked);

                        for (int i = 0; i < sArrayErlTiGr.GetLength(0); i++)
                        {
                            // A key that fails to look up or check is skipped, as in the list
                            // above.
                            try
                            {
                                ulvTischTiGruppen.Items[sArrayErlTiGr[i]].CheckState = CheckState.Checked;
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        ulvTischTiGruppen.Items.SetCheckState(CheckState.Checked);
                    }
                }
                else
                {
                    ulvTischTiGruppen.Items.SetCheckState(CheckState.Checked);
                }

                // These numeric fields are shown as raw text. XTextBox_alle_formatieren at the end
                // of the method applies the box formatting afterwards.
                xtbTischFarbAend.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptischtimeoutfarbe"].ToString();

                xtbTischVerlassenMin.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapexit1min"].ToString();
                ucbTischAutomLoeschen.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapautoloetisch"]));

                xtbTischBedAbmeldenMin.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapexitbdmanuellmin"].ToString();
                                
                ucbFormZwRgMgKZ.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapmengenkzzw"]));
                ucbFormKommAufBon.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapreportkommentardr"]));

                // The second box below is set independently from its own field, even when this one
                // is unchecked.
                ucbFormBonStErl.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbonsteuerung"]));
                ucbFormBonStErlNurChef.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapbonsteuerungchef"]));
                ucbFormKDispNurGang1sofort.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapkdispgang1sofort"]));
                ucbFormTgBez.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["faptgbezaufreport"]));

                // The empty-string test comes first because Convert.ToInt32 throws on an empty
                // string. Thanks to the && short-circuit, an empty field reaches the else branch
                // instead. Zero or negative values also clear the date.
                if (((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapcopydatumkasseoff"].ToString() != String.Empty && Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapcopydatumkasseoff"]) > 0)
                    udtFormLetzteOfflKop.DateTime = help.DatumParsen(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapcopydatumkasseoff"].ToString());
                else
                    udtFormLetzteOfflKop.Value = null;
                
                ucbFormA4.Checked = Convert.ToBoolean(Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapausgabea4"]));

                tbFormPfadCrw.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fappfadcrw"].ToString();
                // An empty stored path is replaced by the default "C:\CRW" for display.
                if (tbFormPfadCrw.Text == string.Empty)
                    tbFormPfadCrw.Text = "C:\\CRW";

                // PadRight pads the name to at least 8 characters: "LPT1" becomes "LPT1" followed
                // by four spaces. Longer names are not shortened.
                sDruckerUmlOffline = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapwsnr])["fapdruckerkasseoff"].ToString().PadRight(8);

                //-------------------------------------

                ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr])["fapxwsnr"] = sWSNR;

                // The key field fapxwsnr is set once before the loop, and each pass changes only
                // fapxzeilennr. Rows 1 to 9 map to array rows 0 to 8, so both printer arrays need
                // at least 9 rows.
                for (int iZeile = 1; iZeile <= 9; iZeile++)
                {
                    ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr])["fapxzeilennr"] = iZeile;

                    // A return of 0 is treated as found. Any other return takes the else branch,
                    // which blanks the controls and array row for that row number.
                    if (help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr].Read(BtLib.Operation.GetEqual) == 0)
                    {
                        // Only rows 1 and 2 have parking boxes.
                        if (iZeile == 1)
                        {
                            tbFormBonsParken1.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxparkendrucker"].ToString();
                            tbFormBonsParkenBez1.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxparkendruckerbez"].ToString();
                        }
                        if (iZeile == 2)
                        {
                            tbFormBonsParken2.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxparkendrucker"].ToString();
                            tbFormBonsParkenBez2.Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxparkendruckerbez"].ToString();
                        }
                        // Only rows 1 to 4 have exception boxes. They are found by name, for
                        // example "xtbTischAusnahmeVon3" for row 3.
                        if (iZeile <= 4)
                        {
                            // Controls looked up by a string key give null when no control has
                            // that name. Reading Text on null then throws, which ends the fill in
                            // the general catch.
                            ultraTabPageControlTisch.Controls["xtbTischAusnahmeVon" + iZeile.ToString()].Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxtiausnahmev"].ToString();
                            ultraTabPageControlTisch.Controls["xtbTischAusnahmeBis" + iZeile.ToString()].Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxtiausnahmeb"].ToString();
                        }

                        //-------------------------------------
                        //Bons und Thermodrucker
                        //-------------------------------------

                        uGroupBoxBonSt.Controls["tbFormBonSt_" + iZeile.ToString()].Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxbonstbez"].ToString();
                        // Each row fills the four boxes whose names end in its row number, for
                        // example "tbFormBonStLa_7" for row 7.
                        uGroupBoxBonSt.Controls["tbFormBonStTiGr_" + iZeile.ToString()].Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxbonsttgnr"].ToString();
                        uGroupBoxBonSt.Controls["tbFormBonStLa_" + iZeile.ToString()].Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxbonstlanr"].ToString();
                        uGroupBoxBonSt.Controls["tbFormBonStSc_" + iZeile.ToString()].Text = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxbonstkredit"].ToString();

                        // Column 0 holds the printer name as a string and column 1 holds the value
                        // converted to Int32.
                        oArrayDruckerSeiteneinzug[iZeile - 1, 0] = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxeinzugdrucker"].ToString();
                        oArrayDruckerSeiteneinzug[iZeile - 1, 1] = Convert.ToInt32(((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxeinzugmillimeter"]);

                        // Column 0 holds the alias and column 1 the printer it maps to, both as
                        // strings.
                        sArrayDruckerAliase[iZeile - 1, 0] = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxalias"].ToString();
                        sArrayDruckerAliase[iZeile - 1, 1] = ((Hashtable)help.BtrvRec[(int)kahelp.clsKahelp.Table.fapxwsnr]) ["fapxaliasdrucker"].ToString();
                    }
                    else
                    {
                        // A row that was not found is cleared in the same controls and array
                        // cells, so they show blanks rather than earlier contents.
                        if (iZeile == 1)
                        {
                            tbFormBonsParken1.Text = String.Empty;
                            tbFormBonsParkenBez1.Text = String.Empty;
                        }
                        if (iZeile == 2)
                        {
                            tbFormBonsParken2.Text = String.Empty;
                            tbFormBonsParkenBez2.Text = String.Empty;
                        }
                        if (iZeile <= 4)
                        {
                            ultraTabPageControlTisch.Controls["xtbTischAusnahmeVon" + iZeile.ToString()].Text = String.Empty;
                            ultraTabPageControlTisch.Controls["xtbTischAusnahmeBis" + iZeile.ToString()].Text = String.Empty;
                        }
                        //-------------------------------------
                        //Bons und Thermodrucker
                        //-------------------------------------

                        uGroupBoxBonSt.Controls["tbFormBonSt_" + iZeile.ToString()].Text = String.Empty;
                        uGroupBoxBonSt.Controls["tbFormBonStTiGr_" + iZeile.ToString()].Text = String.Empty;
                        uGroupBoxBonSt.Controls["tbFormBonStLa_" + iZeile.ToString()].Text = String.Empty;
                        uGroupBoxBonSt.Controls["tbFormBonStSc_" + iZeile.ToString()].Text = String.Empty;

                        // The blank row uses an empty string and 0, the same types a found row
                        // stores.
                        oArrayDruckerSeiteneinzug[iZeile - 1, 0] = String.Empty;
                        oArrayDruckerSeiteneinzug[iZeile - 1, 1] = 0;

                        sArrayDruckerAliase[iZeile - 1, 0] = String.Empty;
                        sArrayDruckerAliase[iZeile - 1, 1] = String.Empty;

                        //-------------------------------------
                    }
                }
                // Only array row 0 (table row 1) is checked. The button text turns red when that
                // row has a printer entry and keeps the form's color otherwise.
                btnFormDruckerSeiteneinzug.ForeColor = oArrayDruckerSeiteneinzug[0, 0].ToString() == String.Empty ? this.ForeColor : Color.Red;
                btnFormDruckerAlias.ForeColor = sArrayDruckerAliase[0, 0].ToString() == String.Empty ? this.ForeColor : Color.Red;


                // Felder_fuellen_Formulare always runs. The other sections are filled only when
                // their bInitialized flag is true.
                Felder_fuellen_Formulare();
                if (bInitializedPreise)
                    Felder_fuellen_Preise();
                if (bInitializedSchnittstellen)
                    Felder_fuellen_Schnittstellen(false);
                if (bInitializedTransfer)
                    Felder_fuellen_Transfer(false);
                if (bInitializedCOM)
                    Felder_fuellen_COM();

                // These checks run after all selections are made. Any type radio that is checked
                // but disabled, such as rbDivPocketPC whose Enabled comes from the fap flag, is
                // replaced by rbDivBueroplatz.
                if (rbDivKassenplatz.Checked == true && rbDivKassenplatz.Enabled == false)
                    rbDivBueroplatz.Checked = true;
                if (rbDivPocketPC.Checked == true && rbDivPocketPC.Enabled == false)
                    rbDivBueroplatz.Checked = true;
                if (rbDivOM.Checked == true && rbDivOM.Enabled == false)
                    rbDivBueroplatz.Checked = true;
                if (rbDivSP.Checked == true && rbDivSP.Enabled == false)
                    rbDivBueroplatz.Checked = true;
                if (rbDivLiveMonitor.Checked == true && rbDivLiveMonitor.Enabled == false)
                    rbDivBueroplatz.Checked = true;

                // Runs last so the formatting applies to the values written above.
                XTextBox_alle_formatieren();
            }
            catch (BtLib.Exception exBt)
            {
                // The splash screen is closed before the message box is shown. This catch handles
                // BtLib.Exception; the general catch below takes every other exception type.
                help.SplashScreenClose();
                help.log.Show_MessageBox_BtrieveException(kalog.clsKalog.enumTabellen.fap, exBt, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                // Any other exception, such as a failed number conversion or a null control, is
                // shown the same way. Controls filled before the failure keep their new values.
                help.SplashScreenClose();
                help.log.Show_MessageBox_Exception(kalog.clsKalog.enumTabellen.fap, ex, MessageBoxButtons.OK);
            }
        }
    }
}
