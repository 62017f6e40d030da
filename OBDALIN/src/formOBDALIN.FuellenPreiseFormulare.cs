/*
 * Loads settings stored per workstation into the form: the price level and timed price rules on
 * the price page, and the print form assignments on the forms page. Felder_fuellen_Preise reads
 * one price record and the schedule lines keyed by the workstation number sWSNR, and writes them
 * straight into controls looked up by name in ctrlPr. Felder_fuellen_Formulare copies the form
 * assignment records into the shared jagged array oJagArrayForm and then calls
 * Felder_fuellen_Bonsteuerung, which shows the set selected by iFormBonStAktiv on the forms tab.
 * Controls are found by name strings built from a prefix plus a line or column suffix, so the
 * designer names and these strings must stay in step.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using kahelp;
using Pervasive.Data.SqlClient;
using BtLib;

using System.Security.Principal;
using XTextBox;
namespace OBDALIN
{
    public partial class formOBDALIN : Form
    {

        /// <summary>
        /// Fills the fixed price level and the timed price rules for the current workstation. The
        /// price level record is read first and decides both the check box and which level radio
        /// button is selected. Afterwards each schedule line from 1 to help.MaxArtikelKonditionen
        /// is read and either copied into its numbered controls or cleared, so a line with no
        /// stored record never keeps values from an earlier fill.
        /// </summary>
        private void Felder_fuellen_Preise()
        {
            {
                // The key field is set to the workstation number before the GetEqual read, which
                // looks up the record with exactly that key.
                var withBlock = help.BtrvRec[clsKahelp.Table.Artikelpreise];
                withBlock["fapwsnr"] = sWSNR;
                // When the read fails, the level is set to 0, so no value from another
                // workstation is shown.
                if (withBlock.Read(Operation.GetEqual) != 0)
                    withBlock["fapprebene"] = 0;
            }
            ((UltraCheckEditor)ctrlPr["uGroupBoxPreiseFix"].Controls["ucbPreiseFix"]).Checked = (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Artikelpreise]["fapprebene"]) > 0);

            // Levels from 1 to help.MaxArtikelPreisebenen select the radio button whose name ends
            // in the level; for example a stored level of 3 selects rbPreiseEbene_3. Level 0, or
            // any value outside the range, falls back to rbPreiseEbene_1, so a radio button is
            // selected even when the check box stays unchecked. The range check also keeps the
            // built name within the configured levels.
            if (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Artikelpreise]["fapprebene"]) >= 1 & Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Artikelpreise]["fapprebene"]) <= help.MaxArtikelPreisebenen)
                ((RadioButton)ctrlPr["uGroupBoxPreiseFix"].Controls["rbPreiseEbene_" + help.BtrvRec[clsKahelp.Table.Artikelpreise]["fapprebene"]]).Checked = true;

            else
                ((RadioButton)ctrlPr["uGroupBoxPreiseFix"].Controls["rbPreiseEbene_1"]).Checked = true;

            {
                // Each schedule line is a separate record keyed by workstation number plus line
                // number; only the line number changes inside the loop.
                var withBlock = help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan];
                withBlock["fapprwsnr"] = sWSNR;
                int NStep = 1;
                int iZaehlerPreise = help.MaxArtikelKonditionen;
                for (int b = 1; NStep > 0 ? b <= iZaehlerPreise : b >= iZaehlerPreise; b += NStep)
                {
                    withBlock["fapprzeilennr"] = b;

                    // A return code of 0 means the record was found. Any other code takes the else
                    // branch, which empties every control of that line.
                    if (withBlock.Read(Operation.GetEqual) == 0)
                    {

                        // A stored end date of 0 means no date range, and both date editors are
                        // emptied even if a begin date is stored. Otherwise begin and end are both
                        // parsed by help.DatumParsen from their stored text.
                        if (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprdatb"]) == 0)
                        {
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + b]).Value = null;
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + b]).Value = null;
                        }

                        else
                        {
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + b]).DateTime = help.DatumParsen(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprdatv"].ToString());
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + b]).DateTime = help.DatumParsen(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprdatb"].ToString());
                        }

                        // Times follow the same rule: the end time fappruhrzb decides whether the
                        // begin and end time editors are filled through help.UhrzeitParsen or both
                        // set to empty.
                        if (Convert.ToInt32(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fappruhrzb"]) == 0)
                        {
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + b]).Value = null;
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + b]).Value = null;
                        }

                        else
                        {
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + b]).DateTime = help.UhrzeitParsen(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fappruhrzv"].ToString());
                            ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + b]).DateTime = help.UhrzeitParsen(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fappruhrzb"].ToString());
                        }

                        ((UltraComboEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + b]).Value = help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprwotag"];

                        // If Value reads back null after the stored weekday was assigned, the
                        // first entry is selected. This is the same entry used for lines without a
                        // record, so the combo is never left without a choice.
                        if (((UltraComboEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + b]).Value == null)
                            ((UltraComboEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + b]).SelectedIndex = 0;

                        // The price level and article code of the line are copied as text, and the
                        // level box is formatted after its text is set.
                        ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + b].Text = help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprprebene"].ToString();
                        ((XTextBox.XTextBox)ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + b]).FormateXTextBox();
                        ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + b].Text = help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprarxdiv"].ToString();

                        if (b == 1)
                        {
                            // Prioritaeten einlesen
                            try
                            {
                                ((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).Rows[Convert.ToInt32(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprprioritaetwsnr"]) - 1].Cells[1].SetValue(sListPreisePrior[0], false);
                                ((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).Rows[Convert.ToInt32(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprprioritaetbd"]) - 1].Cells[1].SetValue(sListPreisePrior[1], false);
                                ((UltraGrid)ctrlPr["uGroupBoxPreisePrioritaeten"].Controls["ultraGridPreisePrior"]).Rows[Convert.ToInt32(help.BtrvRec[clsKahelp.Table.ArtikelPreiseplan]["fapprprioritaetar"]) - 1].Cells[1].SetValue(sListPreisePrior[2], false);
                            }

                            catch
                            {
                            }
                        }
                    }

                    else
                    {
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBeginn_" + b]).Value = null;
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseEnde_" + b]).Value = null;
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseVon_" + b]).Value = null;
                        ((UltraDateTimeEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["udtPreiseBis_" + b]).Value = null;
                        ((UltraComboEditor)ctrlPr["uGroupBoxPreiseAusn"].Controls["ucePreiseTag_" + b]).SelectedIndex = 0;
                        // Clearing the texts here removes a line's earlier values when the form is
                        // filled again.
                        ctrlPr["uGroupBoxPreiseAusn"].Controls["xtbPreiseEbene_" + b].Text = string.Empty;
                        // Sonderpreiszeiten zuruecksetzen
                        ctrlPr["uGroupBoxPreiseAusn"].Controls["tbPreiseArtikelKZ_" + b].Text = string.Empty;
                    }
                }
            }
        }


        /// <summary>
        /// Copies every stored form assignment of the workstation into oJagArrayForm, then hands
        /// the display over to Felder_fuellen_Bonsteuerung. The array holds one two-dimensional
        /// block per set. In each block the first index selects the kind of setting (0 to 50 here)
        /// and the second the line, so every block must have at least 51 entries in its first
        /// dimension.
        /// </summary>
        private void Felder_fuellen_Formulare()
        {
            {
                // Records are keyed by workstation number, set number fapbsnr and line number
                // fapbszeilennr. The workstation part is set once here; the other two are set in
                // the nested loops.
                var withBlock = help.BtrvRec[clsKahelp.Table.Formularbeschriftung];
                withBlock["fapbswsnr"] = sWSNR;
                int NStep = 1;
                // NStep is always 1, so a runs from 0 to the last block, and the stored set number
                // is a + 1. For example, three blocks read fapbsnr 1, 2 and 3.
                int iZaehlerAF1 = oJagArrayForm.GetLength(0) - 1;
                for (int a = 0; NStep > 0 ? a <= iZaehlerAF1 : a >= iZaehlerAF1; a += NStep)
                {
                    withBlock["fapbsnr"] = a + 1;
                    int NStep1 = 1;
                    // The line count is taken from each block's own second dimension, so each
                    // block is read up to its own width. Stored line numbers are 1-based, so
                    // column b maps to fapbszeilennr b + 1.
                    int iZaehlerAF2 = oJagArrayForm[a].GetLength(1) - 1;
                    for (int b = 0; NStep1 > 0 ? b <= iZaehlerAF2 : b >= iZaehlerAF2; b += NStep1)
                    {
                        withBlock["fapbszeilennr"] = b + 1;

                        // When a record is missing, no slot of that column is changed, so the
                        // slots keep whatever they held before this call.
                        if (withBlock.Read(Operation.GetEqual) == 0)
                        {
                            if (b == 0)
                            {
                                // Bonstererung-Einstellungen
                                oJagArrayForm[a][8, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbszw"].ToString();
                                oJagArrayForm[a][9, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbszwdrucker"].ToString();
                                oJagArrayForm[a][12, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsli"].ToString();
                                oJagArrayForm[a][13, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbslidrucker"].ToString();
                                oJagArrayForm[a][14, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsls"].ToString();
                                oJagArrayForm[a][15, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbslsdrucker"].ToString();
                                oJagArrayForm[a][16, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsfa"].ToString();
                                oJagArrayForm[a][17, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsfadrucker"].ToString();
                                oJagArrayForm[a][34, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbset"].ToString();
                                oJagArrayForm[a][35, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsetdrucker"].ToString();
                                oJagArrayForm[a][36, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbdabrextension"].ToString();

                                // An empty stored extension is shown as "DRABELIO", so the field is
                                // never blank after loading.
                                if (oJagArrayForm[a][36, b].ToString() == string.Empty)
                                    oJagArrayForm[a][36, b] = "DRABELIO";

                                oJagArrayForm[a][37, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbdabrdrucker"].ToString();
                                oJagArrayForm[a][38, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsdruckkzki"].ToString();
                                oJagArrayForm[a][39, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsdruckkzstorno"].ToString();
                                oJagArrayForm[a][45, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsdruckkzstorno2"].ToString();
                                oJagArrayForm[a][40, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsdruckkzbusbonmb"].ToString();
                                oJagArrayForm[a][41, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsdruckkzletztbon"].ToString();
                                // Slot 43 is stored as an int rather than text, and a stored 0 is
                                // replaced by 1, so after loading it is never 0. The (int) cast in
                                // the check unboxes the value just stored, which works because
                                // Convert.ToInt32 put an int there.
                                oJagArrayForm[a][43, b] = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsterminaljournal"]);

                                if ((int)oJagArrayForm[a][43, b] == 0)
                                    oJagArrayForm[a][43, b] = 1;

                                oJagArrayForm[a][50, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbskombibon"].ToString();
                            }

                            // Columns 0 and 1 each carry one variant of slots 10, 11 and 30 to 33;
                            // higher columns leave these slots untouched.
                            if (b <= 1)
                            {
                                oJagArrayForm[a][10, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbssa"].ToString();
                                oJagArrayForm[a][11, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbssadrucker"].ToString();
                                // Bestellungen
                                oJagArrayForm[a][30, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbe"].ToString();
                                oJagArrayForm[a][31, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbedrucker"].ToString();
                                // Wareneingaenge
                                oJagArrayForm[a][32, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbswe"].ToString();
                                oJagArrayForm[a][33, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbswedrucker"].ToString();
                            }

                            // Columns 0 to 3 each carry one variant of slots 0 to 7, 42 and 44.
                            // Slot 44 is kept as an int, the others as text.
                            if (b <= 3)
                            {
                                // Rechnungen
                                oJagArrayForm[a][0, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsre"].ToString();
                                oJagArrayForm[a][1, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsredrucker"].ToString();
                                // Kundenbons
                                oJagArrayForm[a][2, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsro"].ToString();
                                oJagArrayForm[a][3, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsrodrucker"].ToString();
                                oJagArrayForm[a][42, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbscc"].ToString();
                                // Kassenbonkopien
                                oJagArrayForm[a][44, b] = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsccdruckbreite"]);
                                // Zwischenrechnungen / Ziel-Rechnungen
                                oJagArrayForm[a][4, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbszi"].ToString();
                                oJagArrayForm[a][5, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbszidrucker"].ToString();
                                oJagArrayForm[a][6, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbszs"].ToString();
                                oJagArrayForm[a][7, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbszsdrucker"].ToString();
                            }

                            // Slots 18 to 29 and 46 to 49 are filled for every column, so the
                            // column count of each block decides how many of them are loaded.
                            oJagArrayForm[a][18, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbocopies"].ToString();
                            oJagArrayForm[a][19, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbo"].ToString();
                            oJagArrayForm[a][20, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbodrucker"].ToString();
                            oJagArrayForm[a][21, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbskadisp"].ToString();
                            oJagArrayForm[a][22, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbokomm"].ToString();
                            oJagArrayForm[a][23, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsboart"].ToString();
                            // Flags are stored as numbers and become bool through Convert.ToInt32
                            // and then Convert.ToBoolean: "0" gives false and any other integer
                            // gives true. Text that is not an integer makes Convert.ToInt32 throw,
                            // which ends the whole load.
                            oJagArrayForm[a][24, b] = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsboeinzelmenge"].ToString()));
                            oJagArrayForm[a][25, b] = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbomgsamml"].ToString()));

                            oJagArrayForm[a][26, b] = help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsboprogangarnr"].ToString();
                            oJagArrayForm[a][27, b] = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbomgsammlall"].ToString()));
                            oJagArrayForm[a][28, b] = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsbonumschalten"].ToString()));
                            oJagArrayForm[a][29, b] = Convert.ToBoolean(Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbsab1000normal"].ToString()));

                            // The four layout values are kept as ints, unlike most other slots,
                            // which hold strings.
                            oJagArrayForm[a][46, b] = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbslayoutkommentar"]);
                            oJagArrayForm[a][47, b] = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbslayoutbeilagen"]);
                            oJagArrayForm[a][48, b] = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbslayoutstornos"]);
                            oJagArrayForm[a][49, b] = Convert.ToInt32(help.BtrvRec[clsKahelp.Table.Formularbeschriftung]["fapbslayoutartikel"]);
                        }
                    }
                }


                // Bonsteuerung nach dem einlesen beschriften
                Felder_fuellen_Bonsteuerung();
            }
        }


        /// <summary>
        /// Shows one set of oJagArrayForm on the forms tab. iFormBonStAktiv is 1-based, so the
        /// active block is oJagArrayForm[iFormBonStAktiv - 1]; for example a value of 2 shows block
        /// 1. The method only reads the array and relies on it already being filled, as
        /// Felder_fuellen_Formulare does before calling it.
        /// </summary>
        private void Felder_fuellen_Bonsteuerung()
        {
            int NStep = 1;
            // The column count comes from block 0, so the active block needs at least as many
            // columns as block 0.
            int iZaehlerFFB = oJagArrayForm[0].GetLength(1) - 1;
            for (int a = 0; NStep > 0 ? a <= iZaehlerFFB : a >= iZaehlerFFB; a += NStep)
            {
                // Column 0 fills the single-valued fields, whose controls carry no number suffix.
                if (a == 0)
                {
                    // Bonsteuerungsfelder
                    ultraTabPageControlFormulare.Controls["tbFormZwRg"].Text = oJagArrayForm[iFormBonStAktiv - 1][8, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerZwRg"].Text = oJagArrayForm[iFormBonStAktiv - 1][9, a].ToString();

                    ultraTabPageControlFormulare.Controls["tbFormLs"].Text = oJagArrayForm[iFormBonStAktiv - 1][12, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerLs"].Text = oJagArrayForm[iFormBonStAktiv - 1][13, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormLsGraf"].Text = oJagArrayForm[iFormBonStAktiv - 1][14, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerLsGraf"].Text = oJagArrayForm[iFormBonStAktiv - 1][15, a].ToString();

                    ultraTabPageControlFormulare.Controls["tbFormFass"].Text = oJagArrayForm[iFormBonStAktiv - 1][16, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerFass"].Text = oJagArrayForm[iFormBonStAktiv - 1][17, a].ToString();

                    // Label and printer for slots 34 and 35, and the printer in slot 37, come from
                    // block 0 whatever set is active, so every set shows the same values here. The
                    // same holds for the order and goods-receipt fields below.
                    ultraTabPageControlFormulare.Controls["tbFormEtik"].Text = oJagArrayForm[0][34, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerEtik"].Text = oJagArrayForm[0][35, a].ToString();

                    ultraTabPageControlFormulare.Controls["tbFormDruckerBedAbr"].Text = oJagArrayForm[0][37, a].ToString();

                    // This editor gets the slot as a string, while the other option editors below
                    // get the stored object directly.
                    uceFormBonSondertische.Value = oJagArrayForm[iFormBonStAktiv - 1][38, a].ToString();
                    uceFormBonStornoArtikelOhneBon.Value = oJagArrayForm[iFormBonStAktiv - 1][39, a];
                    uceFormBonStornoGenerell.Value = oJagArrayForm[iFormBonStAktiv - 1][45, a];
                    uceFormMenuBusBon.Value = oJagArrayForm[iFormBonStAktiv - 1][40, a];
                    uceFormLetzterBon.Value = oJagArrayForm[iFormBonStAktiv - 1][41, a];
                    uceFormTerminaljournal.Value = oJagArrayForm[iFormBonStAktiv - 1][43, a];

                    // If the editor's Value reads back null after the assignment, 1 is set, the
                    // same default Felder_fuellen_Formulare uses for a stored 0.
                    if (uceFormTerminaljournal.Value == null)
                        uceFormTerminaljournal.Value = 1;

                    ultraTabPageControlFormulare.Controls["tbFormKombiBon"].Text = oJagArrayForm[iFormBonStAktiv - 1][50, a].ToString();
                }


                // Controls are numbered from 1, so column a fills the controls ending in a + 1;
                // for example column 1 fills tbFormSRg_2 and tbFormBest_2.
                if (a <= 1)
                {
                    ultraTabPageControlFormulare.Controls["tbFormSRg_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][10, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerSRg_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][11, a].ToString();
                    // Bestellungen
                    ultraTabPageControlFormulare.Controls["tbFormBest_" + (a + 1)].Text = oJagArrayForm[0][30, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerBest_" + (a + 1)].Text = oJagArrayForm[0][31, a].ToString();
                    // Wareneingaenge
                    ultraTabPageControlFormulare.Controls["tbFormWE_" + (a + 1)].Text = oJagArrayForm[0][32, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerWE_" + (a + 1)].Text = oJagArrayForm[0][33, a].ToString();
                }

                if (a <= 3)
                {
                    // Rechnungen
                    ultraTabPageControlFormulare.Controls["tbFormRg_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][0, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerRg_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][1, a].ToString();
                    // Kundenbons
                    ultraTabPageControlFormulare.Controls["tbFormKBon_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][2, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerKBon_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][3, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormKK_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][42, a].ToString();
                    ultraTabPageControlFormulare.Controls["xtbFormKK_Druckbreite_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][44, a].ToString();
                    // Zwischenrechnungen / Ziel-Rechnungen
                    ultraTabPageControlFormulare.Controls["tbFormZiRg_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][4, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerZiRg_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][5, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormZiRgGraf_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][6, a].ToString();
                    ultraTabPageControlFormulare.Controls["tbFormDruckerZiRgGraf_" + (a + 1)].Text = oJagArrayForm[iFormBonStAktiv - 1][7, a].ToString();
                }

                // The per-column bon controls take their suffix from chListFormBons[a] instead of
                // a + 1, so that list needs an entry for every column of block 0.
                ultraTabPageControlFormulare.Controls["xtbFormAnzBon_" + chListFormBons[a]].Text = oJagArrayForm[iFormBonStAktiv - 1][18, a].ToString();
                ultraTabPageControlFormulare.Controls["tbFormBon_" + chListFormBons[a]].Text = oJagArrayForm[iFormBonStAktiv - 1][19, a].ToString();
                ultraTabPageControlFormulare.Controls["tbFormDruckerBon_" + chListFormBons[a]].Text = oJagArrayForm[iFormBonStAktiv - 1][20, a].ToString();
                ultraTabPageControlFormulare.Controls["xtbFormKDispBon_" + chListFormBons[a]].Text = oJagArrayForm[iFormBonStAktiv - 1][21, a].ToString();
                ultraTabPageControlFormulare.Controls["tbFormKommBon_" + chListFormBons[a]].Text = oJagArrayForm[iFormBonStAktiv - 1][22, a].ToString();
                // BonEinst_beschriften is called with the column index after the bon texts for
                // that column are in place.
                BonEinst_beschriften(a);

                // If a bon form is set but its copy count is empty or 0, the count is set to "1".
                // Because && and || short-circuit, int.Parse runs only on a non-empty count; a
                // count that is not an integer makes int.Parse throw.
                if (ultraTabPageControlFormulare.Controls["tbFormBon_" + chListFormBons[a]].Text != string.Empty && (ultraTabPageControlFormulare.Controls["xtbFormAnzBon_" + chListFormBons[a]].Text == string.Empty || int.Parse(ultraTabPageControlFormulare.Controls["xtbFormAnzBon_" + chListFormBons[a]].Text) == 0))
                {
                    ultraTabPageControlFormulare.Controls["xtbFormAnzBon_" + chListFormBons[a]].Text = "1";
                }

                ((XTextBox.XTextBox)ultraTabPageControlFormulare.Controls["xtbFormAnzBon_" + chListFormBons[a]]).FormateXTextBox();
                ((XTextBox.XTextBox)ultraTabPageControlFormulare.Controls["xtbFormKDispBon_" + chListFormBons[a]]).FormateXTextBox();
                // The caption contains the 1-based set number; for iFormBonStAktiv = 2 it reads
                // "Bonst. 2 kopieren auf:".
                btnFormBonStKop.Text = "Bonst. " + iFormBonStAktiv + " kopieren auf:";
            }

        }
    }
}    // End Class
