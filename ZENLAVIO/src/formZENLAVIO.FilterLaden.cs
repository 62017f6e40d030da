/*
 * Loads one saved filter row from the zenlaviofilter table and copies its columns into the report
 * form's controls, so the form shows exactly the stored selection. FilterLaden runs the query on
 * the shared static command, reads the single row, and fills text boxes, check editors, radio
 * buttons, combos, four list views and a three-level grid in a fixed sequence. Multi-value columns
 * are CRLF-separated strings that are split and matched against list keys or grid cells. After all
 * values are set, the drop-down buttons' ClosedUp handlers are called so they run against the new
 * state. Failures are reported through the shared help logger and end in a false return.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Data;
using Pervasive.Data.SqlClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using XTextBox;
using kahelp;
using kalog;
using Stimulsoft.Report;

#endregion

namespace ZENLAVIO
{
    public partial class formZENLAVIO : Form
    {
        /// <summary>
        /// Holds the SQL text of the most recent query built in this partial class.
        /// </summary>
        string sSQL;
        /// <summary>
        /// Static, so every form instance shares one command; it must already be bound to an open
        /// connection before FilterLaden runs, or the NullReferenceException or PsqlException ends
        /// in a catch block and the method returns false.
        /// </summary>
        public static PsqlCommand cmd;
        /// <summary>
        /// Kept as a field so the finally block can see and close the reader, whichever path leaves
        /// the try block.
        /// </summary>
        PsqlDataReader _dr = null;
        /// <summary>
        /// Static helper whose log member shows the error message boxes for both catch blocks of
        /// FilterLaden.
        /// </summary>
        public static clsKahelp help = new clsKahelp();
        /// <summary>
        /// Created on first use by the info menu handler and then reused for every later display.
        /// </summary>
        formZENLAVIOinfoFormat frmInfoFormat = null;

        #region FilterLaden(int intFilterID)
        /// <summary>
        /// Returns true only when a row with this filterid exists and every column was read into
        /// its control without an exception; returns false when there is no row or any step throws,
        /// and controls set before that failure keep their new values.
        /// </summary>
        private bool FilterLaden(int FilterID)
        {
            try
            {
                // Every column is read later by name through GetOrdinal, so the order in this list
                // does not matter, but each name read below must appear here. The integer is
                // appended as text, e.g. FilterID 7 gives "... FROM zenlaviofilter WHERE filterid
                // = 7".
                sSQL = "SELECT filterid, filtername, datumgrupp, zeitvon, zeitbis, zeitanfangendedatum, wochentag, " +
                       "bediener, commis, bedinkluebung, artikel, artikelkz, artikelkzgrupp, wg, ean, tisch, tischgruppe, tischgruppegrupp, bonrgnr, " +
                       "karte, arbeitsstation, betrieb, lagervon, lagerauf, ik, ikgrupp, preis, preisebene, kartei, zimmer, " +
                       "gastnr, stundenintervall, auswahl2art, auswahl2zimmergrupp, auswahl2sammeltgrupp, auswahl2lager, auswahl2rglsmitrgpos, " +
                       "auswahl2rglsmitnamen, auswahl2rgposnormal, auswahl2rgposli, auswahl2rgpossr, auswahl2bmfpfad, " +
                       "zahlungsarten, chipgruppe, chipbenutzer, chippersonalnr, chipseriennr, chippreiskat, chipbenutzerkat, chipkostenstelle, " +
                       "chipnuraufwertungen, chipnurabbuchungen, chipnurgeloeschte, chipnurnichtabbuchen, chipnurabbuchen, chipausgabechip, chipausgabeartikel, " +
                       "auswahl3kassenbon, auswahl3nurkredit, auswahl3debit, auswahl3nurschankbed, auswahl4bs, auswahl4pe, auswahl4ev, " +
                       "auswahl4ku, auswahl4ai, auswahl4vw, auswahl4br, auswahl4sc, auswahl4fa, auswahl4umsneutr, auswahl4nurumsneutr, auswahl4nurpauschal, " +
                       "auswahl5art, auswahl5kompartsort, auswahl5kompartwe, auswahl5kompartek, auswahl5kompartkasse, auswahl5kompartmgtab, auswahl5kompartsaldo, " +
                       "auswahl5kompwgwe, auswahl5kompwgek, auswahl5kompwgkasse, auswahl5grafbeil, auswahl5diagramm, ausgabebildschirm, chipgr_andere_za, bonnr_grupp, wg_haupt, " +
                       "auswahl5kompwggrupp, bedgrupp, auswahl5kompartbeil, motive, plzgrupp, auswahl2stornogrund, auswahl5kompartalle " +
                       "FROM zenlaviofilter WHERE filterid = " + FilterID;
                cmd.CommandText = sSQL;
                // The command is shared, so parameters left from another query are removed before
                // this parameterless statement runs.
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                // The result of Read is not checked; HasRows below decides whether a row exists,
                // and with no row the method closes the reader and returns false.
                _dr.Read();
                if (_dr.HasRows)
                {

                    // GetString and GetBoolean throw on a database NULL, so a NULL in any read
                    // column ends in the general catch and a false return.
                    tbTitel.Text = _dr.GetString(_dr.GetOrdinal("filtername"));
                    ucbDatumGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("datumgrupp"));
                    // Both time limits are stored as full datetime values and assigned unchanged
                    // to the editors.
                    udtZeitVon.DateTime = _dr.GetDateTime(_dr.GetOrdinal("zeitvon"));
                    udtZeitBis.DateTime = _dr.GetDateTime(_dr.GetOrdinal("zeitbis"));
                    ucbUhrzeitAnfangEndeDatum.Checked = _dr.GetBoolean(_dr.GetOrdinal("zeitanfangendedatum"));
                    // The stored integer is used directly as the combo index; a value outside the
                    // item range throws and aborts loading.
                    uceWochentag.SelectedIndex = _dr.GetInt32(_dr.GetOrdinal("wochentag"));
                    tbBediener.Text = _dr.GetString(_dr.GetOrdinal("bediener"));
                    tbCommis.Text = _dr.GetString(_dr.GetOrdinal("commis"));
                    ucbUebung.Checked = _dr.GetBoolean(_dr.GetOrdinal("bedinkluebung"));
                    tbArtikel.Text = _dr.GetString(_dr.GetOrdinal("artikel"));
                    tbArtikelKZ.Text = _dr.GetString(_dr.GetOrdinal("artikelkz"));
                    ucbArtikelKZgrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("artikelkzgrupp"));
                    tbWG.Text = _dr.GetString(_dr.GetOrdinal("wg"));
                    tbEAN.Text = _dr.GetString(_dr.GetOrdinal("ean"));
                    tbTisch.Text = _dr.GetString(_dr.GetOrdinal("tisch"));
                    tbTischgruppen.Text = _dr.GetString(_dr.GetOrdinal("tischgruppe"));
                    ucbTischgruppeGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("tischgruppegrupp"));
                    tbBonRgNr.Text = _dr.GetString(_dr.GetOrdinal("bonrgnr"));

                    // Arbeitsstation
                    if (_dr.GetString(_dr.GetOrdinal("arbeitsstation")) == "")
                    {   // checked = true
                        // An empty column is treated as the all-selected state, the same way the
                        // list-view columns below treat an empty value.
                        ultraGridKarten_AlleChecken_Unchecken(true);
                    }
                    else
                    {   // checked =false
                        // Everything is cleared first so that only the stored entries end up
                        // checked.
                        ultraGridKarten_AlleChecken_Unchecken(false);
                        // gibt es die Arbeitsstation überhaupt in der Liste


                        foreach (string saCheckedArbStation in _dr.GetString(_dr.GetOrdinal("arbeitsstation")).Split(new string[] { "\r\n" }, StringSplitOptions.None))
                        {
                            // Every top-level row is checked, so the same prefix in several
                            // top-level rows is matched in each of them.
                            foreach (UltraGridRow row in ultraGridKarten.Rows)
                            {
                                if (row.Cells[0].Value.ToString() == saCheckedArbStation.Substring(0, 4).TrimEnd(' '))
                                {
                                    foreach (UltraGridRow rowLev2 in row.ChildBands[0].Rows)
                                    {
                                        // Second-level rows with children are only containers; the
                                        // match is looked for one band deeper, while leaf rows on
                                        // the second level are compared directly.
                                        if (rowLev2.HasChild())
                                        {
                                            foreach (UltraGridRow rowLev3 in rowLev2.ChildBands[0].Rows)
                                            {
                                                if (rowLev3.Cells[3].Value.ToString() == saCheckedArbStation.Substring(4))
                                                {
                                                    // Cell 0 carries the check state of a grid row.
                                                    rowLev3.Cells[0].SetValue(true, false);
                                                    // This break leaves only the third-level loop; the
                                                    // remaining second-level rows are still searched for
                                                    // the same entry.
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (rowLev2.Cells[3].Value.ToString() == saCheckedArbStation.Substring(4))
                                            {
                                                rowLev2.Cells[0].SetValue(true, false);
                                                // Leaves the second-level loop once a leaf on that
                                                // level matched, so at most one such leaf per
                                                // top-level row is checked per entry.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    tbKasse.Text = _dr.GetString(_dr.GetOrdinal("karte"));
                    tbBetrieb.Text = _dr.GetString(_dr.GetOrdinal("betrieb"));

                    // GetValue passes the raw database value to the combo.
                    uceLagerVon.Value = _dr.GetValue(_dr.GetOrdinal("lagervon"));
                    // When the assignment leaves Value null, the first entry is selected instead
                    // of leaving the combo empty.
                    if (uceLagerVon.Value == null) uceLagerVon.SelectedIndex = 0;
                    uceLagerAuf.Value = _dr.GetValue(_dr.GetOrdinal("lagerauf"));
                    if (uceLagerAuf.Value == null) uceLagerAuf.SelectedIndex = 0;
                    // Unlike the lager, payment and motive lists, an empty ik column does not
                    // select everything; all items are unchecked and only listed keys are checked
                    // again.
                    ulvIK.Items.SetCheckState(CheckState.Unchecked);
                    foreach (string saIK in _dr.GetString(_dr.GetOrdinal("ik")).Split(new string[] { "\r\n" }, StringSplitOptions.None))
                    {
                        try
                        {
                            // A key the indexer does not accept throws, and the empty catch skips
                            // just that entry, so stale keys in the stored string do not stop the
                            // load.
                            ulvIK.Items[saIK].CheckState = CheckState.Checked;
                        }
                        catch
                        {
                        }
                    }
                    ucbIKGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("ikgrupp"));
                    tbPreis.Text = _dr.GetString(_dr.GetOrdinal("preis"));
                    tbPreisebene.Text = _dr.GetString(_dr.GetOrdinal("preisebene"));
                    tbKartei.Text = _dr.GetString(_dr.GetOrdinal("kartei"));
                    tbZimmer.Text = _dr.GetString(_dr.GetOrdinal("zimmer"));
                    tbGastnummer.Text = _dr.GetString(_dr.GetOrdinal("gastnr"));
                    // An empty string means the hour interval is off; the check box is cleared and
                    // the text box emptied so no text from an earlier filter remains.
                    if (_dr.GetString(_dr.GetOrdinal("stundenintervall")) == "")
                    {
                        ucbStundenintervall.Checked = false;
                        xtbStunden.Text = string.Empty;
                    }
                    else
                    {
                        ucbStundenintervall.Checked = true;
                        xtbStunden.Text = _dr.GetString(_dr.GetOrdinal("stundenintervall"));
                    }
                    // The stored integer selects one of fifteen radio buttons, 0 to 14; any other
                    // value leaves the radio group as it was.
                    switch (_dr.GetInt32(_dr.GetOrdinal("auswahl2art")))
                    {
                        case 0:
                            rb2AlleBons.Checked = true;
                            break;
                        case 1:
                            rb2Minusbons.Checked = true;
                            break;
                        case 2:
                            rb2Stornos.Checked = true;
                            break;
                        case 3:
                            rb2Preisaenderungen.Checked = true;
                            break;
                        case 4:
                            rb2Zimmer.Checked = true;
                            break;
                        case 5:
                            rb2Sammeltisch.Checked = true;
                            break;
                        case 6:
                            rb2Lager.Checked = true;
                            break;
                        case 7:
                            // With bKorrMoeglich set, a stored 7 falls back to rb2AlleBons instead
                            // of rb2Abverkauf.
                            if (bKorrMoeglich) rb2AlleBons.Checked = true;
                            else rb2Abverkauf.Checked = true;
                            break;
                        case 8:
                            rb2Rg.Checked = true;
                            break;
                        case 9:
                            rb2RgPos.Checked = true;
                            break;
                        case 10:
                            rb2Chipdetails.Checked = true;
                            break;
                        case 11:
                            rb2Chipgruppen.Checked = true;
                            break;
                        case 12:
                            rb2BMF.Checked = true;
                            break;
                        case 13:
                            rb2CC_Kiew.Checked = true;
                            break;
                        case 14:
                            rb2Gaeste.Checked = true;
                            break;
                    }

                    ucb2ZimmerGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2zimmergrupp"));
                    ucb2SammeltischGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2sammeltgrupp"));
                    // Empty means every lager item is checked; otherwise all are unchecked and
                    // only the listed keys checked again.
                    if (_dr.GetString(_dr.GetOrdinal("auswahl2lager")) == "")
                    {
                        ulvLager.Items.SetCheckState(CheckState.Checked);
                    }
                    else
                    {
                        ulvLager.Items.SetCheckState(CheckState.Unchecked);
                        foreach (string saLager in _dr.GetString(_dr.GetOrdinal("auswahl2lager")).Split(new string[] { "\r\n" }, StringSplitOptions.None))
                        {
                            try
                            {
                                // Unknown keys throw and are skipped by the empty catch, so the
                                // remaining entries are still applied.
                                ulvLager.Items[saLager].CheckState = CheckState.Checked;
                            }
                            catch
                            {
                            }
                        }
                    }

                    ucb2Rg_Positionen.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2rglsmitrgpos"));
                    ucb2Rg_Namen.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2rglsmitnamen"));
                    ucb2RgPosRg.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2rgposnormal"));
                    ucb2RgPosLi.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2rgposli"));
                    ucb2RgPosSRg.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2rgpossr"));
                    // The path is kept in the dialog so a later browse starts there, and the same
                    // text is shown in the label.
                    folderBrowserDialog1.SelectedPath = _dr.GetString(_dr.GetOrdinal("auswahl2bmfpfad"));
                    lblBMF_Journal.Text = folderBrowserDialog1.SelectedPath;
                    // Zahlungsart
                    if (_dr.GetString(_dr.GetOrdinal("zahlungsarten")) == "")
                    {
                        ulvZA.Items.SetCheckState(CheckState.Checked);
                    }
                    else
                    {
                        ulvZA.Items.SetCheckState(CheckState.Unchecked);
                        foreach (string saZA in _dr.GetString(_dr.GetOrdinal("zahlungsarten")).Split(new string[] { "\r\n" }, StringSplitOptions.None))
                        {
                            try
                            {
                                // A key missing from the list is skipped through the empty catch.
                                ulvZA.Items[saZA].CheckState = CheckState.Checked;
                            }
                            catch
                            {
                            }
                        }
                    }

                    // The chip filter fields are plain strings copied as stored, and the flags
                    // below are copied one to one.
                    tbChipGruppe.Text = _dr.GetString(_dr.GetOrdinal("chipgruppe"));
                    tbChipBenutzerNr.Text = _dr.GetString(_dr.GetOrdinal("chipbenutzer"));
                    tbChipPersonalNr.Text = _dr.GetString(_dr.GetOrdinal("chippersonalnr"));
                    tbChipSerienNr.Text = _dr.GetString(_dr.GetOrdinal("chipseriennr"));
                    tbChipPreisKat.Text = _dr.GetString(_dr.GetOrdinal("chippreiskat"));
                    tbChipBenutzerKat.Text = _dr.GetString(_dr.GetOrdinal("chipbenutzerkat"));
                    tbChipKostenstelle.Text = _dr.GetString(_dr.GetOrdinal("chipkostenstelle"));
                    ucbChipNurAufwertungen.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipnuraufwertungen"));
                    ucbChipNurAbbuchungen.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipnurabbuchungen"));
                    ucbChipNurGeloeschte.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipnurgeloeschte"));
                    ucbChipNurNichtAbbuchen.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipnurnichtabbuchen"));
                    ucbChipNurAbbuchen.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipnurabbuchen"));
                    ucbChipAusgabeChip.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipausgabechip"));
                    ucbChipAusgabeArtikel.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipausgabeartikel"));

                    // Each auswahl3 and auswahl4 column is a boolean mapped straight to one check
                    // editor.
                    ucb3Kassenbon.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl3kassenbon"));
                    ucb3Kredit.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl3nurkredit"));
                    ucb3Debit.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl3debit"));
                    ucb3Schankbediener.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl3nurschankbed"));

                    ucb4BS.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4bs"));
                    ucb4PE.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4pe"));
                    ucb4EV.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4ev"));
                    ucb4KU.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4ku"));
                    ucb4AI.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4ai"));
                    ucb4VW.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4vw"));
                    ucb4BR.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4br"));
                    ucb4SC.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4sc"));
                    ucb4FA.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4fa"));
                    ucb4UmsNeutral.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4umsneutr"));
                    ucb4NurUmsNeutral.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4nurumsneutr"));
                    ucb4NurPauschal.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl4nurpauschal"));

                    // Values 0 to 3 each pick one radio button; any other value changes none of
                    // them.
                    if (_dr.GetInt32(_dr.GetOrdinal("auswahl5art")) == 0) rb5chron.Checked = true;
                    if (_dr.GetInt32(_dr.GetOrdinal("auswahl5art")) == 1) rb5kompArtikel.Checked = true;
                    if (_dr.GetInt32(_dr.GetOrdinal("auswahl5art")) == 2) rb5kompWG.Checked = true;
                    if (_dr.GetInt32(_dr.GetOrdinal("auswahl5art")) == 3) rb5NurSummen.Checked = true;

                    // The ones digit picks the sort column (0 Nr, 1 Menge, 2 Brutto) and adding 10
                    // switches the button text to "Absteigend"; e.g. 12 checks rbKompArtSortBrutto
                    // and sets "Absteigend". Codes outside these six leave both unchanged.
                    switch (_dr.GetInt32(_dr.GetOrdinal("auswahl5kompartsort")))
                    {
                        case 0: rbKompArtSortNr.Checked = true; btnKompArtSort.Text = "Aufsteigend"; break;
                        case 10: rbKompArtSortNr.Checked = true; btnKompArtSort.Text = "Absteigend"; break;
                        case 1: rbKompArtSortMenge.Checked = true; btnKompArtSort.Text = "Aufsteigend"; break;
                        case 11: rbKompArtSortMenge.Checked = true; btnKompArtSort.Text = "Absteigend"; break;
                        case 2: rbKompArtSortBrutto.Checked = true; btnKompArtSort.Text = "Aufsteigend"; break;
                        case 12: rbKompArtSortBrutto.Checked = true; btnKompArtSort.Text = "Absteigend"; break;
                    }
                    ucbKompArtWE.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompartwe"));
                    ucbKompArtEK.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompartek"));
                    ucbKompArtProArbStation.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompartkasse"));
                    ucbKompArtMengentabelle.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompartmgtab"));
                    // The double becomes text with the current culture's number format before
                    // FormateXTextBox runs on the control.
                    xtbKompArtSaldosteuer.Text = _dr.GetDouble(_dr.GetOrdinal("auswahl5kompartsaldo")).ToString();
                    xtbKompArtSaldosteuer.FormateXTextBox();

                    ucbKompWG_NurSummen_WE.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompwgwe"));
                    ucbKompWG_NurSummen_EK.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompwgek"));
                    ucbKompWG_NurSummen_ProArbStation.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompwgkasse"));

                    ucb5GrafBeil.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5grafbeil"));
                    ucb5Diagramm.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5diagramm"));

                    // Exactly one of the two output radio buttons is set from this single boolean.
                    if (_dr.GetBoolean(_dr.GetOrdinal("ausgabebildschirm"))) rbAusgabeBildschirm.Checked = true; else rbAusgabeDrucker.Checked = true;

                    ucbChipAndere_ZA_beruecksichtigen.Checked = _dr.GetBoolean(_dr.GetOrdinal("chipgr_andere_za"));
                    ucbBonNrGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("bonnr_grupp"));
                    tbWgHaupt.Text = _dr.GetString(_dr.GetOrdinal("wg_haupt"));
                    ucb5kompWGgrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompwggrupp"));
                    ucbBedGrupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("bedgrupp"));
                    ucbKompArtBeilagen.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompartbeil"));

                    // Same rule as lager and payment items: empty checks all motive items,
                    // otherwise only the listed keys are checked.
                    if (_dr.GetString(_dr.GetOrdinal("motive")) == "")
                    {
                        ulvMotive.Items.SetCheckState(CheckState.Checked);
                    }
                    else
                    {
                        ulvMotive.Items.SetCheckState(CheckState.Unchecked);
                        foreach (string saMotive in _dr.GetString(_dr.GetOrdinal("motive")).Split(new string[] { "\r\n" }, StringSplitOptions.None))
                        {
                            try
                            {
                                // A missing key is skipped through the empty catch.
                                ulvMotive.Items[saMotive].CheckState = CheckState.Checked;
                            }
                            catch
                            {
                            }
                        }
                    }

                    ucb2PLZ_grupp.Checked = _dr.GetBoolean(_dr.GetOrdinal("plzgrupp"));
                    ucb2Stornogrund.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl2stornogrund"));
                    ucbKompArtAlleArtikel.Checked = _dr.GetBoolean(_dr.GetOrdinal("auswahl5kompartalle"));


                    // These handlers are called directly with fresh EventArgs after every control
                    // is filled, so whatever they derive from the grid, list and check states is
                    // based on the loaded filter; calling them earlier would work on partly loaded
                    // values.
                    uDropDownBtnKarten_ClosedUp(uDropDownBtnKarten, new EventArgs());
                    uDropDownBtnIK_ClosedUp(uDropDownBtnIK, new EventArgs());
                    uDropDownBtnLager_ClosedUp(uDropDownBtnLager, new EventArgs());
                    uDropDownBtnMotive_ClosedUp(uDropDownBtnLager, new EventArgs());
                    uDropDownBtnZA_ClosedUp(uDropDownBtnZA, new EventArgs());
                    uDropDownBtnChip_ClosedUp(uDropDownBtnChip, new EventArgs());
                    uDropDownBtn5kompArt_ClosedUp(uDropDownBtn5kompArt, new EventArgs());
                    uDropDownBtn5kompWG_NurSummen_ClosedUp(uDropDownBtn5kompWG_NurSummen, new EventArgs());

                    // The reader is closed on both the success path and the no-row path. If an
                    // exception is thrown, the finally block below closes it.
                    _dr.Close();
                    // Success path; the finally block still runs but sees the reader already
                    // closed.
                    return true;
                }
                // Reached only when the query returned no row, which leads to the false return
                // below.
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                // Database errors are reported with the table enum, and the method then returns
                // false; this catch comes before the general one so Psql errors get their own
                // message.
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.zenlaviofilter, ex, MessageBoxButtons.OK);

            }
            catch (Exception ex)
            {
                // Any other exception, such as a cast error on a NULL column or a bad Substring,
                // is reported here and also ends in false.
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.zenlaviofilter, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // Closes the reader if an exception left it open, so the shared command can run
                // its next query.
                if (_dr != null && !_dr.IsClosed) _dr.Close();
            }
            // Reached for a missing row and after either catch block.
            return false;
        }
        #endregion

        /// <summary>
        /// Menu entry that only delegates to Standardeinstellungen_laden.
        /// </summary>
        private void standardeinstellungenLadenToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Standardeinstellungen_laden();
        }

        private void infoEingabeformatToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The info form is built once and kept; a form shown with ShowDialog is hidden, not
            // disposed, when closed, so the same instance can be shown again.
            if (frmInfoFormat == null)
                frmInfoFormat = new formZENLAVIOinfoFormat();
            // Modal, so the main form waits until the info form is closed.
            frmInfoFormat.ShowDialog();
        }

        /// <summary>
        /// Holds a three-level hierarchy as FilterLaden uses it: top rows keyed by cell 0, child
        /// rows matched on cell 3, and cell 0 as the check state on the lower levels.
        /// </summary>
        private UltraGrid ultraGridKarten;
        /// <summary>
        /// Like ulvIK, ulvLager and ulvZA, its items are addressed by key strings taken from a
        /// CRLF-separated column.
        /// </summary>
        private UltraListView ulvMotive;
        private UltraListView ulvIK;
        private UltraListView ulvLager;
        private UltraListView ulvZA;
        private TextBox tbChipGruppe;
        private TextBox tbChipBenutzerNr;
        private TextBox tbChipPersonalNr;
        private TextBox tbChipSerienNr;
        private TextBox tbChipPreisKat;
        private TextBox tbChipBenutzerKat;
        private TextBox tbChipKostenstelle;
        private UltraCheckEditor ucbChipNurAufwertungen;
        private UltraCheckEditor ucbChipNurAbbuchungen;
        private UltraCheckEditor ucbChipNurGeloeschte;
        private UltraCheckEditor ucbChipNurNichtAbbuchen;
        private UltraCheckEditor ucbChipNurAbbuchen;
        private UltraCheckEditor ucbChipAusgabeArtikel;
        private UltraCheckEditor ucbChipAusgabeChip;
        private UltraCheckEditor ucbChipAndere_ZA_beruecksichtigen;
        private RadioButton rbKompArtSortNr;
        private RadioButton rbKompArtSortMenge;
        private RadioButton rbKompArtSortBrutto;
        private Button btnKompArtSort;
        private UltraCheckEditor ucbKompArtWE;
        private UltraCheckEditor ucbKompArtEK;
        private UltraCheckEditor ucbKompArtProArbStation;
        private UltraCheckEditor ucbKompArtMengentabelle;
        /// <summary>
        /// Filled from a double column; the text is set first and FormateXTextBox is called
        /// afterwards.
        /// </summary>
        private XTextBox.XTextBox xtbKompArtSaldosteuer;
        private UltraCheckEditor ucbKompArtBeilagen;
        private UltraCheckEditor ucbKompArtAlleArtikel;
        private UltraCheckEditor ucbKompWG_NurSummen_WE;
        private UltraCheckEditor ucbKompWG_NurSummen_EK;
        private UltraCheckEditor ucbKompWG_NurSummen_ProArbStation;
        /// <summary>
        /// When true, a stored auswahl2art of 7 selects rb2AlleBons instead of rb2Abverkauf.
        /// </summary>
        private bool bKorrMoeglich;
        private RadioButton rbAusgabeDrucker;
        private RadioButton rbAusgabeBildschirm;
        private UltraDateTimeEditor udtZeitBis;
        private UltraDateTimeEditor udtZeitVon;
        private UltraComboEditor uceWochentag;
        private UltraCheckEditor ucbUhrzeitAnfangEndeDatum;
        private RadioButton rb2Preisaenderungen;
        private RadioButton rb2Minusbons;
        private RadioButton rb2AlleBons;
        private RadioButton rb2RgPos;
        private RadioButton rb2Sammeltisch;
        private RadioButton rb2Chipgruppen;
        private RadioButton rb2Chipdetails;
        private RadioButton rb2Rg;
        private RadioButton rb2BMF;
        private RadioButton rb2Abverkauf;
        private RadioButton rb2Lager;
        private RadioButton rb2Zimmer;
        /// <summary>
        /// Serves here mainly as the holder of the stored path, which is set even when the dialog
        /// is never shown.
        /// </summary>
        private FolderBrowserDialog folderBrowserDialog1;
        private UltraCheckEditor ucb2RgPosSRg;
        private UltraCheckEditor ucb2RgPosLi;
        private UltraCheckEditor ucb2RgPosRg;
        private UltraCheckEditor ucb3Schankbediener;
        private UltraCheckEditor ucb3Kredit;
        private UltraCheckEditor ucb3Debit;
        private UltraCheckEditor ucb3Kassenbon;
        private UltraCheckEditor ucb4NurUmsNeutral;
        private UltraCheckEditor ucb4UmsNeutral;
        private UltraCheckEditor ucb4FA;
        private UltraCheckEditor ucb4SC;
        private UltraCheckEditor ucb4NurPauschal;
        private UltraCheckEditor ucb4AI;
        private UltraCheckEditor ucb4KU;
        private UltraCheckEditor ucb4EV;
        private UltraCheckEditor ucb4BR;
        private UltraCheckEditor ucb4VW;
        private UltraCheckEditor ucb4PE;
        private UltraCheckEditor ucb4BS;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnZA;
        private RadioButton rb5kompWG;
        private RadioButton rb5chron;
        private RadioButton rb5kompArtikel;
        private TextBox tbArtikel;
        private TextBox tbBediener;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnKarten;
        private UltraComboEditor uceLagerVon;
        private TextBox tbBetrieb;
        private TextBox tbWG;
        private TextBox tbTischgruppen;
        private TextBox tbBonRgNr;
        private TextBox tbTisch;
        private TextBox tbCommis;
        private TextBox tbKartei;
        private TextBox tbPreisebene;
        private TextBox tbPreis;
        private TextBox tbKasse;
        private TextBox tbEAN;
        private TextBox tbArtikelKZ;
        /// <summary>
        /// Holds the stored stundenintervall text; it is emptied whenever that column is an empty
        /// string.
        /// </summary>
        private XTextBox.XTextBox xtbStunden;
        private TextBox tbGastnummer;
        private TextBox tbZimmer;
        /// <summary>
        /// Like uceLagerVon, it falls back to the first entry when the stored value leaves it null.
        /// </summary>
        private UltraComboEditor uceLagerAuf;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnIK;
        private UltraCheckEditor ucb5Diagramm;
        private UltraCheckEditor ucbStundenintervall;
        private UltraCheckEditor ucb2Rg_Positionen;
        private TextBox tbTitel;
        private UltraCheckEditor ucbUebung;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnChip;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtn5kompWG_NurSummen;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtn5kompArt;
        private Infragistics.Win.Misc.UltraDropDownButton uDropDownBtnLager;
        private Label lblBMF_Journal;
        private UltraCheckEditor ucb5GrafBeil;
        private UltraCheckEditor ucb2SammeltischGrupp;
        private UltraCheckEditor ucb2ZimmerGrupp;
        private RadioButton rb2CC_Kiew;
        private UltraCheckEditor ucbIKGrupp;
        private UltraCheckEditor ucbArtikelKZgrupp;
        private RadioButton rb2Gaeste;
        private UltraCheckEditor ucb2Rg_Namen;
        private UltraCheckEditor ucbTischgruppeGrupp;
        private RadioButton rb5NurSummen;
        private RadioButton rb2Stornos;
        private UltraCheckEditor ucbDatumGrupp;
        private UltraCheckEditor ucbBonNrGrupp;
        private TextBox tbWgHaupt;
        private UltraCheckEditor ucb5kompWGgrupp;
        private UltraCheckEditor ucbBedGrupp;
        private UltraCheckEditor ucb2PLZ_grupp;
        private UltraCheckEditor ucb2Stornogrund;

    }
}
