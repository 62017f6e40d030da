/*
 * Holds the article grid's column width table and the handlers that set up and drive the
 * Infragistics grid on this form. Ausgabe_Spaltenbreite maps a column key to a fixed width value.
 * The InitializeLayout handler puts German text on the grid's filter and chooser UI and sets time,
 * date and barcode-font formats on columns when they exist. Other handlers replace the built-in
 * column chooser with a custom dialog, trim the filter menus, map Enter, Down and Delete keys to
 * actions, and keep the sort and record-count labels current. The FormClosing handler writes check
 * files, encodes four article flags into iReturnValue, and then resets flags, filters, columns and
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Security.Principal;
using System.Data.Odbc;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

namespace OBROVIK
{
    public partial class formOBROVIK : Form
    {
        #region deklarationen

        /// <summary>
        /// Upper bound for the column loops in ultraGrid1_BeforeColumnChooserDisplayed, which read
        /// columns 0 to iColumnCount-1 of band 0, so it must not exceed that band's column count.
        /// Because it is static, all formOBROVIK instances share one value.
        /// </summary>
        public static int iColumnCount;

        #endregion

        /// <summary>
        /// Returns the width value stored for a grid column key. Numbered families of keys share
        /// one value per range, and two-digit numbers often get a slightly larger value than
        /// one-digit numbers. Any key not listed, including null, falls through to the default
        /// branch and yields 0.
        /// </summary>
        private double Ausgabe_Spaltenbreite(string columnKey)
        {
            // String switch cases match exactly and are case-sensitive, so "nr" or "Nr " returns 0
            // and not 1.3.
            switch (columnKey)
            {
                // Artikelübersicht
                //
                case "Nr":
                    return 1.3;
                case "Bezeichnung":
                    return 4.5;
                case "Einkauf":
                    return 1.5;
                case "Inaktiv":
                    return 1.3;
                // All nine Preis_n columns share 1.7, while the matching Preis_Neu_n keys below
                // get 2.3. For example, "Preis_5" gives 1.7 and "Preis_Neu_5" gives 2.3.
                case "Preis_1":
                case "Preis_2":
                case "Preis_3":
                case "Preis_4":
                case "Preis_5":
                case "Preis_6":
                case "Preis_7":
                case "Preis_8":
                case "Preis_9":
                    return 1.7;
                case "Preis_Neu_1":
                case "Preis_Neu_2":
                case "Preis_Neu_3":
                case "Preis_Neu_4":
                case "Preis_Neu_5":
                case "Preis_Neu_6":
                case "Preis_Neu_7":
                case "Preis_Neu_8":
                case "Preis_Neu_9":
                    return 2.3;
                case "WG":
                    return 1;
                case "WG_2":
                    return 1.5;
                case "Karte_1":
                case "Karte_2":
                case "Karte_3":
                case "Karte_4":
                case "Karte_5":
                case "Karte_6":
                case "Karte_7":
                case "Karte_8":
                case "Karte_9":
                    return 1.6;
                // Karte_10 to Karte_14 return 1.8, against 1.6 for Karte_1 to Karte_9.
                case "Karte_10":
                case "Karte_11":
                case "Karte_12":
                case "Karte_13":
                case "Karte_14":
                    return 1.8;
                case "Drucker":
                    return 1.6;
                case "UmsNeutralBarAbziehen":
                    return 4.2;
                case "UmsNeutralBarNichtAbziehen":
                    return 5;
                case "Beilage":
                    return 1.5;
                case "Vorschalttaste":
                    return 2.7;
                case "Menübestellung":
                    return 2.9;
                case "ArtikelKZ_1":
                case "ArtikelKZ_2":
                case "ArtikelKZ_3":
                case "ArtikelKZ_4":
                    return 2.2;
                case "BezLang":
                    return 7;
                case "SortierKZ_Bon":
                    return 2.7;
                case "KalkEinstPreis":
                    return 2.8;
                case "KalkEinstPreisBetragVonPreis1":
                    return 5.3;
                case "KalkEinstPreisProzentVonPreis1":
                    return 5.5;
                case "Preis0erlauben":
                    return 2.7;
                case "Preis0aufRechnung":
                    return 3.4;
                case "AufBusbon":
                    return 2.1;
                case "Artikeldetailsummen":
                    return 3.6;
                case "Minusartikel":
                    return 2.3;
                case "MengeNachkomma":
                    return 3.3;
                case "BonRotDrucken" :
                    return 2.9;
                case "PreisändNachBon" :
                    return 3.2;
                case "RabattErlauben" :
                    return 2.8;
                case "Waageartikel":
                    return 2.4;
                case "WaageTara":
                    return 2;
                case "SperreTage":
                    return 2.1;
                case "SperreZeitVon":
                    return 2.6;
                case "SperreZeitBis":
                    return 2.5;
                case "SperreBisTagesabschl":
                    return 3.9;
                case "Lagerzuordnung":
                    return 3;
                case "AufBestellvorschlBis":
                    return 3.8;
                case "SortierKZ_Inventur":
                    return 3.4;
                case "BestellvorschlSperren" :
                    return 3.9;
                case "BeiArtikelübersichtVK_anzeigen":
                    return 5.4;
                case "RestmengeVerw":
                    return 3;
                case "Restmenge":
                    return 2;
                case "EtiketteDrucken":
                    return 2.8;
                // All twenty EAN_n keys share 2.5 whatever the number of digits, unlike the Folge,
                // Gleich and Pauschale families below.
                case "EAN_1":
                case "EAN_2":
                case "EAN_3":
                case "EAN_4":
                case "EAN_5":
                case "EAN_6":
                case "EAN_7":
                case "EAN_8":
                case "EAN_9":
                case "EAN_10":
                case "EAN_11":
                case "EAN_12":
                case "EAN_13":
                case "EAN_14":
                case "EAN_15":
                case "EAN_16":
                case "EAN_17":
                case "EAN_18":
                case "EAN_19":
                case "EAN_20":
                    return 2.5;
                // EAN_Strichcode is the column that ultraGrid1_InitializeLayout draws in a barcode
                // font at 30 points.
                case "EAN_Strichcode" :
                    return 3.5;
                case "Folge_Menge_1":
                case "Folge_Menge_2":
                case "Folge_Menge_3":
                case "Folge_Menge_4":
                case "Folge_Menge_5":
                case "Folge_Menge_6":
                case "Folge_Menge_7":
                case "Folge_Menge_8":
                case "Folge_Menge_9":
                    return 2.8;
                // Only number 10 of the Folge_Menge family gets its own value, 3.0 against 2.8 for
                // 1 to 9; the other ten-member families below follow the same pattern.
                case "Folge_Menge_10":
                    return 3;
                case "Folge_Artikel_1":
                case "Folge_Artikel_2":
                case "Folge_Artikel_3":
                case "Folge_Artikel_4":
                case "Folge_Artikel_5":
                case "Folge_Artikel_6":
                case "Folge_Artikel_7":
                case "Folge_Artikel_8":
                case "Folge_Artikel_9":
                    return 2.8;
                case "Folge_Artikel_10":
                    return 3;
                case "Gleich_Menge_1":
                case "Gleich_Menge_2":
                case "Gleich_Menge_3":
                case "Gleich_Menge_4":
                case "Gleich_Menge_5":
                case "Gleich_Menge_6":
                case "Gleich_Menge_7":
                case "Gleich_Menge_8":
                case "Gleich_Menge_9":
                    return 2.9;
                case "Gleich_Menge_10":
                    return 3.1;
                case "Gleich_Artikel_1":
                case "Gleich_Artikel_2":
                case "Gleich_Artikel_3":
                case "Gleich_Artikel_4":
                case "Gleich_Artikel_5":
                case "Gleich_Artikel_6":
                case "Gleich_Artikel_7":
                case "Gleich_Artikel_8":
                case "Gleich_Artikel_9":
                    return 2.9;
                case "Gleich_Artikel_10":
                    return 3.1;
                case "Pauschale_WG_1":
                case "Pauschale_WG_2":
                case "Pauschale_WG_3":
                case "Pauschale_WG_4":
                case "Pauschale_WG_5":
                case "Pauschale_WG_6":
                case "Pauschale_WG_7":
                case "Pauschale_WG_8":
                case "Pauschale_WG_9":
                    return 3.1;
                case "Pauschale_WG_10":
                    return 3.3;
                case "Pauschale_Proz_1":
                case "Pauschale_Proz_2":
                case "Pauschale_Proz_3":
                case "Pauschale_Proz_4":
                case "Pauschale_Proz_5":
                case "Pauschale_Proz_6":
                case "Pauschale_Proz_7":
                case "Pauschale_Proz_8":
                case "Pauschale_Proz_9":
                    return 3.3;
                case "Pauschale_Proz_10":
                    return 3.5;
                // Beilagen_Nr and Extras_Nr share their ranges: 1 to 9 of both give 2.6, and 10 to
                // 40 of both give 2.8 (next branch).
                case "Beilagen_Nr_1":
                case "Beilagen_Nr_2":
                case "Beilagen_Nr_3":
                case "Beilagen_Nr_4":
                case "Beilagen_Nr_5":
                case "Beilagen_Nr_6":
                case "Beilagen_Nr_7":
                case "Beilagen_Nr_8":
                case "Beilagen_Nr_9":
                case "Extras_Nr_1":
                case "Extras_Nr_2":
                case "Extras_Nr_3":
                case "Extras_Nr_4":
                case "Extras_Nr_5":
                case "Extras_Nr_6":
                case "Extras_Nr_7":
                case "Extras_Nr_8":
                case "Extras_Nr_9":
                    return 2.6;
                case "Beilagen_Nr_10":
                case "Beilagen_Nr_11":
                case "Beilagen_Nr_12":
                case "Beilagen_Nr_13":
                case "Beilagen_Nr_14":
                case "Beilagen_Nr_15":
                case "Beilagen_Nr_16":
                case "Beilagen_Nr_17":
                case "Beilagen_Nr_18":
                case "Beilagen_Nr_19":
                case "Beilagen_Nr_20":
                case "Beilagen_Nr_21":
                case "Beilagen_Nr_22":
                case "Beilagen_Nr_23":
                case "Beilagen_Nr_24":
                case "Beilagen_Nr_25":
                case "Beilagen_Nr_26":
                case "Beilagen_Nr_27":
                case "Beilagen_Nr_28":
                case "Beilagen_Nr_29":
                case "Beilagen_Nr_30":
                case "Beilagen_Nr_31":
                case "Beilagen_Nr_32":
                case "Beilagen_Nr_33":
                case "Beilagen_Nr_34":
                case "Beilagen_Nr_35":
                case "Beilagen_Nr_36":
                case "Beilagen_Nr_37":
                case "Beilagen_Nr_38":
                case "Beilagen_Nr_39":
                case "Beilagen_Nr_40":
                case "Extras_Nr_10":
                case "Extras_Nr_11":
                case "Extras_Nr_12":
                case "Extras_Nr_13":
                case "Extras_Nr_14":
                case "Extras_Nr_15":
                case "Extras_Nr_16":
                case "Extras_Nr_17":
                case "Extras_Nr_18":
                case "Extras_Nr_19":
                case "Extras_Nr_20":
                case "Extras_Nr_21":
                case "Extras_Nr_22":
                case "Extras_Nr_23":
                case "Extras_Nr_24":
                case "Extras_Nr_25":
                case "Extras_Nr_26":
                case "Extras_Nr_27":
                case "Extras_Nr_28":
                case "Extras_Nr_29":
                case "Extras_Nr_30":
                case "Extras_Nr_31":
                case "Extras_Nr_32":
                case "Extras_Nr_33":
                case "Extras_Nr_34":
                case "Extras_Nr_35":
                case "Extras_Nr_36":
                case "Extras_Nr_37":
                case "Extras_Nr_38":
                case "Extras_Nr_39":
                case "Extras_Nr_40":
                    return 2.8;
                // Beilagen_Gruppe and Extras_Gruppe follow the same split: 1 to 9 give 3.4, and 10
                // to 40 give 3.6.
                case "Beilagen_Gruppe_1":
                case "Beilagen_Gruppe_2":
                case "Beilagen_Gruppe_3":
                case "Beilagen_Gruppe_4":
                case "Beilagen_Gruppe_5":
                case "Beilagen_Gruppe_6":
                case "Beilagen_Gruppe_7":
                case "Beilagen_Gruppe_8":
                case "Beilagen_Gruppe_9":
                case "Extras_Gruppe_1":
                case "Extras_Gruppe_2":
                case "Extras_Gruppe_3":
                case "Extras_Gruppe_4":
                case "Extras_Gruppe_5":
                case "Extras_Gruppe_6":
                case "Extras_Gruppe_7":
                case "Extras_Gruppe_8":
                case "Extras_Gruppe_9":
                    return 3.4;
                case "Beilagen_Gruppe_10":
                case "Beilagen_Gruppe_11":
                case "Beilagen_Gruppe_12":
                case "Beilagen_Gruppe_13":
                case "Beilagen_Gruppe_14":
                case "Beilagen_Gruppe_15":
                case "Beilagen_Gruppe_16":
                case "Beilagen_Gruppe_17":
                case "Beilagen_Gruppe_18":
                case "Beilagen_Gruppe_19":
                case "Beilagen_Gruppe_20":
                case "Beilagen_Gruppe_21":
                case "Beilagen_Gruppe_22":
                case "Beilagen_Gruppe_23":
                case "Beilagen_Gruppe_24":
                case "Beilagen_Gruppe_25":
                case "Beilagen_Gruppe_26":
                case "Beilagen_Gruppe_27":
                case "Beilagen_Gruppe_28":
                case "Beilagen_Gruppe_29":
                case "Beilagen_Gruppe_30":
                case "Beilagen_Gruppe_31":
                case "Beilagen_Gruppe_32":
                case "Beilagen_Gruppe_33":
                case "Beilagen_Gruppe_34":
                case "Beilagen_Gruppe_35":
                case "Beilagen_Gruppe_36":
                case "Beilagen_Gruppe_37":
                case "Beilagen_Gruppe_38":
                case "Beilagen_Gruppe_39":
                case "Beilagen_Gruppe_40":
                case "Extras_Gruppe_10":
                case "Extras_Gruppe_11":
                case "Extras_Gruppe_12":
                case "Extras_Gruppe_13":
                case "Extras_Gruppe_14":
                case "Extras_Gruppe_15":
                case "Extras_Gruppe_16":
                case "Extras_Gruppe_17":
                case "Extras_Gruppe_18":
                case "Extras_Gruppe_19":
                case "Extras_Gruppe_20":
                case "Extras_Gruppe_21":
                case "Extras_Gruppe_22":
                case "Extras_Gruppe_23":
                case "Extras_Gruppe_24":
                case "Extras_Gruppe_25":
                case "Extras_Gruppe_26":
                case "Extras_Gruppe_27":
                case "Extras_Gruppe_28":
                case "Extras_Gruppe_29":
                case "Extras_Gruppe_30":
                case "Extras_Gruppe_31":
                case "Extras_Gruppe_32":
                case "Extras_Gruppe_33":
                case "Extras_Gruppe_34":
                case "Extras_Gruppe_35":
                case "Extras_Gruppe_36":
                case "Extras_Gruppe_37":
                case "Extras_Gruppe_38":
                case "Extras_Gruppe_39":
                case "Extras_Gruppe_40":
                    return 3.6;
                // VS_Taste 1 to 9 give 2.1 and 10 to 20 give 2.3; VS_Bonier below uses 2.4 and 2.6
                // for the same split.
                case "VS_Taste_1":
                case "VS_Taste_2":
                case "VS_Taste_3":
                case "VS_Taste_4":
                case "VS_Taste_5":
                case "VS_Taste_6":
                case "VS_Taste_7":
                case "VS_Taste_8":
                case "VS_Taste_9":
                    return 2.1;
                case "VS_Taste_10":
                case "VS_Taste_11":
                case "VS_Taste_12":
                case "VS_Taste_13":
                case "VS_Taste_14":
                case "VS_Taste_15":
                case "VS_Taste_16":
                case "VS_Taste_17":
                case "VS_Taste_18":
                case "VS_Taste_19":
                case "VS_Taste_20":
                    return 2.3;
                case "VS_Bonier_1":
                case "VS_Bonier_2":
                case "VS_Bonier_3":
                case "VS_Bonier_4":
                case "VS_Bonier_5":
                case "VS_Bonier_6":
                case "VS_Bonier_7":
                case "VS_Bonier_8":
                case "VS_Bonier_9":
                    return 2.4;
                case "VS_Bonier_10":
                case "VS_Bonier_11":
                case "VS_Bonier_12":
                case "VS_Bonier_13":
                case "VS_Bonier_14":
                case "VS_Bonier_15":
                case "VS_Bonier_16":
                case "VS_Bonier_17":
                case "VS_Bonier_18":
                case "VS_Bonier_19":
                case "VS_Bonier_20":
                    return 2.6;
                case "Kreditartikel" :
                    return 2.3;
                case "BonierungAnSchankKredit" :
                    return 4.5;
                case "BonierungAufSchanktisch" :
                    return 4.5;
                case "Mengeneinheit" :
                    return 2.7;
                case "Inhalt" :
                    return 1.7;
                case "Einheit" :
                    return 1.5;
                case "Schwund" :
                    return 2.1;
                case "EinheitSchwund" :
                    return 3;
                case "EinheitOffen" :
                    return 2.4;
                // -- ab hier nur Artikelübersicht im Comfort WaWi
                case "Lieferant_1" :
                case "Lieferant_2" :
                case "Lieferant_3" :
                case "Lieferant_4" :
                case "Lieferant_5" :
                case "Lieferant_6" :
                case "Lieferant_7" :
                case "Lieferant_8" :
                case "Lieferant_9" :
                    return 2;
                case "EK_Preis_1" :
                case "EK_Preis_2" :
                case "EK_Preis_3" :
                case "EK_Preis_4" :
                case "EK_Preis_5" :
                case "EK_Preis_6" :
                case "EK_Preis_7" :
                case "EK_Preis_8" :
                case "EK_Preis_9" :
                    return 2.2;
                case "IstBestandInGramm" :
                    return 3.5;
                case "Leergewicht" :
                    return 2.4;
                case "Gesamtgewicht" :
                    return 2.9;
                case "AnzEinheiten" :
                    return 2.5;
                // The five Kond_ groups each cover numbers 1 to 5; Kond_DatVon_6 or any higher
                // number falls to the default and returns 0.
                case "Kond_DatVon_1" :
                case "Kond_DatVon_2" :
                case "Kond_DatVon_3" :
                case "Kond_DatVon_4" :
                case "Kond_DatVon_5" :
                    return 2.9;
                case "Kond_DatBis_1" :
                case "Kond_DatBis_2" :
                case "Kond_DatBis_3" :
                case "Kond_DatBis_4" :
                case "Kond_DatBis_5" :
                    return 2.8;
                case "Kond_ZeitVon_1" :
                case "Kond_ZeitVon_2" :
                case "Kond_ZeitVon_3" :
                case "Kond_ZeitVon_4" :
                case "Kond_ZeitVon_5" :
                    return 2.9;
                case "Kond_ZeitBis_1" :
                case "Kond_ZeitBis_2" :
                case "Kond_ZeitBis_3" :
                case "Kond_ZeitBis_4" :
                case "Kond_ZeitBis_5" :
                    return 2.8;
                case "Kond_Tag_1" :
                case "Kond_Tag_2" :
                case "Kond_Tag_3" :
                case "Kond_Tag_4" :
                case "Kond_Tag_5" :
                    return 2.3;
                case "Kond_Preis_1" :
                case "Kond_Preis_2" :
                case "Kond_Preis_3" :
                case "Kond_Preis_4" :
                case "Kond_Preis_5" :
                    return 2.5;
                // A result of 0 is the only signal that the key is not in the table.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Clears the output label and returns the progress bar to 0 before hiding it, so the bar
        /// starts empty the next time it is shown.
        /// </summary>
        private void Ausgabe_Status_Reset()
        {
            lblAusgabe.Text = string.Empty;
            ultraProgressBar1.Value = 0;
            ultraProgressBar1.Visible = false;
        }

        /// <summary>
        /// Runs on every close, including the one started by btnSchliessen_Click. First it writes a
        /// check file for each mode whose flag is set. Then it packs four article flags into
        /// iReturnValue. Last it clears those flags, the filters, the column visibility, the data
        /// sets and the report name. bFormIsClosing is true only while this handler runs.
        /// </summary>
        private void formOBROVIK_FormClosing(object sender, FormClosingEventArgs e)
        {
            bFormIsClosing = true;

            // The five check-file flags are tested independently, so several check files can be
            // written on one close, one per set flag.
            if (bWriteCheckfile)
                help.Write_Checkfile(kahelp.clsKahelp.CheckfileModus.VKAlpha);
            if (bWriteCheckfileSC)
                help.Write_Checkfile(kahelp.clsKahelp.CheckfileModus.SelectCash);
            if (bWriteCheckfileMM)
                help.Write_Checkfile(kahelp.clsKahelp.CheckfileModus.MovaMobil);
            if (bWriteCheckfileRZ)
                help.Write_Checkfile(kahelp.clsKahelp.CheckfileModus.Reinbold);
            if (bWriteCheckfileSG)
                help.Write_Checkfile(kahelp.clsKahelp.CheckfileModus.Seegelken);

            // Each flag adds one decimal digit: 1000 for bArtikeldatei2VK, 100 for
            // bArtikeldatei2EK, 10 for bArtikelOM and 1 for bArtikelEkarte. For example, VK and OM
            // set gives 1010, and all four set gives 1111. Each digit is 0 or 1, so the flags can
            // be read back one by one.
            iReturnValue = 0;
            if (bArtikeldatei2VK == true)
                iReturnValue += 1000;
            if (bArtikeldatei2EK == true)
                iReturnValue += 100;
            if (bArtikelOM == true)
                iReturnValue += 10;
            if (bArtikelEkarte == true)
                iReturnValue++;

            // The flags are cleared only after they are encoded; clearing them earlier would
            // always leave iReturnValue at 0.
            bArtikeldatei2VK = false;
            bArtikeldatei2EK = false;
            bArtikelOM = false;
            bArtikelEkarte = false;

            ucbKarten.Checked = false;
            // Drops every column filter of the row collection, so the grid shows no filter the
            // next time it is displayed.
            ultraGrid1.Rows.ColumnFilters.ClearAllFilters();

            try
            {
                // Resets every element of the first dimension of oArrayVK to its default value. If
                // GetLength or Clear throws, for example when oArrayVK is null, the empty catch
                // skips this step and cleanup goes on.
                Array.Clear(oArrayVK, 0, oArrayVK.GetLength(0));
            }
            catch
            {}

            // Unhides every column of band 0, undoing choices made through the custom column
            // chooser.
            foreach (UltraGridColumn gridColumn in ultraGrid1.DisplayLayout.Bands[0].Columns)
            {
                gridColumn.Hidden = false;
            }

            // _ds and _dsKarten are used without a null check, while tblBlaettern is cleared only
            // when it exists.
            _ds.Clear();
            _dsKarten.Clear();
            if (tblBlaettern != null)
                tblBlaettern.Clear();
            sFilterReportName = string.Empty;

            bFormIsClosing = false;
        }

        /// <summary>
        /// Close raises FormClosing, so the cleanup and return-code logic in
        /// formOBROVIK_FormClosing runs from here too.
        /// </summary>
        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs when the grid builds its layout. It sets the starting sort text, puts German
        /// strings on the grid and filter UI, and formats optional columns. Each group of column
        /// formats has its own try block, so one missing column only affects its own group.
        /// </summary>
        private void ultraGrid1_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Starting text in the same "Sortierung: key direction" form that
            // ultraGrid1_AfterSortChange builds later.
            sSortedBy = "Sortierung: Nr aufsteigend";

            // Spalten-Auswahl
            //
            Infragistics.Shared.ResourceCustomizer resources = Infragistics.Win.UltraWinGrid.Resources.Customizer;
            // The customizer comes from a static Resources property, not from ultraGrid1, so these
            // strings are set at the library level.
            resources.SetCustomizedString("ColumnChooserButtonToolTip", "Spalten-Auswahl");

            // Filter
            //
            resources.SetCustomizedString("FilterClearButtonToolTip_FilterCell", "Filter-Kriterium löschen für \"{0}\"");
            resources.SetCustomizedString("FilterClearButtonToolTip_RowSelector", "Alle Filter-Kriterien löschen");
            resources.SetCustomizedString("GroupByButtonToolTip", "Sortierung umkehren");
            resources.SetCustomizedString("RowFilterDropDown_Operator_Contains", "Enthält");
            resources.SetCustomizedString("RowFilterDropDown_Operator_StartsWith", "Beginnt mit");
            resources.SetCustomizedString("RowFilterDropDownEquals", "Gleich");
            resources.SetCustomizedString("RowFilterDropDownLessThanOrEqualTo", "Kleiner gleich");
            resources.SetCustomizedString("RowFilterDropDownGreaterThanOrEqualTo", "Größer gleich");
            resources.SetCustomizedString("RowFilterDropDownGreaterThan", "Größer als");
            resources.SetCustomizedString("RowFilterDropDownLessThan", "Kleiner als");
            resources.SetCustomizedString("RowFilterDropDownAllItem", "ALLE");
            resources.SetCustomizedString("RowFilterDropDownCustomItem", "Erweiterter Filter");
            resources.SetCustomizedString("RowFilterLogicalOperator_And", "UND");
            resources.SetCustomizedString("RowFilterLogicalOperator_Or", "ODER");
            resources.SetCustomizedString("FilterDialogTitle", "Erweiterter Filter");
            // The {0} placeholder is filled with the choice from the all/any combo, whose items
            // are renamed to JEDE and EINE just below.
            resources.SetCustomizedString("FilterDialogApplyLabelText", "{0} der folgenden Bedingungen muss zutreffen:");
            resources.SetCustomizedString("FilterDialogAllComboItem", "JEDE");
            resources.SetCustomizedString("FilterDialogAnyComboItem", "EINE");
            resources.SetCustomizedString("FilterDialogConditionAddButtonText", "Neu");
            resources.SetCustomizedString("FilterDialogConditionDeleteButtonText", "Löschen");
            resources.SetCustomizedString("FilterDialogOkButtonNoFiltersText", "keine Filter");
            resources.SetCustomizedString("FilterDialogCancelButtonText", "Abbrechen");

            // The same variable is reused for the SupportDialogs customizer, which holds the
            // strings of the filter menu provider pruned in
            // ultraGridFilterUIProvider1_AfterMenuPopulate.
            resources = Infragistics.Win.SupportDialogs.Resources.Customizer;
            resources.SetCustomizedString("FilterUIProvider_Menu_ClearFilter", "Filter löschen");
            resources.SetCustomizedString("FilterUIProvider_Menu_NumberFilters", "Numerische Filter");
            resources.SetCustomizedString("FilterUIProvider_Menu_TextFilters", "Text Filter");
            resources.SetCustomizedString("FilterUIProvider_CancelButton", "Abbrechen");
            resources.SetCustomizedString("UltraGridFilterUIProvider_BetweenOperand", "Von-Bis");
            resources.SetCustomizedString("UltraGridFilterUIProvider_CustomFilter", "Erweiterter Filter");

            // Formatieren der Felder als Uhrzeit oder Datum
            //
            try
            {
                // Looking up a missing key throws, and the catch then skips every later line of
                // this block. If SperreZeitVon is absent, none of the three columns is formatted.
                e.Layout.Bands[0].Columns["SperreZeitVon"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["SperreZeitBis"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["AufBestellvorschlBis"].Format = "dd.MM.yyyy";
            }
            catch
            {}

            try
            {
                // Same all-or-rest behaviour: if Kond_ZeitVon_3 is absent, the Von and Bis columns
                // 3 to 5 keep their default format, while 1 and 2 are already set.
                e.Layout.Bands[0].Columns["Kond_ZeitVon_1"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitBis_1"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitVon_2"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitBis_2"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitVon_3"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitBis_3"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitVon_4"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitBis_4"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitVon_5"].Format = "HH:mm";
                e.Layout.Bands[0].Columns["Kond_ZeitBis_5"].Format = "HH:mm";
            }
            catch
            { }

            // Schriftart des Strichcodes festlegen
            //
            try
            {
                // Shows EAN_Strichcode cells in a barcode font at 30 points; the try skips this
                // when the column does not exist.
                e.Layout.Bands[0].Columns["EAN_Strichcode"].CellAppearance.FontData.Name = "Code-EAN-VH";
                e.Layout.Bands[0].Columns["EAN_Strichcode"].CellAppearance.FontData.SizeInPoints = 30;
            }
            catch
            { }
            
        }

        /// <summary>
        /// Replaces the grid's own column chooser. It makes two passes over the first iColumnCount
        /// columns of band 0: the first counts the columns not excluded from the chooser, the
        /// second fills a [count, 2] array with each column's key and Hidden state. The array and
        /// the grid go to DALNENOR.formColumnChooser, which is shown modally.
        /// </summary>
        private void ultraGrid1_BeforeColumnChooserDisplayed(object sender, BeforeColumnChooserDisplayedEventArgs e)
        {
            // Cancelling stops the built-in chooser; only the custom dialog below appears.
            e.Cancel = true;
            Int32 i = 0;
            Object[,] sArrayColumnChooser;

            for (int j = 0; j < iColumnCount; j++)
            {
                if (ultraGrid1.DisplayLayout.Bands[0].Columns[j].ExcludeFromColumnChooser != ExcludeFromColumnChooser.True)
                {
                    i++;
                }
            }
            // The array is sized from the first pass. The second pass uses the same exclusion
            // test, so it fills every row and never goes past the end.
            sArrayColumnChooser = new Object[i, 2];

            // After the second loop, i again equals the number of listed columns, and the height
            // calculation below uses it.
            i = 0;
            for (int j = 0; j < iColumnCount; j++)
            {
                if (ultraGrid1.DisplayLayout.Bands[0].Columns[j].ExcludeFromColumnChooser != ExcludeFromColumnChooser.True)
                {
                    sArrayColumnChooser[i, 0] = ultraGrid1.DisplayLayout.Bands[0].Columns[j].Key;
                    // Column 1 holds the boxed Hidden bool, so the dialog gets each column's
                    // current visibility.
                    sArrayColumnChooser[i, 1] = ultraGrid1.DisplayLayout.Bands[0].Columns[j].Hidden;
                    i++;
                }
            }

            DALNENOR.formColumnChooser frmColumnChooser = new DALNENOR.formColumnChooser(sArrayColumnChooser, ultraGrid1);
            // The dialog is 90 pixels plus 19 per listed column. For example, 40 columns give 90 +
            // 760 = 850. On a screen 768 high, 768 - 850 is under 100, so the height becomes 668.
            Int32 iFormHeight = 90 + i * 19;
            if (Screen.PrimaryScreen.Bounds.Height - iFormHeight < 100)
            {
                iFormHeight = Screen.PrimaryScreen.Bounds.Height - 100;
            }
            frmColumnChooser.Height = iFormHeight;
            // ShowDialog blocks until the chooser closes, so the grid is not reached again from
            // here while the dialog is open.
            frmColumnChooser.ShowDialog();
        }

        private void ultraGrid1_BeforeCustomRowFilterDialog(object sender, BeforeCustomRowFilterDialogEventArgs e)
        {
            // Gives the custom row filter dialog a fixed RGB background before it opens.
            e.CustomRowFiltersDialog.BackColor = Color.FromArgb(231, 235, 239);
        }

        /// <summary>
        /// After the filter dropdown menu is built, cuts the Number Filters and Text Filters
        /// submenus down to their Between and Custom Filter entries. Every other top-level menu
        /// item is left as it is.
        /// </summary>
        private void ultraGridFilterUIProvider1_AfterMenuPopulate(object sender, Infragistics.Win.SupportDialogs.FilterUIProvider.AfterMenuPopulateEventArgs e)
        {
            // Numerische Filter und Text Filter Menüs
            foreach (Infragistics.Win.SupportDialogs.FilterUIProvider.FilterTool item in e.MenuItems)
            {
                if (item is Infragistics.Win.SupportDialogs.FilterUIProvider.FilterMenuTool)
                {
                    Infragistics.Win.SupportDialogs.FilterUIProvider.FilterMenuTool filterMenu = (Infragistics.Win.SupportDialogs.FilterUIProvider.FilterMenuTool)item;
                    if (filterMenu.Id == "Number Filters" || filterMenu.Id == "Text Filters")
                    {
                        // Alle Einträge außer "Zwischen" und "Erweiterter Filter" aus der Liste löschen
                        for (int i = filterMenu.Tools.Count - 1; i >= 0; i--)
                        {
                            // The loop runs from the last index down to 0, so removing an entry
                            // never shifts an index that has not been visited yet.
                            if (filterMenu.Tools[i].Id != "Between" && filterMenu.Tools[i].Id != "Custom Filter")
                            {
                                filterMenu.Tools.Remove(filterMenu.Tools[i]);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens Bearbeiten for the clicked row's index. Rows with a negative index, which
        /// ultraGrid1_KeyDown treats as the filter row, are skipped.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (e.Row.Index >= 0)
                Bearbeiten(e.Row.Index);
        }

        /// <summary>
        /// Maps key codes to actions: 13 (Enter) edits the active row, 40 (Down) jumps from the
        /// filter row to the first data row, 46 (Delete) deletes. Each branch returns after it
        /// acts. Any exception, such as reading Index when no row is active in the Down or Delete
        /// check, is swallowed, and the key gets normal handling.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter-Taste
                //
                if (e.KeyValue == 13 && ultraGrid1.ActiveRow != null)
                {
                    // Calls the double-click handler with made-up event arguments for the active
                    // row. The handler reads only e.Row, so the placeholder sender has no effect.
                    ultraGrid1_DoubleClickRow(new object(), new DoubleClickRowEventArgs(ultraGrid1.ActiveRow, Infragistics.Win.UltraWinGrid.RowArea.Cell));
                    return;
                }

                // Nach unten von der Filterzeile zum ersten Datensatz
                //
                if (e.KeyValue == 40 && ultraGrid1.ActiveRow.Index == -1 && ultraGrid1.Rows.VisibleRowCount > 1)
                {
                    // VisibleRowCount > 1 makes sure entry 1 of the visible rows exists, and it is
                    // taken as the first data row. Setting Handled stops the grid from also moving
                    // down on its own.
                    ultraGrid1.DisplayLayout.RowScrollRegions[0].VisibleRows[1].Row.Activate();
                    e.Handled = true;
                    return;
                }

                // Entfernen
                //
                if (e.KeyValue == 46 && ultraGrid1.ActiveRow.Index > -1)
                {
                    // Delete on a data row behaves like the delete button, with btnLoeschen passed
                    // as sender.
                    btnLoeschen_Click(btnLoeschen, new EventArgs());
                    return;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Each filter change refreshes the record-count label and empties lblFilter.
        /// </summary>
        private void ultraGrid1_AfterRowFilterChanged(object sender, AfterRowFilterChangedEventArgs e)
        {
            lblDatensaetze_refresh();
            lblFilter.Text = string.Empty;
        }

        /// <summary>
        /// Builds the sort status text from the first sorted column only. For example, Preis_1
        /// sorted descending gives "Sortierung: Preis_1 absteigend". If the indicator is neither
        /// ascending nor descending, the direction stays empty and the text ends with a trailing
        /// space.
        /// </summary>
        private void ultraGrid1_AfterSortChange(object sender, BandEventArgs e)
        {
            string sKey = string.Empty;
            string sAuf = string.Empty;

            UltraGridColumn band = e.Band.SortedColumns[0];
            sKey = band.Key;
            if (band.SortIndicator == SortIndicator.Ascending)
            {
                sAuf = "aufsteigend";
            }
            if (band.SortIndicator == SortIndicator.Descending)
            {
                sAuf = "absteigend";
            }

            sSortedBy = "Sortierung: " + sKey + " " + sAuf;
        }

        /// <summary>
        /// Resizes the columns only when a column was hidden or shown, for example through the
        /// column chooser; moving or resizing a column does not trigger it.
        /// </summary>
        private void ultraGrid1_AfterColPosChanged(object sender, AfterColPosChangedEventArgs e)
        {
            if (e.PosChanged == PosChanged.HiddenStateChanged)
            {
                ultraGrid1.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
            }
        }
    }
}
