/*
 * Reads stock levels and settings from Btrieve record buffers and a Pervasive SQL command held by
 * the clsKahelp instance. The stock queries start from the current per-store stock record and then
 * search the movement journal through index 2. They return either a day's start or end stock, or
 * the old, new and change values of a day's booking entry, summed over a list of stores. The other
 * members read the company, workstation, path and permission records into positional lists or
 * arrays, so callers must read entries by index. Caught exceptions are shown through log, and
 * whatever was filled so far is returned. All members share and reposition the same record
 * buffers, so key fields and the active index stay set after a call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

using BtLib;
using kalog;

namespace kahelp
{
    public partial class clsKahelp
    {
#region #### Lagerbestände +Kl.Einh. ####

        // Rolle: Ermittelt den Anfangs- oder den Endbestand zum angegebenen Datum
        // Parameter: ArtikelNr     = Artikelnummer
        //            LagerListe    = Liste der Lagernummern:   List<int>
        //            DatumYYMMDD   = Datum, auf den der Bestand zum Zeitpunkt 00:00 Uhr bzw speziell zum Jahreswechsel
        //            Anfangsbestand = true:  Anfangsbestand zum Datum;  false:  Endbestand zum Datum
        // Kom: Die Bestände in verschiedenen Lagern werden nacheinander ermittelt und aufkumuliert.
        public double LagerbestandInKlEinhBeiDatum(int ArtikelNr, List<int> LagerListe, int DatumYYMMDD, bool Anfangsbestand)
        {
            // Running total of all store slots; an empty store list returns 0.
            double dBestand = 0;

            // Holds one slot per entry of LagerListe, in list order. Slots are found with IndexOf,
            // so for a repeated store number only the first matching slot is ever overwritten from
            // the journal.
            List<double> dBestandList = new List<double>();

            // Momentanes Lagerbestandsfile durchgehen, soferne es in einem der Lager fuer den Artikel einen Eintrag gibt
            _recKaarLa["arlanr"] = (int)ArtikelNr;
            // First pass: each store's slot gets the current stock from the stock record keyed by
            // article and store, or 0 if there is none. This value stays as the result whenever
            // the journal has no usable entry for that store.
            foreach (int iLagerNr in LagerListe)
            {
                _recKaarLa["arlalagernr"] = (int)iLagerNr;
                // double.Parse uses the current culture, so the '.' in the stored text is swapped
                // for sDecSep before parsing.
                if (_recKaarLa.Read(Btrieve.B_GET_EQUAL) == 0)  // soferne dieser Artikel in diesem Lager bis heute gefuehrt wurde
                    dBestandList.Add(double.Parse(_recKaarLa["arlabestinkle"].ToString().Replace(".", sDecSep)));
                else
                    dBestandList.Add(0);
            }

            // KALK soll das Lager finden, wo in der Bewegung die Menge auf 0 war. Der Bestand vor Wareneingang(ohne negativen Bestand), bzw nach Warenausgang(ohne neg. Bestand)
            _recKalk.IndexNumber = 2;
            // Second pass: the journal overrides the fallback wherever it holds a non-flagged
            // entry for the same store and article. The key fields set below (store, article,
            // date, sort) make up the search key, and IndexNumber 2 stays set on the shared buffer
            // after return.
            foreach (int iLagerNr in LagerListe)
            {
                _recKalk["lklagernrnum2"] = (int)iLagerNr;
                _recKalk["lkekarnr2"] = (int)ArtikelNr;
                _recKalk["lkdatum2"] = (int)DatumYYMMDD;
                // Sort 0 puts the search key before every entry of that date, so a backward search
                // lands on an earlier day and gives the start stock. The maximal sort puts it
                // after all of that day's entries, so the day itself is included and the search
                // gives the end stock.
                if (Anfangsbestand)
                    _recKalk["lksort2"] = (int)0;
                else
                    _recKalk["lksort2"] = (Int64)9999999999;
                // Takes the nearest entry at or before the key; its new stock is the stock at the
                // requested point. Example: if the last earlier entry has old 10 and new 12, the
                // result for that store is 12.
                retval = _recKalk.Read(Btrieve.B_GET_LESS_OR_EQUAL);
                while (retval == 0)
                {
                    if (Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 1)  // Datensatz wurde ueber ALT+F10 als "nicht relevant"
                    {                                                            // fuer die Bestandsermittlung markiert => solche koennen bei der
                        retval = _recKalk.Read(Btrieve.B_PREVIOUS_KEY);          // Bestandsueberpruefung ignoriert werden,
                        continue;                                                // da KALK ein fortlaufender Monatsjournal ist
                    }
                    // Reaching another store or article means there is no earlier entry. retval is
                    // set to 1 so that the forward search below runs.
                    if (   (Convert.ToInt32(_recKalk["lklagernrnum2"]) != iLagerNr)
                        || (Convert.ToInt32(_recKalk["lkekarnr2"])     != ArtikelNr))
                    {
                        retval = 1;
                        break;
                    }
                    // The first non-flagged matching entry decides the slot, and the break ends
                    // the loop at once. The loop only repeats to skip flagged entries.
                    dBestandList[LagerListe.IndexOf(iLagerNr)] = double.Parse(_recKalk["lkbestandneuinkle"].ToString().Replace(".", sDecSep));
                    break;
                }
                // Runs when the backward search found nothing usable, either because it left this
                // store and article or because it ran out of records. The key is set again because
                // the backward reads have replaced the buffer's fields with those of other
                // records.
                if (retval != 0)
                {
                    _recKalk["lklagernrnum2"] = (int)iLagerNr;
                    _recKalk["lkekarnr2"] = (int)ArtikelNr;
                    _recKalk["lkdatum2"] = (int)DatumYYMMDD;
                    if (Anfangsbestand)
                        _recKalk["lksort2"] = (int)0;
                    else
                        _recKalk["lksort2"] = (Int64)9999999999;
                    // Forward search for the first entry at or after the key. Its old stock is the
                    // stock before that movement, and so also the stock at the requested point
                    // when no earlier movement exists. Example: a next entry with old 7 and new 5
                    // gives 7.
                    retval = _recKalk.Read(Btrieve.B_GET_GREATER_OR_EQUAL);
                    while (retval == 0)
                    {
                        if (Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 1)  // Datensatz wurde ueber ALT+F10 als "nicht relevant"
                        {                                                            // fuer die Bestandsermittlung markiert => solche koennen bei der
                            retval = _recKalk.Read(Btrieve.B_NEXT_KEY);              // Bestandsueberpruefung ignoriert werden,
                            continue;                                                // da KALK ein fortlaufender Monatsjournal ist
                        }
                        if (   (Convert.ToInt32(_recKalk["lklagernrnum2"]) != iLagerNr)
                            || (Convert.ToInt32(_recKalk["lkekarnr2"])     != ArtikelNr))
                        {
                            // No later entry for this store and article, so the slot keeps the
                            // current stock from the first pass.
                            break;
                        }
                        dBestandList[LagerListe.IndexOf(iLagerNr)] = double.Parse(_recKalk["lkbestandaltinkle"].ToString().Replace(".", sDecSep));
                        break;
                    }
                }
            }

            // Stores are added up. Example: slots 12, 0 and 3 give 15.
            foreach (double dItem in dBestandList)
            {
                dBestand += dItem;
            }

            return dBestand;
        }

        // Rolle: Ermittelt die Bestandsveränderung zu einem angegebenen Datum aufgrund der getätigten Warenbewegungen
        // Parameter: ArtikelNr   = Artikelnummer
        //            LagerNr     = Nummer des Lagers
        //            DatumYYMMDD = Datum, auf den der Bestand zum Zeitpunkt 00:00 Uhr bzw speziell zum Jahreswechsel
        // Rückgabe:  een Eintrag: bestandaltinkle           um 00:00 vor den Warenbewegungen
        //            zweiter Eintrag: bestandneuinkle       nach allen Warenbewegungen des Tages
        //            dritter Eintrag: bestveraendinkle   /  Summe aller Warenbewegungen des Tages
        public List<double> LagerDifferenzInKlEinhBeiDatum(int ArtikelNr, int LagerNr, int DatumYYMMDD)
        {
            // Wraps the single store in a one-element list, so the summing overload does the work
            // and its totals are just that store's values.
            List<int> liLagerNr = new List<int>();
            liLagerNr.Add(LagerNr);
            return LagerDifferenzInKlEinhBeiDatum(ArtikelNr, liLagerNr, DatumYYMMDD);
        }

        // Rolle: Ermittelt die Bestandsveränderung zu einem angegebenen Datum aufgrund der getätigten Warenbewegungen
        //        "Kumuliert" über alle Lager in der Lagerliste
        // Parameter: ArtikelNr   = Artikelnummer
        //            LagerListe  = Nummern der Lager
        //            DatumYYMMDD = Datum, auf den der Bestand zum Zeitpunkt 00:00 Uhr bzw speziell zum Jahreswechsel
        // Rückgabe:  een Eintrag: bestandaltinkle           um 00:00 vor den Warenbewegungen
        //            zweiter Eintrag: bestandneuinkle       nach allen Warenbewegungen des Tages
        //            dritter Eintrag: bestveraendinkle   /  Summe aller Warenbewegungen des Tages
        public List<double> LagerDifferenzInKlEinhBeiDatum(int ArtikelNr, List<int> LagerListe,  int DatumYYMMDD)
        {
            // Always three entries, in the order old stock, new stock, change. A store with no
            // matching booking entry that day adds 0 to each.
            List<double> dErgebnis = new List<double>();

            dErgebnis.Add(0); // bestandaltinkle
            dErgebnis.Add(0); // bestandneuinkle
            dErgebnis.Add(0); // bestveraendinkle

            List<double> dBestandAltInKlEinhList    = new List<double>();
            List<double> dBestandNeuInKlEinhList    = new List<double>();
            List<double> dBestandDiffInKlEinhList   = new List<double>();


            // KALK soll die letzte BE-Zeile im angegebenen Lager liefern
            _recKalk.IndexNumber = 2;
            // Each store gets its own three slots at its list position, starting at 0, before the
            // journal is searched backward from the end of the day.
            foreach (int iLagerNr in LagerListe)
            {
                dBestandAltInKlEinhList.Add(0); // bestandaltinkle
                dBestandNeuInKlEinhList.Add(0); // bestandneuinkle
                dBestandDiffInKlEinhList.Add(0); // bestveraendinkle

                _recKalk["lklagernrnum2"] = (int)iLagerNr;
                _recKalk["lkekarnr2"] = (int)ArtikelNr;
                _recKalk["lkdatum2"] = (int)DatumYYMMDD;
                // The maximal sort starts the search after every entry of the requested day.
                _recKalk["lksort2"] = (Int64)9999999999;
                retval = _recKalk.Read(Btrieve.B_GET_LESS_OR_EQUAL);
                while (retval == 0)
                {
                    if (Convert.ToInt32(_recKalk["lkdatensatznichtverw"]) == 1)  // Datensatz wurde ueber ALT+F10 als "nicht relevant"
                    {                                                            // fuer die Bestandsermittlung markiert => solche koennen bei der
                        retval = _recKalk.Read(Btrieve.B_PREVIOUS_KEY);          // Bestandsueberpruefung ignoriert werden,
                        continue;                                                // da KALK ein fortlaufender Monatsjournal ist
                    }
                    // Reaching another store, another article or an earlier day ends the search,
                    // and the store's slots stay 0.
                    if (   (Convert.ToInt32(_recKalk["lklagernrnum2"]) != iLagerNr)
                        || (Convert.ToInt32(_recKalk["lkekarnr2"])     != ArtikelNr)
                        || (Convert.ToInt32(_recKalk["lkdatum2"]) != DatumYYMMDD))
                    {
                        break;
                    }

                    // Only the newest non-flagged entry of the day with lkart1 equal to 4 is used,
                    // and it supplies all three values at once. Entries of any other type are
                    // stepped over by the read below.
                    if (Convert.ToInt32(_recKalk["lkart1"]) == 4) // Belegart buchungssatz
                    {
                        dBestandAltInKlEinhList[LagerListe.IndexOf(iLagerNr)]  = double.Parse(_recKalk["lkbestandaltinkle"].ToString().Replace(".", sDecSep));
                        dBestandNeuInKlEinhList[LagerListe.IndexOf(iLagerNr)]  = double.Parse(_recKalk["lkbestandneuinkle"].ToString().Replace(".", sDecSep));
                        dBestandDiffInKlEinhList[LagerListe.IndexOf(iLagerNr)] = double.Parse(_recKalk["lkbestveraendinkle"].ToString().Replace(".", sDecSep));
                        break;
                    }
                    retval = _recKalk.Read(Btrieve.B_PREVIOUS_KEY);
                } // while
            }

            // Adds the stores up position by position. Example: two stores with old 5 and 3, new 4
            // and 3, change -1 and 0 give 8, 7 and -1.
            for (int i = 0; i < dBestandDiffInKlEinhList.Count; i++)
            {
                dErgebnis[0] = dErgebnis[0] + dBestandAltInKlEinhList[i];
                dErgebnis[1] = dErgebnis[1] + dBestandNeuInKlEinhList[i];
                dErgebnis[2] = dErgebnis[2] + dBestandDiffInKlEinhList[i];
            }

            return dErgebnis;
        }


#endregion

#region#### Wareneingang ####

        // Wareneingang_Formulare
        public List<string> Wareneingang_Formulare()
        {
            List<string> FormsInfo = new List<string>();
            for (int i = 0; i < 10; i++)
            {
                FormsInfo.Add(string.Empty);
            }

            try
            {
                // Parallel lookup lists: a printer alias found in sListForms is taken from
                // sListDrucker at the same index instead of being resolved again.
                List<string> sListForms = new List<string>();
                List<string> sListDrucker = new List<string>();

                _recKafaPbs["fapbswsnr"] = sMyWSNR;
                _recKafaPbs["fapbsnr"] = (int)1;
                _recKafaPbs["fapbszeilennr"] = (int)1;
                if (_recKafaPbs.Read(Btrieve.B_GET_EQUAL) == 0)
                {
                    FormsInfo[0] = _recKafaPbs["fapbsbe"].ToString();
                    // This resolution is not entered into the lookup lists, so a later identical
                    // alias is resolved again.
                    FormsInfo[1] = this.DruckerAliasDruckername(_recKafaPbs["fapbsbedrucker"].ToString());

                    FormsInfo[4] = _recKafaPbs["fapbswe"].ToString();
                    if (sListForms.Contains(_recKafaPbs["fapbswedrucker"].ToString()))
                    {
                        FormsInfo[5] = sListDrucker[sListForms.IndexOf(_recKafaPbs["fapbswedrucker"].ToString())];
                    }
                    else
                    {
                        sListForms.Add(_recKafaPbs["fapbswedrucker"].ToString());
                        sListDrucker.Add(this.DruckerAliasDruckername(_recKafaPbs["fapbswedrucker"].ToString()));
                        FormsInfo[5] = sListDrucker[sListDrucker.Count - 1];
                    }

                    FormsInfo[8] = _recKafaPbs["fapbset"].ToString();
                    if (sListForms.Contains(_recKafaPbs["fapbsetdrucker"].ToString()))
                    {
                        FormsInfo[9] = sListDrucker[sListForms.IndexOf(_recKafaPbs["fapbsetdrucker"].ToString())];
                    }
                    else
                    {
                        sListForms.Add(_recKafaPbs["fapbsetdrucker"].ToString());
                        sListDrucker.Add(this.DruckerAliasDruckername(_recKafaPbs["fapbsetdrucker"].ToString()));
                        FormsInfo[9] = sListDrucker[sListDrucker.Count - 1];
                    }
                }
                _recKafaPbs["fapbszeilennr"] = (int)2;
                if (_recKafaPbs.Read(Btrieve.B_GET_EQUAL) == 0)
                {
                    FormsInfo[2] = _recKafaPbs["fapbsbe"].ToString();
                    if (sListForms.Contains(_recKafaPbs["fapbsbedrucker"].ToString()))
                    {
                        FormsInfo[3] = sListDrucker[sListForms.IndexOf(_recKafaPbs["fapbsbedrucker"].ToString())];
                    }
                    else
                    {
                        sListForms.Add(_recKafaPbs["fapbsbedrucker"].ToString());
                        sListDrucker.Add(this.DruckerAliasDruckername(_recKafaPbs["fapbsbedrucker"].ToString()));
                        FormsInfo[3] = sListDrucker[sListDrucker.Count - 1];
                    }

                    FormsInfo[6] = _recKafaPbs["fapbswe"].ToString();
                    if (sListForms.Contains(_recKafaPbs["fapbswedrucker"].ToString()))
                    {
                        FormsInfo[7] = sListDrucker[sListForms.IndexOf(_recKafaPbs["fapbswedrucker"].ToString())];
                    }
                    else
                    {
                        sListForms.Add(_recKafaPbs["fapbswedrucker"].ToString());
                        sListDrucker.Add(this.DruckerAliasDruckername(_recKafaPbs["fapbswedrucker"].ToString()));
                        FormsInfo[7] = sListDrucker[sListDrucker.Count - 1];
                    }
                }
            }
            catch (BtLib.Exception berr)
            {
                // On any exception the message is shown and the list is returned with the entries
                // filled up to that point; the rest stay empty.
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.iFirmenstamm, berr, MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            return FormsInfo;
        } // Wareneingang_Formulare()

        // ermittelt Einstellungen/Parameter für den Wareneingang
        public List<object> WareneingangParameter(int PasswortEbene)
        {
            // Eight positional defaults, each replaced as its source is read. Position 7 stays
            // DateTime.MinValue unless DatumParsen runs.
            List<object> Parameter = new List<object>();
            Parameter.Add(false);
            Parameter.Add(false);
            Parameter.Add(false);
            Parameter.Add(false);
            Parameter.Add(string.Empty);
            Parameter.Add(false);
            Parameter.Add(false);
            Parameter.Add(DateTime.MinValue);

            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);
                // Positions 0 to 3 come from the company record keyed "FA". Positions 1 and 2 both
                // test fabetriebsart: a value of 2 gives true and false, a value of 1 gives true
                // and true.
                Parameter[0] = (Convert.ToInt32(_recKafa["fawelagerauswahl"]) == 1);
                Parameter[1] = (Convert.ToInt32(_recKafa["fabetriebsart"]) > 0);
                Parameter[2] = (Convert.ToInt32(_recKafa["fabetriebsart"]) == 1);
                Parameter[3] = (Convert.ToInt32(_recKafa["famoduletiketten"]) == 1);

                _recKafaLw["falwkey"] = "FALW";
                _recKafaLw.Read(Btrieve.B_GET_EQUAL);
                Parameter[4] = _recKafaLw["falwimportls"].ToString();

                // Level 0 is treated as 1, so it gets full rights.
                if (PasswortEbene == 0)
                    PasswortEbene = 1;  // nicht eingeloggt = Berechtigung fuer die unterste Ebene 1

                // Example: level 3 reads permission record 1200 and is true only if that record
                // exists and field faupberechtigung3 equals 1. Levels below 1 or above 9 are false
                // without any read.
                if (PasswortEbene == 1)  // Ebene 1 = alle Rechte
                    Parameter[5] = true;
                else
                    if (PasswortEbene < 1 || PasswortEbene > 9)
                        Parameter[5] = false;
                    else
                    {
                        _recKafaUp["faupsortnr"] = 1200;
                        Parameter[5] = ((_recKafaUp.Read(Btrieve.B_GET_EQUAL) == 0) && (Convert.ToInt32(_recKafaUp["faupberechtigung" + PasswortEbene]) == 1));
                    }

                // Positions 6 and 7 are still read from the company buffer loaded at the start,
                // because the permission read in between uses a separate buffer.
                Parameter[6] = Convert.ToInt32(_recKafa["fawebestandaendern"]) == 1;
                Parameter[7] = this.DatumParsen(_recKafa["fadatum"].ToString());
            }
            catch (BtLib.Exception err)
            {
                // After a caught exception, every position not yet set keeps its default.
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            return Parameter;
        }

#endregion

#region#### XBonus ####

        /// <summary>
        /// Returns three positional entries: famodulmarketing equal to 1, famarketing equal to 1,
        /// and the text of falwmarketing. On an exception, the defaults false, false and empty
        /// remain for whatever was not yet set.
        /// </summary>
        private List<object> Refresh_XBonusParameter()
        {
            List<object> param = new List<object>(new object[] { false, false, string.Empty });

            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);
                param[0] = Convert.ToInt32(_recKafa["famodulmarketing"]) == 1;
                param[1] = Convert.ToInt32(_recKafa["famarketing"]) == 1;

                _recKafaLw["falwkey"] = "FALW";
                _recKafaLw.Read(Btrieve.B_GET_EQUAL);
                param[2] = _recKafaLw["falwmarketing"].ToString();
            }
            catch (BtLib.Exception err)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            return param;
        }

#endregion

#region #### sonstige Parameter ####

        /// <summary>
        /// Element 0 is a list of filter ids and element 1 a list of names at the same index,
        /// ordered by filterid. Both lists are created before the query, so callers always get two
        /// lists, empty if the query fails before reading any row.
        /// </summary>
        private object[] Refresh_ProtokollFilter()
        {
            object[] filter = new object[2];
            filter[0] = new List<int>();
            filter[1] = new List<string>();
            
            try
            {
                sSQL = "SELECT filterid, filtername FROM zenlaviofilter ORDER BY filterid";

                // cmd is shared by the instance, so earlier parameters are cleared before it is
                // reused for this statement.
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();

                // Each row adds to both lists together, which keeps ids and names aligned by
                // index.
                while (_dr.Read())
                {
                    ((List<int>)filter[0]).Add(Convert.ToInt32(_dr.GetValue(0)));  // Normaler Filter
                    ((List<string>)filter[1]).Add(_dr.GetString(1));
                }
                _dr.Close();
            }
            catch (PsqlException perr)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.iFirmenstamm, perr, MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            return filter;
        }

        // Rolle: Ermittelt Einstellungen/Parameter für den Tagesabschluss
        // Rückgabe: Parameterliste, die die einzelnen Steuerungs-Modi beschreibt (im Fehlerfall unvollständig!)
        private List<object> Refresh_TagesabschlussParameter()
        {
            // Entries are appended in a fixed order and read by position; the numbered comments
            // mark positions 10, 20, 26, 33 and 39. A complete list has 43 entries, and an
            // exception stops it just before the entry that failed.
            List<object> list = null;
            try
            {
                list = new List<object>();

                _recKafa["fakey"] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);
                list.Add(_recKafa["faname"].ToString());
                list.Add(DatumParsen(_recKafa["fadatum"].ToString()));
                // Convert.ToBoolean on an int is true for any non-zero value, unlike the
                // comparisons with 1 used further down.
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatabdabr"])));
                list.Add(Convert.ToInt32(_recKafa["fatabdabrcopies"]));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatabdabrdetails"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatatagesabdrucken"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatatibar"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatatibardrucken"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatabon0"])));

                // Position 9 is a list of ints from fataprotokollkette, split on '/' with empty
                // pieces skipped. Example: "3/7//12/" gives 3, 7 and 12. A non-numeric piece
                // throws and cuts the whole result short.
                list.Add(new List<int>());
                foreach (string sItem in _recKafa["fataprotokollkette"].ToString().Split(new char[] { '/' }))
                {
                    if (!string.IsNullOrEmpty(sItem)) ((List<int>)list[list.Count-1]).Add(int.Parse(sItem));
                }

                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatasteuerauswertung"]))); // 10
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatatioffen"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatalisteoffeneti"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatastornobons"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatazi"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fataziprorg"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatabd"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatabdeigeneseite"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatahideneutral"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fataausgprobetrstand"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fahotel"]))); // 20 Modul Hotelsoftware aktiv?
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fataverbuchenhotel"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fataverbuchenhotelrz"])));
                // Position 23 is true only when both flags equal 1 and the text of falizenznr6
                // differs from the fixed value.
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["famodulkassabuch"]) == 1
                                          && Convert.ToInt32(_recKafa["fataexportkb"]) == 1
                                          && _recKafa["falizenznr6"].ToString() != "999000")); //Hotel-Lizenzen verbuchen unmoeglich
                list.Add(_recKafa["fataemail"].ToString());
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatawghgstandard"])));
                // Position 26 holds the raw field object, without conversion.
                list.Add(_recKafa["faauswfrueherdatum"]); // 26
                list.Add(_recKafa["faauswfrueherausn"].ToString());

                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabetriebsverwaltung"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabetriebsverwarbx"])));
                list.Add(Convert.ToInt32(_recKafa["fabetriebsart"]));
                list.Add(Convert.ToInt32(_recKafa["fafilverwexportarwg"]) == 1);

                // Position 32 comes from this workstation's record, keyed by sMyWSNR. Later
                // positions still read the company buffer, because this uses a separate buffer.
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Btrieve.B_GET_EQUAL);
                list.Add(Convert.ToInt32(_recKafaP["fapbenr"])); // BE-Nr

                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatarabattrechnungen"]))); // 33
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fajederaufjedentisch"])));

                // Positions 35 and 36 need both the module flag and the matching fafibu or fawawi
                // number.
                list.Add(Convert.ToInt32(_recKafa["famodulfibu_bmd"]) == 1
                     && Convert.ToInt32(_recKafa["fafibu"]) == 6);

                list.Add(Convert.ToInt32(_recKafa["famodulwawikost"]) == 1
                     && Convert.ToInt32(_recKafa["fawawi"]) == 2);

                // FALWFIBU, Pfad-Eingabe fuer Fibu immer komplett?
                _recKafaLw["falwkey"] = "FALW";
                _recKafaLw.Read(Btrieve.B_GET_EQUAL);
                // A value that starts with \\ or contains ':' is kept as it is. Any other value is
                // prefixed with WorkingDirectory and a backslash. Example: "fibu" becomes
                // WorkingDirectory\fibu, and an empty value becomes WorkingDirectory\ alone.
                if (_recKafaLw["falwfibu"].ToString().StartsWith(@"\\")
                || _recKafaLw["falwfibu"].ToString().Contains(":")) list.Add(_recKafaLw["falwfibu"].ToString());
                else                                                list.Add(WorkingDirectory + @"\" + _recKafaLw["falwfibu"].ToString());
                // FALWWAWI, Pfad-Eingabe fuer Wawi immer komplett?
                if (_recKafaLw["falwwawi"].ToString().StartsWith(@"\\")
                || _recKafaLw["falwwawi"].ToString().Contains(":")) list.Add(_recKafaLw["falwwawi"].ToString());
                else                                                list.Add(WorkingDirectory + @"\" + _recKafaLw["falwwawi"].ToString());

                list.Add(Convert.ToInt32(_recKafa["fataausgabesumme0"]) == 1); // 39

                list.Add(Convert.ToInt32(_recKafa["famodulfibu_sage"]) == 1
                         && Convert.ToInt32(_recKafa["fafibu"]) == 7);

                // Position 41 is true if either module flag equals 1.
                list.Add(Convert.ToInt32(_recKafa["famodulgsincert"]) == 1
                         || Convert.ToInt32(_recKafa["famodulgsintern"]) == 1);

                // Position 42 is true only when faname exactly matches one fixed name; the
                // comparison is case-sensitive.
                list.Add(_recKafa["faname"].ToString() == "Kassenverleih Soldalia");
            }
            catch (BtLib.Exception err)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            return list;
        }

        private List<object> Refresh_BedAbrechnungParameter()
        {
            List<object> list = null;
            try
            {
                // Positional list with 26 entries when complete; the numbered comments mark
                // positions 0, 5, 10, 15 and 22. An exception stops the list just before the entry
                // that failed.
                list = new List<object>();

                _recKafa["fakey"] = "FA";
                _recKafa.Read(Btrieve.B_GET_EQUAL);

                // 0
                list.Add(DatumParsen(_recKafa["fadatum"].ToString()));
                // Convert.ToBoolean treats any non-zero flag as true.
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrwg"]))); // Bew.griff BD-Abrech.wird gef.
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrstornobons"]))); // Stornobons einb.
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrbedentgelt"]))); // soll Bedienungsentgelt verbucht werden?
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrzeiterfassung"]))); // Zeiterfassung berücksichtigen?

                // 5
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrhausbelege"]))); // auto-Generierung von Hausbelegen an die Hotel Software?
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrzimmersumme"]))); // Zimmersumme?
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabristeingabe"]))); // Istbestand manuell eingeben
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabristeingabe1x"]))); // IST-Eingabe nur einmal aufrufen?
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrzusammenf"]))); // Tagesabrechnung/BD-Abrechnung Zusammenfassung ausgeben?

                // 10
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatabdabrdetails"]))); // Details
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrfile"]))); // LwFile erstellen?
                // Position 12 is the raw field object, as in the day-closing list.
                list.Add(_recKafa["faauswfrueherdatum"]);
                list.Add(_recKafa["faauswfrueherausn"].ToString());
                
                _recKafaLw["falwkey"] = "FALW";
                _recKafaLw.Read(Btrieve.B_GET_EQUAL);
                // Position 14 comes from the path record and, unlike the day-closing paths, is not
                // prefixed with WorkingDirectory.
                list.Add(_recKafaLw["falwfilebdabr"].ToString()); // Dateiname fuer BD-Abrechnung

                // 15
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fazeiterfassung"]))); // Zeiterfassung beachten / automatisch am
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fajederaufjedentisch"]))); // Bestellung auf jeden Tisch
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fatatioffen"])));  // Summenzeile mit TI
                // Position 18 tests for exactly 1, so other non-zero values give false here,
                // although they would give true in the day-closing list.
                list.Add(Convert.ToInt32(_recKafa["fabetriebsverwaltung"]) == 1);  // immer am 31.12. ein BW
                list.Add(Convert.ToInt32(_recKafa["fabetriebsart"]));

                list.Add(Convert.ToInt32(_recKafa["fafilverwexportarwg"]) == 1);

                // Positions 21 and 22 come from this workstation's record.
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Btrieve.B_GET_EQUAL);
                list.Add(Convert.ToInt32(_recKafaP["fapbenr"])); // BE-Nr

                list.Add(Convert.ToInt32(_recKafaP["fapbdabrmitcode"]) == 1); // BD-Abrechnung wird vom MDC oder MCD6002 gefuehrt und file ist mit dem bwcode zu schreiben // 22
                // Position 23 is true only when faname exactly matches one fixed name.
                list.Add(_recKafa["faname"].ToString() == "Kassenverleih Soldalia");
                list.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabdabrschicht"])));    //ProcManageB: Wenn die Schichtanzeige aktiviert ist, wird im Excel die UEbersicht ohne Code geschrieben

                // Position 25 is true if either module flag equals 1.
                list.Add(Convert.ToInt32(_recKafa["famodulgsincert"]) == 1
                       || Convert.ToInt32(_recKafa["famodulgsintern"]) == 1);
            }
            catch (BtLib.Exception err)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            catch (System.Exception err)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.iFirmenstamm, err, MessageBoxButtons.OK);
            }
            return list;
        }

#endregion

    } // class clsKahelp
} // namespace kahelp
