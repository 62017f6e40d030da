/*
 * Rebuilds the article list of the form. The checked entries of ulvDetails decide, group by group,
 * whether each column is read from the database or replaced by a constant. The SELECT text is
 * assembled in sSQL, handed to cmd and loaded into the table "obrovik", and raw date and time
 * values are then turned into DateTime cells. The grid is bound to that table, and each column
 * group is shown or hidden to match the same check boxes. The query part and the formatting part
 * share every column name, so both must change together. iColumnCount, written near the end, sizes
 * the array that Filter_auslesen returns.
 */
using System;
using Exception = System.Exception;
using System.Collections.Generic;
using System.Windows.Forms;
using BtLib;
using Pervasive.Data.SqlClient;
using System.Data.Common;
using System.Net.NetworkInformation;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Excel;
using kalog;

namespace OBROVIK
{
    partial class formOBROVIK
    {
        /// <summary>
        /// Rebuilds the article grid from the database: assembles one SELECT whose columns depend
        /// on the checked detail options, fills _ds, converts stored date and time fields into
        /// DateTime columns, then shows or hides column groups to match. When GridDatasourceAufNull
        /// is true the grid is unbound before rebinding, so it rebuilds its bands from the new
        /// table.
        /// </summary>
        private void ultraGrid1_refresh(bool GridDatasourceAufNull)
        {
            // LadenGrafischAnzeigen is called before the try block. An exception thrown by it
            // therefore skips both catch blocks and the finally block that hides pictureBox1.
            LadenGrafischAnzeigen();
            try
            {
                #region Daten laden

                // The four base columns come first and are read in every variant of the query.
                // Later code looks their aliases up by key: Inaktiv in the default filter, Nr and
                // Bezeichnung in the width settings, and Nr again in the filter operator choice.
                // Renaming one here breaks those lookups. RTRIM removes trailing blanks from
                // arbez, so Bezeichnung is shown and filtered without padding.
                sSQL = "SELECT CAST(arnr AS INT) AS Nr, RTRIM(arbez) AS Bezeichnung, CAST (areinkauf AS BIT) AS Einkauf, CAST(arinaktiv AS BIT) AS Inaktiv, ";

                // Price levels 1 to 3 are always read, and only from the rows with arprfilnr = 0.
                // Each subquery returns one scalar for one price level of the article.
                sSQL = sSQL + "(SELECT arprpreis AS Preis_1 FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 1 AND arprfilnr = 0), " +
                              "(SELECT arprpreis AS Preis_2 FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 2 AND arprfilnr = 0), " +
                              "(SELECT arprpreis AS Preis_3 FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = 3 AND arprfilnr = 0), ";
                // Every level from 4 to iMaxPreisebenen always produces a Preis_i column. When the
                // option is unchecked it is a literal 0, so the result table always has the same
                // column names and the grid code further down can address Preis_i without checking
                // that it exists.
                for (int i = 4; i <= iMaxPreisebenen; i++)
                {
                    // The same check box is read on every pass, so levels 4 to iMaxPreisebenen are
                    // either all real subqueries or all placeholders, never a mix. If
                    // iMaxPreisebenen is below 4, this loop adds nothing. The matching loop in the
                    // formatting part is then skipped too, so the two stay consistent.
                    if (ulvDetails.Items["VK Preis 4-9"].CheckState == CheckState.Checked)
                    {
                        // For i = 5 this appends a subquery on kaarprsql with arprpreisebene = 5
                        // and arprfilnr = 0, named Preis_5. It uses the same arprfilnr filter as
                        // levels 1 to 3, so every Preis_i column comes from the same set of price
                        // rows.
                        sSQL = sSQL + "(SELECT arprpreis AS Preis_" + i + " FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = " + i + " AND arprfilnr = 0), ";
                    }
                    else
                    {
                        // This placeholder keeps the column set fixed whatever options are chosen.
                        // The formatting section indexes Columns["Preis_" + i] directly, so
                        // dropping the placeholder would make that lookup fail.
                        sSQL = sSQL + "0 AS Preis_" + i + ", ";
                    }
                }

                // Supplier 1 and its purchase price are always loaded from arxzeilennr = 1.
                // Suppliers 2 to iMaxLieferanten follow only when the option is checked; otherwise
                // they are 0 placeholders.
                sSQL = sSQL + "(SELECT arxlinr AS Lieferant_1 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1), " +
                              "(SELECT arxliekp AS EK_Preis_1 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1), ";
                // Lieferant_1 and EK_Preis_1 are appended just above, so this loop starts at 2.
                // Each pass adds a pair of subqueries on the kaarxsql row whose arxzeilennr equals
                // i, so supplier i and its purchase price always come from the same row. With
                // iMaxLieferanten = 3, the checked case adds four subqueries, for rows 2 and 3.
                for (int i = 2; i <= iMaxLieferanten; i++)
                {
                    if (ulvDetails.Items["Lieferanten, EK-Preise 2-9"].CheckState == CheckState.Checked)
                    {
                        sSQL = sSQL + "(SELECT arxlinr AS Lieferant_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxliekp AS EK_Preis_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        // Both members of the pair become numeric zeros. The formatting part
                        // always looks up Lieferant_i and EK_Preis_i to hide them, so the
                        // placeholders must carry exactly these names.
                        sSQL = sSQL + "0 AS Lieferant_" + i + ", 0 AS EK_Preis_" + i + ", ";
                    }
                }

                // The new sales prices come from the same kaarprsql rows as Preis_i, but from the
                // arprpreisneu field, with one column per price level starting at 1.
                for (int i = 1; i <= iMaxPreisebenen; i++)
                {
                    // Unlike the Preis_i loop, this one starts at 1, so Preis_Neu_1 is optional as
                    // well and is hidden with the others when the item is unchecked. For i = 1 the
                    // checked fragment reads the arprpreisebene = 1 row under the name
                    // Preis_Neu_1.
                    if (ulvDetails.Items["VK Preise Neu"].CheckState == CheckState.Checked)
                    {
                        sSQL = sSQL + "(SELECT arprpreisneu AS Preis_Neu_" + i + " FROM " + help.DB_NameEX_AR + "kaarprsql WHERE arprnr = arnr AND arprpreisebene = " + i + " AND arprfilnr = 0), ";
                    }
                    else
                    {
                        sSQL = sSQL + "0 AS Preis_Neu_" + i + ", ";
                    }
                }

                // WG is always loaded from row 1 of kaarxsql, the same row that supplies
                // Lieferant_1. It has no visibility step in the formatting part. The non-standard
                // sort chosen by sListSortBlaettern[2] orders by it, so it must stay in the query
                // whatever is checked.
                sSQL = sSQL + "(SELECT arxwgnr AS WG FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1), ";
                // WG_2 reads arxwgnr from row 2. When unchecked it becomes 0, so the single WG_2
                // lookup in the formatting part always finds a column to hide.
                if (ulvDetails.Items["WG_2"].CheckState == CheckState.Checked)
                {
                    sSQL = sSQL + "(SELECT arxwgnr AS WG_2 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 2), ";
                }
                else
                {
                    sSQL = sSQL + "0 AS WG_2, ";
                }

                // Karte_1 is always selected. Karte_2 to Karte_14 are the fixed fields arku_b to
                // arku_n, so the bound 14 here and in the formatting loop must stay in step with
                // that list of fields.
                sSQL = sSQL + "RTRIM(arku_a) AS Karte_1, ";
                if (ulvDetails.Items["Karten"].CheckState == CheckState.Checked)
                {
                    // The thirteen fields arku_b to arku_n map one to one, in letter order, onto
                    // Karte_2 to Karte_14. Each is trimmed like Karte_1, so cards compare without
                    // trailing blanks.
                    sSQL = sSQL + "RTRIM(arku_b) AS Karte_2, RTRIM(arku_c) AS Karte_3, RTRIM(arku_d) AS Karte_4, RTRIM(arku_e) AS Karte_5, RTRIM(arku_f) AS Karte_6, RTRIM(arku_g) AS Karte_7, RTRIM(arku_h) AS Karte_8, RTRIM(arku_i) AS Karte_9, RTRIM(arku_j) AS Karte_10, RTRIM(arku_k) AS Karte_11, RTRIM(arku_l) AS Karte_12, RTRIM(arku_m) AS Karte_13, RTRIM(arku_n) AS Karte_14, ";
                }
                else
                {
                    // Empty strings stand in for the cards so the column types stay as text,
                    // matching the RTRIM results.
                    for (int i = 2; i <= 14; i++)
                    {
                        // For i = 2 the fragment is "'' AS Karte_2, ", and the loop ends after
                        // Karte_14. Both branches therefore produce the same thirteen names that
                        // the card formatting loop looks up.
                        sSQL = sSQL + "'' AS Karte_" + i + ", ";
                    }
                }

                // Drucker has no check box and no visibility step. It is always loaded as the raw
                // arbon field and shown in every variant of the list.
                sSQL = sSQL + "arbon AS Drucker, ";
                // The six quantity columns form one group. Both branches must list the same six
                // names, because the formatting part shows or hides all six by key without
                // checking that they exist.
                if (ulvDetails.Items["Menge+Inhalt"].CheckState == CheckState.Checked)
                {
                    // Mengeneinheit, Inhalt, Einheit, Schwund, EinheitSchwund and EinheitOffen are
                    // plain fields of obrovik, so this group needs no subquery on kaarxsql.
                    sSQL = sSQL + "arme AS Mengeneinheit, arinhalt AS Inhalt, areinheit AS Einheit, arschwund AS Schwund, areinheitschwund AS EinheitSchwund, areinheitoffen AS EinheitOffen, ";
                }
                else
                {
                    // In the placeholder set, Mengeneinheit, Einheit, EinheitSchwund and
                    // EinheitOffen become empty strings, while Inhalt and Schwund become 0.
                    sSQL = sSQL + "'' AS Mengeneinheit, 0 AS Inhalt, '' AS Einheit, 0 AS Schwund, '' AS EinheitSchwund, '' AS EinheitOffen, ";
                }

                // Diverses is the largest group, and its column list must match three other
                // places. These are the conversion loops after loading, which run only for this
                // item, and the long show list and long hide list in the formatting part. A name
                // added to the query but not to those lists is never toggled and stays visible and
                // in the chooser in both states.
                if (ulvDetails.Items["Diverses"].CheckState == CheckState.Checked)
                {
                    sSQL = sSQL + "CAST(arneutral AS BIT) AS UmsNeutralBarAbziehen, CAST(arneutral2 AS BIT) AS UmsNeutralBarNichtAbziehen, ";
                    sSQL = sSQL + "CAST(arbeilage AS BIT) AS Beilage, ";
                    sSQL = sSQL + "CAST(arvorschalttaste AS BIT) AS Vorschalttaste, ";
                    sSQL = sSQL + "CAST(armenuebestellung AS BIT) AS Menübestellung, ";
                    // ArtikelKZ_1 to ArtikelKZ_4 read arxdiv from kaarxsql rows 1 to 4, one
                    // subquery per row. For an article with only two such rows, the scalar
                    // subqueries for rows 3 and 4 find no row and yield null.
                    sSQL = sSQL + "(SELECT arxdiv AS ArtikelKZ_1 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 1), " +
                                  "(SELECT arxdiv AS ArtikelKZ_2 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 2), " +
                                  "(SELECT arxdiv AS ArtikelKZ_3 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 3), " +
                                  "(SELECT arxdiv AS ArtikelKZ_4 FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = 4), arbezlang AS BezLang, ";
                    // The three KalkEinstPreis columns and SortierKZ_Bon are read as plain fields
                    // without a cast, so they keep whatever type the source fields have.
                    sSQL = sSQL + "arbonsort AS SortierKZ_Bon, arkalkekp AS KalkEinstPreis, arkalkekpbetrag AS KalkEinstPreisBetragVonPreis1, arkalkekpprozent AS KalkEinstPreisProzentVonPreis1, ";
                    // These nine flags are cast to BIT one by one. Each has a 'false' counterpart
                    // in the unchecked branch under the same name, and each appears in both the
                    // show list and the hide list of the formatting part.
                    sSQL = sSQL + "CAST(arpreis0erl AS BIT) AS Preis0erlauben, CAST(arpreis0rech AS BIT) AS Preis0aufRechnung, CAST(arbusbon AS BIT) AS AufBusbon, CAST(arkeabr AS BIT) AS Artikeldetailsummen, CAST(arminus AS BIT) AS Minusartikel, CAST(armengenach AS BIT) AS MengeNachkomma, CAST(arcolor AS BIT) AS BonRotDrucken, CAST(arpreisnachbon AS BIT) AS PreisändNachBon, CAST(arrabattfaehig AS BIT) AS RabattErlauben, ";
                    // SperreZeitVon and SperreZeitBis are selected as empty DATETIME placeholders.
                    // The rows are filled after loading by parsing the stored raw values in the
                    // ...Alt columns.
                    sSQL = sSQL + "CAST(arwaageartikel AS BIT) AS Waageartikel, arwaagetara AS WaageTara, arsperretag AS SperreTage, CAST(0 AS DATETIME) AS SperreZeitVon, arsperreuhrzv AS SperreZeitVonAlt, CAST(0 AS DATETIME) AS SperreZeitBis, arsperreuhrzb AS SperreZeitBisAlt, ";
                    sSQL = sSQL + "CAST(arsperrebistagesab AS BIT) AS SperreBisTagesabschl, ";
                    // AufBestellvorschlBis works the same way: it is a DATETIME placeholder that
                    // is filled from arbestdatum (AufBestellvorschlBisAlt) after Fill.
                    sSQL = sSQL + "CAST(0 AS DATETIME) AS AufBestellvorschlBis, arbestdatum AS AufBestellvorschlBisAlt, arlagernr AS Lagerzuordnung, RTRIM(arsortkzinv) AS SortierKZ_Inventur, CAST(arsperrbest AS BIT) AS BestellvorschlSperren, CAST(arekvkardispvanzeig AS BIT) AS BeiArtikelübersichtVK_anzeigen, CAST(aretikettedrucken AS BIT) AS EtiketteDrucken, CAST(arinvgrammverw AS BIT) AS IstBestandInGramm, arinvleergew AS Leergewicht, arinvgesamtgew AS Gesamtgewicht, arinvanzeinheiten AS AnzEinheiten, ";
                    // Both values get typed casts here, and the unchecked branch casts its
                    // placeholders to the same types. RestmengeVerw and Restmenge therefore have
                    // one column type in both states, unlike the other flags of this group.
                    sSQL = sSQL + "CAST(arrestmengeverwenden AS BIT) AS RestmengeVerw, CAST(arrestmenge AS INT) AS Restmenge, ";
                }
                else
                {
                    // Without "Diverses", the flag columns are the string 'false' rather than a
                    // BIT. Their column type can therefore differ from the checked case, which
                    // matters for the bool filter setup near the end.
                    sSQL = sSQL + "'false' AS UmsNeutralBarAbziehen, 'false' AS UmsNeutralBarNichtAbziehen, ";
                    sSQL = sSQL + "'false' AS Beilage, ";
                    sSQL = sSQL + "'false' AS Vorschalttaste, ";
                    sSQL = sSQL + "'false' AS Menübestellung, ";
                    // ArtikelKZ_1 to ArtikelKZ_4 and BezLang are empty strings here, so none of
                    // the four kaarxsql subqueries from the checked branch is part of the
                    // statement when Diverses is off.
                    sSQL = sSQL + "'' AS ArtikelKZ_1, '' AS ArtikelKZ_2, '' AS ArtikelKZ_3, '' AS ArtikelKZ_4, '' AS BezLang, ";
                    sSQL = sSQL + "0 AS SortierKZ_Bon, 0 AS KalkEinstPreis, 0 AS KalkEinstPreisBetragVonPreis1, 0 AS KalkEinstPreisProzentVonPreis1, ";
                    sSQL = sSQL + "'false' AS Preis0erlauben, 'false' AS Preis0aufRechnung, 'false' AS AufBusbon, 'false' AS Artikeldetailsummen, 'false' AS Minusartikel, 'false' AS MengeNachkomma, 'false' AS BonRotDrucken, 'false' AS PreisändNachBon, 'false' AS RabattErlauben, ";
                    // SperreZeitVon, SperreZeitBis and their Alt columns are plain zeros in this
                    // branch. The conversion that writes DateTime values into them runs only when
                    // Diverses is checked, so these zeros are left untouched. The Alt columns
                    // still exist for the hide step that runs on every pass.
                    sSQL = sSQL + "'false' AS Waageartikel, 0 AS WaageTara, '' AS SperreTage, 0 AS SperreZeitVon, 0 AS SperreZeitVonAlt, 0 AS SperreZeitBis, 0 AS SperreZeitBisAlt, ";
                    sSQL = sSQL + "'false' AS SperreBisTagesabschl, ";
                    // AufBestellvorschlBis and its Alt column are zeros here for the same reason.
                    // The formatting part hides AufBestellvorschlBisAlt on every pass, so that
                    // name must be present in both branches.
                    sSQL = sSQL + "0 AS AufBestellvorschlBis, 0 AS AufBestellvorschlBisAlt, '' AS Lagerzuordnung, '' AS SortierKZ_Inventur, 'false' AS BestellvorschlSperren, 'false' AS BeiArtikelübersichtVK_anzeigen, 'false' AS EtiketteDrucken, 0 AS IstBestandInGramm, 0 AS Leergewicht, 0 AS Gesamtgewicht, 0 AS AnzEinheiten, ";
                    // These two stay typed casts even in the unchecked case, unlike the other
                    // placeholders in this block.
                    sSQL = sSQL + "CAST(0 AS BIT) AS RestmengeVerw, CAST(0 AS INT) AS Restmenge, ";
                }

                if (ulvDetails.Items["EAN-Codes"].CheckState == CheckState.Checked)
                {
                    // EAN_1 to EAN_20 are read directly from the twenty fields arean_a to arean_t
                    // of obrovik, in letter order and without subqueries. EAN_Strichcode comes
                    // from areanprintcode with trailing blanks removed.
                    sSQL = sSQL + "arean_a AS EAN_1, arean_b AS EAN_2, arean_c AS EAN_3, arean_d AS EAN_4, arean_e AS EAN_5, arean_f AS EAN_6, arean_g AS EAN_7, arean_h AS EAN_8, arean_i AS EAN_9, arean_j AS EAN_10, arean_k AS EAN_11, arean_l AS EAN_12, arean_m AS EAN_13, arean_n AS EAN_14, arean_o AS EAN_15, arean_p AS EAN_16, arean_q AS EAN_17, arean_r AS EAN_18, arean_s AS EAN_19, arean_t AS EAN_20, RTRIM(areanprintcode) AS EAN_Strichcode, ";
                }
                else
                {
                    // The placeholders list EAN_1 to EAN_20 by hand. The formatting loop runs to
                    // help.MaxArtikelEAN_Codes, so that value must not go above 20, or a column
                    // lookup will fail.
                    sSQL = sSQL + "0 AS EAN_1, 0 AS EAN_2, 0 AS EAN_3, 0 AS EAN_4, 0 AS EAN_5, 0 AS EAN_6, 0 AS EAN_7, 0 AS EAN_8, 0 AS EAN_9, 0 AS EAN_10, 0 AS EAN_11, 0 AS EAN_12, 0 AS EAN_13, 0 AS EAN_14, 0 AS EAN_15, 0 AS EAN_16, 0 AS EAN_17, 0 AS EAN_18, 0 AS EAN_19, 0 AS EAN_20, '' AS EAN_Strichcode, ";
                }

                // Folgeartikel slot i pairs arxfolgemenge and arxfolgearnr from the same kaarxsql
                // row i; for i = 2 the columns are Folge_Menge_2 and Folge_Artikel_2. The check
                // box is read on every pass, so all slots up to iMaxFolgeArt switch together.
                for (int i = 1; i <= iMaxFolgeArt; i++)
                {
                    if (ulvDetails.Items["Folgeartikel"].CheckState == CheckState.Checked)
                    {
                        sSQL = sSQL + "(SELECT arxfolgemenge AS Folge_Menge_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxfolgearnr AS Folge_Artikel_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        sSQL = sSQL + "0 AS Folge_Menge_" + i + ", 0 AS Folge_Artikel_" + i + ", ";
                    }
                }

                // Gleich follows the same slot pattern, using arxgleichmenge and arxgleicharnr.
                // The number of slots is iMaxGleichsetzungen, and the formatting loop uses the
                // same bound, so every name built here is also the one looked up there.
                for (int i = 1; i <= iMaxGleichsetzungen; i++)
                {
                    if (ulvDetails.Items["Gleich"].CheckState == CheckState.Checked)
                    {
                        sSQL = sSQL + "(SELECT arxgleichmenge AS Gleich_Menge_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxgleicharnr AS Gleich_Artikel_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        sSQL = sSQL + "0 AS Gleich_Menge_" + i + ", 0 AS Gleich_Artikel_" + i + ", ";
                    }
                }

                // Pauschale_WG_i and Pauschale_Proz_i come from kaarxsql row i, or are both 0 when
                // the item is off. There is one pair per slot up to iMaxPauschalen.
                for (int i = 1; i <= iMaxPauschalen; i++)
                {
                    if (ulvDetails.Items["Pauschalen"].CheckState == CheckState.Checked)
                    {
                        sSQL = sSQL + "(SELECT arxpauwgnr AS Pauschale_WG_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxpauprozent AS Pauschale_Proz_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        sSQL = sSQL + "0 AS Pauschale_WG_" + i + ", 0 AS Pauschale_Proz_" + i + ", ";
                    }
                }

                // The side-dish slots use arxbeilarnr and arxbeilgr from row i. With bSB_Modus
                // true and i = 1, the names are Extras_Nr_1 and Extras_Gruppe_1; otherwise they
                // are Beilagen_Nr_1 and Beilagen_Gruppe_1.
                for (int i = 1; i <= iMaxBeilagen; i++)
                {
                    if (ulvDetails.Items["Beilagen"].CheckState == CheckState.Checked)
                    {
                        // In bSB_Modus the side-dish columns are called Extras_* instead of
                        // Beilagen_*. The formatting loop uses the same ternary, so both places
                        // must pick the same name.
                        sSQL = sSQL + "(SELECT arxbeilarnr AS " + (bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i) + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxbeilgr AS " + (bSB_Modus == true ? "Extras_Gruppe_" + i : "Beilagen_Gruppe_" + i) + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        // The group placeholder is '' and the number placeholder is 0, mirroring
                        // the text and numeric types of the real subqueries.
                        sSQL = sSQL + "0 AS " + (bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i) + ", '' AS " + (bSB_Modus == true ? "Extras_Gruppe_" + i : "Beilagen_Gruppe_" + i) + ", ";
                    }
                }

                // Each of the iMaxVS_Tasten slots adds VS_Taste_i from arxvorarnr and VS_Bonier_i
                // from arxnacharnr, both from row i, or two zeros when the item is off.
                for (int i = 1; i <= iMaxVS_Tasten; i++)
                {
                    if (ulvDetails.Items["Vorschalttasten"].CheckState == CheckState.Checked)
                    {
                        sSQL = sSQL + "(SELECT arxvorarnr AS VS_Taste_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxnacharnr AS VS_Bonier_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        sSQL = sSQL + "0 AS VS_Taste_" + i + ", 0 AS VS_Bonier_" + i + ", ";
                    }
                }

                // The three Schank flags follow the same split as Diverses: BIT casts when
                // checked, and the string 'false' when not.
                if (ulvDetails.Items["Schank"].CheckState == CheckState.Checked)
                {
                    sSQL = sSQL + "CAST(arkredit AS BIT) AS Kreditartikel, CAST(arbonanschankkredit AS BIT) AS BonierungAnSchankKredit, CAST(arscti AS BIT) AS BonierungAufSchanktisch, ";
                }
                else
                {
                    sSQL = sSQL + "'false' AS Kreditartikel, 'false' AS BonierungAnSchankKredit, 'false' AS BonierungAufSchanktisch, ";
                }

                // Each condition slot adds ten columns from kaarxsql row i: four DATETIME
                // placeholders, the four raw values behind them, Kond_Tag_i and Kond_Preis_i. With
                // iMaxKonditionen = 3 that is thirty columns. Both branches name them in the same
                // order.
                for (int i = 1; i <= iMaxKonditionen; i++)
                {
                    if (ulvDetails.Items["Konditionen"].CheckState == CheckState.Checked)
                    {
                        // Each condition slot has a DATETIME placeholder next to its raw "...alt"
                        // value. The raw values are parsed into the placeholders after Fill, and
                        // the alt columns are hidden later.
                        sSQL = sSQL + "CAST(0 AS DATETIME) AS Kond_DatVon_" + i + ", (SELECT arxdatv AS Kond_DatVon_" + i + "alt FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "CAST(0 AS DATETIME) AS Kond_DatBis_" + i + ", (SELECT arxdatb AS Kond_DatBis_" + i + "alt FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "CAST(0 AS DATETIME) AS Kond_ZeitVon_" + i + ", (SELECT arxuhrzv AS Kond_ZeitVon_" + i + "alt FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "CAST(0 AS DATETIME) AS Kond_ZeitBis_" + i + ", (SELECT arxuhrzb AS Kond_ZeitBis_" + i + "alt FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxwotag AS Kond_Tag_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), " +
                                      "(SELECT arxprnr AS Kond_Preis_" + i + " FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxnr = arnr AND arxzeilennr = " + i + "), ";
                    }
                    else
                    {
                        // Even when conditions are off, the alt columns must exist, because the
                        // loop further down hides Kond_*alt columns unconditionally.
                        sSQL = sSQL + "0 AS Kond_DatVon_" + i + ", 0 AS Kond_DatVon_" + i + "alt, 0 AS Kond_DatBis_" + i + ", 0 AS Kond_DatBis_" + i + "alt, 0 AS Kond_ZeitVon_" + i + ", 0 AS Kond_ZeitVon_" + i + "alt, 0 AS Kond_ZeitBis_" + i + ", 0 AS Kond_ZeitBis_" + i + "alt, 0 AS Kond_Tag_" + i + ", 0 AS Kond_Preis_" + i + ", ";
                    }
                }

                // Every column fragment above ends in ", ", so the last two characters are cut off
                // before FROM is appended. Any new fragment added to the list must keep that
                // trailing ", " or this cut will damage the SQL.
                sSQL = sSQL.Remove(sSQL.Length - 2);
                // FROM is appended right after the cut, so the last column expression is followed
                // directly by the table obrovik. That table name carries the help.DB_NameEX_AR
                // prefix, like every subquery table.
                sSQL = sSQL + " FROM " + help.DB_NameEX_AR + "obrovik ";
                // In non-standard mode with target-stock entry, only articles with a stock row for
                // the first warehouse in iListLagerNr and a positive arlasollinkle are listed.
                // This assumes iListLagerNr has at least one entry.
                if (!bStandardModus && bInvEingabeSollbestand) { sSQL = sSQL + "JOIN " + help.DB_NameEX_AR + "kaarlasql ON arnr = arlanr AND arlalagernr = " + iListLagerNr[0] + " AND arlasollinkle > 0 "; }

                // sFil stays empty unless the branch list is visible and at least one item after
                // index 0 is unchecked. It is inserted after the mode conditions and before ORDER
                // BY, so its leading AND joins it to the WHERE clause.
                string sFil = string.Empty;
                // The branch filter restricts articles to those with a kaarxsql row exported to
                // one of the checked branches, or to -1. Item 0 of ulvFilialen is skipped. If
                // every other item is checked, no filter is applied at all.
                if (this.bDropDownFilialenVisible)
                {
                    // boAlle starts true, and only an unchecked item after index 0 clears it. A
                    // list holding just item 0 therefore leaves it true and applies no branch
                    // filter.
                    bool boAlle = true;
                    // The IN list starts with -1, so -1 always matches. For example, with items 1
                    // and 3 checked and item 2 not, the loop appends the keys of items 1 and 3.
                    // The trailing separator is then cut, and sFil ends in "IN (-1, key1, key3))
                    // ".
                    sFil = "AND arnr IN (SELECT DISTINCT arxnr FROM " + help.DB_NameEX_AR + "kaarxsql WHERE arxexporttofil IN (-1, ";

                    // Item keys are written into the statement as they stand, so each key must
                    // form a valid entry of the IN list that is compared with arxexporttofil.
                    for (int i = 0; i < ulvFilialen.Items.Count; i++)
                    {
                        // Index 0 is never part of the IN list and never clears boAlle.
                        if (i == 0) { continue; }
                        else { if (ulvFilialen.Items[i].CheckState == CheckState.Checked) { sFil = sFil + ulvFilialen.Items[i].Key + ", "; } else { boAlle = false; } }
                    }

                    // If no branch except item 0 is checked, sFil still ends in "-1, ". The
                    // Remove(…-2) then strips that separator, for example giving "IN (-1)) ", so
                    // only articles exported to -1 remain.
                    if (boAlle == true) { sFil = string.Empty; }
                    else { sFil = sFil.Remove(sFil.Length - 2) + ")) "; }
                }

                // "WHERE 1 = 1" lets each later condition start with AND, whichever ones are
                // added.
                sSQL = sSQL + "WHERE 1 = 1 ";
                // In standard mode, a call from Wareneingangsbuch always limits the list to
                // areinkauf = 1, whatever the two rights flags checked below hold.
                if (bStandardModus)
                {
                    if (_AufrufAus == formOBROVIK.AufrufAus.Wareneingangsbuch)
                    {
                        sSQL += "AND areinkauf = 1 ";
                    }
                    else
                    {
                        // A user with only the sales right sees areinkauf = 0 articles, and one
                        // with only the purchase right sees areinkauf = 1. With both rights, or
                        // with neither, no type filter is added.
                        if (bPasswBerechtArtikelVK == false || bPasswBerechtArtikelEK == false)
                        {
                            if (bPasswBerechtArtikelVK == true)
                                sSQL = sSQL + "AND areinkauf = 0 ";
                            if (bPasswBerechtArtikelEK == true)
                                sSQL = sSQL + "AND areinkauf = 1 ";
                        }
                    }

                    // Standard mode always orders by arnr. sSortBlaettern is read only in the
                    // other mode.
                    sSQL = sSQL + sFil + "ORDER BY arnr";
                }
                else
                {
                    // Outside standard mode only purchase articles are listed, sorted by the
                    // chosen browse order. If sSortBlaettern matches none of the five entries,
                    // nothing follows "ORDER BY" and the query fails.
                    sSQL = sSQL + "AND areinkauf = 1 " + sFil + "ORDER BY ";
                    // sSortBlaettern is compared by value with each entry of sListSortBlaettern,
                    // so the position of an entry in that list decides which SQL order it selects.
                    // Index 0 sorts by number alone.
                    if (sSortBlaettern == sListSortBlaettern[0]) { sSQL = sSQL + "arnr"; }
                    // Sorting by name adds arnr as a tie-breaker, so articles with the same arbez
                    // appear in number order.
                    if (sSortBlaettern == sListSortBlaettern[1]) { sSQL = sSQL + "arbez, arnr"; }
                    // WG and Karte_1 are output aliases of subqueries and expressions, so this
                    // sort depends on the database accepting aliases in ORDER BY.
                    if (sSortBlaettern == sListSortBlaettern[2]) { sSQL = sSQL + "WG, arbez, arnr"; }
                    // Karte_1 is the trimmed arku_a expression. Articles with the same first card
                    // stay in number order within it.
                    if (sSortBlaettern == sListSortBlaettern[3]) { sSQL = sSQL + "Karte_1, arnr"; }
                    // arsortkzinv is the raw field behind SortierKZ_Inventur, so this order works
                    // even when Diverses is off and the SortierKZ_Inventur column holds only an
                    // empty string.
                    if (sSortBlaettern == sListSortBlaettern[4]) { sSQL = sSQL + "arsortkzinv, arnr"; }
                }

                // The statement is complete at this point, with every value written into the text.
                // The parameter list is cleared, so no parameter left from an earlier use of cmd
                // is sent with it.
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _da.SelectCommand = cmd;
                // Clearing the tables lets Fill create "obrovik" with the current column set,
                // instead of merging into the schema left by the previous option selection.
                _ds.Tables.Clear();
                // The table name "obrovik" is the key used by every later row loop and by the
                // DataSource assignment, so all of them must use the same spelling.
                _da.Fill(_ds, "obrovik");

                #region Bearbeiten
                // The Sperre and Bestellvorschlag conversions read the Alt columns, which carry
                // real values only when Diverses was selected. In the other branch the targets are
                // plain 0 columns.
                if (ulvDetails.Items["Diverses"].CheckState == CheckState.Checked)
                {
                    // Each row's raw lock times are read as text through ToString. A DBNull raw
                    // value gives an empty string and so takes the DBNull branch instead of
                    // reaching the parser.
                    foreach (System.Data.DataRow read in _ds.Tables["obrovik"].Rows)
                    {
                        // An empty value or "0" means no lock time, and the cell is set to DBNull
                        // so that no midnight time is shown.
                        if (!String.IsNullOrEmpty(read["SperreZeitVonAlt"].ToString()) && read["SperreZeitVonAlt"].ToString() != "0")
                            read["SperreZeitVon"] = help.UhrzeitParsen(read["SperreZeitVonAlt"].ToString());
                        else
                            read["SperreZeitVon"] = DBNull.Value;

                        if (!String.IsNullOrEmpty(read["SperreZeitBisAlt"].ToString()) && read["SperreZeitBisAlt"].ToString() != "0")
                            read["SperreZeitBis"] = help.UhrzeitParsen(read["SperreZeitBisAlt"].ToString());
                        else
                            read["SperreZeitBis"] = DBNull.Value;
                    }

                    // This second pass over the same rows fills AufBestellvorschlBis. A row whose
                    // raw value fails to parse stops the pass, and rows converted before it keep
                    // their dates.
                    foreach (System.Data.DataRow read in _ds.Tables["obrovik"].Rows)
                    {
                        // The stored value is treated as ddMMyy, padded to six digits, and 20 is
                        // inserted as the century. For example, 50324 becomes "050324", then
                        // "05032024", then 5 March 2024. A value that does not parse throws, and
                        // the general catch below reports it.
                        if (!String.IsNullOrEmpty(read["AufBestellvorschlBisAlt"].ToString()) && read["AufBestellvorschlBisAlt"].ToString() != "0")
                            read["AufBestellvorschlBis"] = DateTime.ParseExact(read["AufBestellvorschlBisAlt"].ToString().PadLeft(6, '0').Insert(4, "20"), "ddMMyyyy", null);
                        else
                            read["AufBestellvorschlBis"] = DBNull.Value;
                    }
                }
                #endregion

                #region Bearbeiten
                // This conversion runs only when conditions were actually selected. Otherwise the
                // placeholders are plain 0 columns and cannot take a DateTime.
                if (ulvDetails.Items["Konditionen"].CheckState == CheckState.Checked)
                {
                    // Every row is visited for each slot from 1 to iMaxKonditionen, with four
                    // conversions per slot. With 3 slots and 200 rows, that is up to 2400 parse
                    // calls before the grid is bound.
                    foreach (System.Data.DataRow read in _ds.Tables["obrovik"].Rows)
                    {
                        for (int i = 1; i <= iMaxKonditionen; i++)
                        {
                            // Dates go through help.DatumParsen and times through
                            // help.UhrzeitParsen. A raw value that is empty or "0", including a
                            // DBNull read as an empty string, leaves the slot as DBNull, as for
                            // the lock times.
                            if (!String.IsNullOrEmpty(read["Kond_DatVon_" + i + "alt"].ToString()) && read["Kond_DatVon_" + i + "alt"].ToString() != "0")
                                read["Kond_DatVon_" + i] = help.DatumParsen(read["Kond_DatVon_" + i + "alt"].ToString());
                            else
                                read["Kond_DatVon_" + i] = DBNull.Value;

                            if (!String.IsNullOrEmpty(read["Kond_DatBis_" + i + "alt"].ToString()) && read["Kond_DatBis_" + i + "alt"].ToString() != "0")
                                read["Kond_DatBis_" + i] = help.DatumParsen(read["Kond_DatBis_" + i + "alt"].ToString());
                            else
                                read["Kond_DatBis_" + i] = DBNull.Value;

                            if (!String.IsNullOrEmpty(read["Kond_ZeitVon_" + i + "alt"].ToString()) && read["Kond_ZeitVon_" + i + "alt"].ToString() != "0")
                                read["Kond_ZeitVon_" + i] = help.UhrzeitParsen(read["Kond_ZeitVon_" + i + "alt"].ToString());
                            else
                                read["Kond_ZeitVon_" + i] = DBNull.Value;

                            if (!String.IsNullOrEmpty(read["Kond_ZeitBis_" + i + "alt"].ToString()) && read["Kond_ZeitBis_" + i + "alt"].ToString() != "0")
                                read["Kond_ZeitBis_" + i] = help.UhrzeitParsen(read["Kond_ZeitBis_" + i + "alt"].ToString());
                            else
                                read["Kond_ZeitBis_" + i] = DBNull.Value;
                        }
                    }
                }
                #endregion

                // Setting DataSource to null first makes the grid drop its old band layout, so
                // columns added or retyped by this query are picked up.
                if (GridDatasourceAufNull == true)
                {
                    ultraGrid1.DataSource = null;
                }

                // Binding happens only after every conversion, so the grid never receives the
                // table while its DATETIME placeholders still hold the cast zero values.
                ultraGrid1.DataSource = _ds.Tables["obrovik"];
                #endregion Daten laden

                #region UL-Grid formatieren
                // The default filter hides inactive articles, but only the first time. A filter
                // the user has changed or added is kept across refreshes.
                if (ultraGrid1.Rows.ColumnFilters["Inaktiv"].FilterConditions.Count == 0) { ultraGrid1.Rows.ColumnFilters["Inaktiv"].FilterConditions.Add(FilterComparisionOperator.Equals, false); }

                // From here on, each column is fetched by key from band 0 without checking that it
                // exists. Every key used below must therefore be produced by both branches of the
                // query, or the refresh ends in the general catch.
                for (int i = 4; i <= iMaxPreisebenen; i++)
                {
                    if (ulvDetails.Items["VK Preis 4-9"].CheckState == CheckState.Checked)
                    {
                        // The group is unhidden only while it is still excluded from the column
                        // chooser, meaning it was switched off before. When it is already visible,
                        // a column the user hid by hand stays hidden.
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        // Hidden and excluded are always set together. Exclusion keeps an empty
                        // placeholder out of the column chooser, and it is also the marker that
                        // the show branch tests on the next refresh.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // The new prices start at 1, as in the query loop, so Preis_Neu_1 is toggled
                // together with the other levels.
                for (int i = 1; i <= iMaxPreisebenen; i++)
                {
                    if (ulvDetails.Items["VK Preise Neu"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_Neu_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_Neu_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_Neu_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_Neu_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis_Neu_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // WG_2 is a single column, so it serves as its own marker for the show test.
                if (ulvDetails.Items["WG_2"].CheckState == CheckState.Checked)
                {
                    if (ultraGrid1.DisplayLayout.Bands[0].Columns["WG_2"].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["WG_2"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["WG_2"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                    }
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["WG_2"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["WG_2"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                }

                // The bound 14 repeats the card count of the query. Karte_1 lies outside the range
                // and is never hidden here.
                for (int i = 2; i <= 14; i++)
                {
                    if (ulvDetails.Items["Karten"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Karte_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                if (ulvDetails.Items["Menge+Inhalt"].CheckState == CheckState.Checked)
                {
                    // Only Mengeneinheit is tested, and the other five follow it. This works
                    // because both branches always set the chooser state of all six together.
                    if (ultraGrid1.DisplayLayout.Bands[0].Columns["Mengeneinheit"].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Mengeneinheit"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Inhalt"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Einheit"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Schwund"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitSchwund"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitOffen"].Hidden = false;

                        ultraGrid1.DisplayLayout.Bands[0].Columns["Mengeneinheit"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Inhalt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Einheit"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Schwund"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitSchwund"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitOffen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                    }
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Mengeneinheit"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Inhalt"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Einheit"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Schwund"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitSchwund"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitOffen"].Hidden = true;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["Mengeneinheit"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Inhalt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Einheit"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Schwund"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitSchwund"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EinheitOffen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                }

                // Lieferant_i is the marker for the pair. The first supplier and its purchase
                // price are outside the loop and are never hidden here.
                for (int i = 2; i <= iMaxLieferanten; i++)
                {
                    if (ulvDetails.Items["Lieferanten, EK-Preise 2-9"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Lieferant_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Lieferant_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["EK_Preis_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Lieferant_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["EK_Preis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Lieferant_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EK_Preis_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Lieferant_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EK_Preis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // The raw helper columns are always hidden and kept out of the chooser, because
                // they only feed the converted DateTime columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitVonAlt"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitBisAlt"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitVonAlt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitBisAlt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;

                // AufBestellvorschlBisAlt is hidden the same way. Both query branches create it,
                // so this lookup always finds a column.
                ultraGrid1.DisplayLayout.Bands[0].Columns["AufBestellvorschlBisAlt"].Hidden = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["AufBestellvorschlBisAlt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;

                if (ulvDetails.Items["Diverses"].CheckState == CheckState.Checked)
                {
                    // UmsNeutralBarAbziehen is the marker for the whole Diverses group. The
                    // SperreZeit and AufBestellvorschlBis DateTime columns are restored with it,
                    // while their Alt columns stay hidden by the lines above, which run on every
                    // pass.
                    if (ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarAbziehen"].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarAbziehen"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarNichtAbziehen"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Beilage"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Vorschalttaste"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Menübestellung"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_1"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_2"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_3"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_4"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BezLang"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Bon"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreis"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisBetragVonPreis1"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisProzentVonPreis1"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0erlauben"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0aufRechnung"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["AufBusbon"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Artikeldetailsummen"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Minusartikel"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MengeNachkomma"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BonRotDrucken"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["PreisändNachBon"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["RabattErlauben"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Waageartikel"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["WaageTara"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreTage"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitVon"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitBis"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreBisTagesabschl"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["AufBestellvorschlBis"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Lagerzuordnung"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Inventur"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BestellvorschlSperren"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BeiArtikelübersichtVK_anzeigen"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EtiketteDrucken"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["IstBestandInGramm"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Leergewicht"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Gesamtgewicht"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["AnzEinheiten"].Hidden = false;

                        ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarAbziehen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarNichtAbziehen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Beilage"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Vorschalttaste"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Menübestellung"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_1"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_2"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_3"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_4"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BezLang"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Bon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreis"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisBetragVonPreis1"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisProzentVonPreis1"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0erlauben"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0aufRechnung"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["AufBusbon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Artikeldetailsummen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Minusartikel"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["MengeNachkomma"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BonRotDrucken"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["PreisändNachBon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["RabattErlauben"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Waageartikel"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["WaageTara"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreTage"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitVon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitBis"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SperreBisTagesabschl"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["AufBestellvorschlBis"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Lagerzuordnung"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Inventur"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BestellvorschlSperren"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BeiArtikelübersichtVK_anzeigen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EtiketteDrucken"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["IstBestandInGramm"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Leergewicht"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Gesamtgewicht"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["AnzEinheiten"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                    }

                    // RestmengeVerw and Restmenge are set on every refresh, outside the chooser
                    // check, so any manual hiding of them is overridden.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RestmengeVerw"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RestmengeVerw"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Restmenge"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Restmenge"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                }
                else
                {
                    // When Diverses is off, every column of the group is hidden and excluded,
                    // including RestmengeVerw and Restmenge at the end, so the user cannot bring
                    // any of them back through the chooser.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarAbziehen"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarNichtAbziehen"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Beilage"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Vorschalttaste"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Menübestellung"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_1"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_2"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_3"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_4"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BezLang"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Bon"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreis"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisBetragVonPreis1"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisProzentVonPreis1"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0erlauben"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0aufRechnung"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["AufBusbon"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Artikeldetailsummen"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Minusartikel"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["MengeNachkomma"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BonRotDrucken"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["PreisändNachBon"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RabattErlauben"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Waageartikel"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["WaageTara"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreTage"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitVon"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitBis"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreBisTagesabschl"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["AufBestellvorschlBis"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Lagerzuordnung"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Inventur"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BestellvorschlSperren"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BeiArtikelübersichtVK_anzeigen"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EtiketteDrucken"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["IstBestandInGramm"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Leergewicht"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Gesamtgewicht"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["AnzEinheiten"].Hidden = true;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarAbziehen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["UmsNeutralBarNichtAbziehen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Beilage"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Vorschalttaste"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Menübestellung"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_1"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_2"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_3"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ArtikelKZ_4"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BezLang"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Bon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreis"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisBetragVonPreis1"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["KalkEinstPreisProzentVonPreis1"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0erlauben"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Preis0aufRechnung"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["AufBusbon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Artikeldetailsummen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Minusartikel"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["MengeNachkomma"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BonRotDrucken"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["PreisändNachBon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RabattErlauben"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Waageartikel"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["WaageTara"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreTage"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitVon"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreZeitBis"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SperreBisTagesabschl"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["AufBestellvorschlBis"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Lagerzuordnung"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["SortierKZ_Inventur"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BestellvorschlSperren"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BeiArtikelübersichtVK_anzeigen"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EtiketteDrucken"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["IstBestandInGramm"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Leergewicht"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Gesamtgewicht"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["AnzEinheiten"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["RestmengeVerw"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["RestmengeVerw"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Restmenge"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Restmenge"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                }

                if (ulvDetails.Items["EAN-Codes"].CheckState == CheckState.Checked)
                {
                    // EAN_1 stands in for the whole EAN group when checking whether the group was
                    // previously switched off.
                    if (ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_1"].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                    {
                        // The show loop uses help.MaxArtikelEAN_Codes as its bound, as the hide
                        // loop below does. EAN_Strichcode is restored separately after the loop.
                        for (int i = 1; i <= help.MaxArtikelEAN_Codes; i++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }

                        ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_Strichcode"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_Strichcode"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                    }
                }
                else
                {
                    for (int i = 1; i <= help.MaxArtikelEAN_Codes; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }

                    ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_Strichcode"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["EAN_Strichcode"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                }

                // Folge_Menge_i is the marker for each Folgeartikel pair and is tested per slot,
                // so each slot is restored on its own.
                for (int i = 1; i <= iMaxFolgeArt; i++)
                {
                    if (ulvDetails.Items["Folgeartikel"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Menge_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Menge_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Artikel_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Menge_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Artikel_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Menge_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Artikel_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Menge_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Folge_Artikel_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // Gleich_Menge_i decides for the pair Gleich_Menge_i and Gleich_Artikel_i, as in
                // the Folgeartikel loop above.
                for (int i = 1; i <= iMaxGleichsetzungen; i++)
                {
                    if (ulvDetails.Items["Gleich"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Menge_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Menge_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Artikel_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Menge_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Artikel_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Menge_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Artikel_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Menge_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Gleich_Artikel_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // Pauschale_WG_i is the marker for each Pauschalen pair.
                for (int i = 1; i <= iMaxPauschalen; i++)
                {
                    if (ulvDetails.Items["Pauschalen"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_WG_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_WG_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_Proz_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_WG_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_Proz_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_WG_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_Proz_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_WG_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Pauschale_Proz_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // The Nr column with the chosen prefix is the marker. The ternary is repeated on
                // each lookup and gives the same names as in the query, because this method never
                // assigns bSB_Modus.
                for (int i = 1; i <= iMaxBeilagen; i++)
                {
                    if (ulvDetails.Items["Beilagen"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i)].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i)].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Gruppe_" + i : "Beilagen_Gruppe_" + i)].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i)].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Gruppe_" + i : "Beilagen_Gruppe_" + i)].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i)].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Gruppe_" + i : "Beilagen_Gruppe_" + i)].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Nr_" + i : "Beilagen_Nr_" + i)].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns[(bSB_Modus == true ? "Extras_Gruppe_" + i : "Beilagen_Gruppe_" + i)].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // VS_Taste_i is the marker for each pair of Vorschalttasten columns.
                for (int i = 1; i <= iMaxVS_Tasten; i++)
                {
                    if (ulvDetails.Items["Vorschalttasten"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Taste_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Taste_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Bonier_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Taste_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Bonier_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Taste_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Bonier_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Taste_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["VS_Bonier_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // Kreditartikel is the marker for the three Schank columns.
                if (ulvDetails.Items["Schank"].CheckState == CheckState.Checked)
                {
                    if (ultraGrid1.DisplayLayout.Bands[0].Columns["Kreditartikel"].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kreditartikel"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAnSchankKredit"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAufSchanktisch"].Hidden = false;

                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kreditartikel"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAnSchankKredit"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAufSchanktisch"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                    }
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kreditartikel"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAnSchankKredit"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAufSchanktisch"].Hidden = true;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kreditartikel"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAnSchankKredit"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["BonierungAufSchanktisch"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                }

                // The raw alt columns of each condition slot are hidden on every pass, whether
                // conditions are selected or not.
                for (int i = 1; i <= iMaxKonditionen; i++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i + "alt"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatBis_" + i + "alt"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitVon_" + i + "alt"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitBis_" + i + "alt"].Hidden = true;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i + "alt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatBis_" + i + "alt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitVon_" + i + "alt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitBis_" + i + "alt"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;

                    // Kond_DatVon_i is the marker for all six visible columns of slot i. The four
                    // alt columns were already hidden above, whatever this test gives.
                    if (ulvDetails.Items["Konditionen"].CheckState == CheckState.Checked)
                    {
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i].ExcludeFromColumnChooser == ExcludeFromColumnChooser.Yes)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatBis_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitVon_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitBis_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Tag_" + i].Hidden = false;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Preis_" + i].Hidden = false;

                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatBis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitVon_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitBis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Tag_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                            ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Preis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.No;
                        }
                    }
                    else
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatBis_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitVon_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitBis_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Tag_" + i].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Preis_" + i].Hidden = true;

                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatVon_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_DatBis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitVon_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_ZeitBis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Tag_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Kond_Preis_" + i].ExcludeFromColumnChooser = ExcludeFromColumnChooser.Yes;
                    }
                }

                // The widths of Nr and Bezeichnung are set on every refresh, so a width the user
                // has dragged is reset each time the grid is reloaded.
                ultraGrid1.DisplayLayout.Bands[0].Columns["Nr"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["Bezeichnung"].Width = 240;

                // The loop covers all columns, hidden ones included, so placeholder columns also
                // receive filter and alignment settings.
                foreach (UltraGridColumn read in ultraGrid1.DisplayLayout.Bands[0].Columns)
                {
                    // Bool columns get an equals drop-down filter. Nr filters with "greater than
                    // or equal", and every other column filters with "contains".
                    if (read.DataType == typeof(bool))
                    {
                        // A flag column filled with the string 'false' is a text column, so when
                        // its group is off it gets the contains filter instead of this drop-down.
                        read.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Equals;
                        read.FilterOperatorLocation = FilterOperatorLocation.WithOperand;
                        read.FilterOperandStyle = FilterOperandStyle.DropDownList;
                    }
                    else
                    {
                        // Nr uses greater-or-equal, so entering 100 shows article 100 and every
                        // higher number.
                        if (read.Key == "Nr") { read.FilterOperatorDefaultValue = FilterOperatorDefaultValue.GreaterThanOrEqualTo; }
                        else { read.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains; }
                    }

                    // Numeric and date columns are right-aligned. Columns filled by string
                    // placeholders keep the default alignment.
                    if (read.DataType == typeof(decimal) || read.DataType == typeof(Int32) || read.DataType == typeof(Int64) || read.DataType == typeof(DateTime))
                    {
                        // Only Int32 and Int64 are listed among the integer types, so a column of
                        // any other integer type keeps the default alignment.
                        read.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }

                // The column count is stored after formatting, so other code can compare layouts
                // against this table's shape.
                iColumnCount = ultraGrid1.DisplayLayout.Bands[0].Columns.Count;
                #endregion UL-Grid formatieren

                #region lblDatensätze, grafische Anzeige etc.
                // This is reached only when loading and formatting both succeeded. After an error
                // it is not called, and iColumnCount keeps the value from the last successful
                // refresh.
                lblDatensaetze_refresh();
                #endregion lblDatensätze, grafische Anzeige etc.
            }
            catch (PsqlException ex)
            {
                // The splash screen is closed before the message box, so the error is not hidden
                // behind it. After an error the grid keeps whatever it showed before.
                help.SplashScreenClose();
                // Catch clauses are tried in order, so the PsqlException handler must stay above
                // the general one to send database errors to Show_MessageBox_PSQLException.
                help.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                help.SplashScreenClose();
                // Every other failure ends up here with the same splash-screen cleanup, such as a
                // date that does not parse or a missing column key.
                help.log.Show_MessageBox_Exception(clsKalog.enumTabellen.OBROVIK, ex, MessageBoxButtons.OK);
            }
            finally
            {
                // This runs on success and on failure alike, so the loading indicator switched on
                // at the start is always removed.
                pictureBox1.Visible = false;
            }
        }

    }
}
