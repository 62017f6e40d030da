/*
 * Helpers for a cashier and inventory program, built on shared Btrieve record buffers (_recKapr,
 * _recKaar, _recKaarLa and others) and on one shared SQL command with its reader (cmd, _dr).
 * BedienerSchichtEndeEintragen appends a protocol record under a table lock. Several lookups
 * return a name, price or list from one keyed read or query. The unit conversions turn a quantity
 * of KlEinheiten into Gebinde, whole units and Offene and back, using factors 1000, 10, 125, 250
 * or 1 per unit code. Their five-parameter overloads store unit data in instance fields and clear
 * bKlEinhUmrechnArtikelLesen so the article-based overload skips its reads; that overload's
 * finally sets the flag back to true. EK_Preis_1_Lieferant prices recipe articles from their
 * ingredients. Errors are shown in a message box, and the method then returns a default value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Data;
using BtLib;
using kalog;
using kalock;
using Pervasive.Data.SqlClient;

namespace kahelp
{
    public partial class clsKahelp
    {
        #region Prevails

        #endregion

        //*************************************************************************************
        //
        //Kasse
        //
        //*************************************************************************************
        #region Kasse

        public bool BedienerSchichtEndeEintragen(int BedNr, DateTime Datum)
        {
            // The new record's prsort: the highest prsort already stored for Datum plus one, or 1
            // when that date has no records yet.
            long lngSortPruef = 0;
            // Set only while the kapr_Protokoll lock is held, so the finally block releases the
            // lock only if an exception occurs between acquiring it and the explicit release.
            bool bLockGesetzt = false;
            try
            {
                // Retries every 100 ms until the lock is obtained. There is no retry limit, so the
                // call waits as long as another holder keeps the lock.
                while (!kalock.Try_insert_lock(string.Empty, clsKalock.enumTabellen.kapr_Protokoll, false))
                {
                    System.Threading.Thread.Sleep(100);
                }
                bLockGesetzt = true;

                // The key (Datum, "9999999999") sits above every sort value of that date.
                // B_GetLessOrEqual therefore lands on the last record of Datum, e.g. prsort 4 when
                // records 1 to 4 exist, or on a record of an earlier date.
                _recKapr["prdatum"] = Datum.ToString("yyMMdd");
                _recKapr["prsort"] = "9999999999";
                if (_recKapr.Read(Btrieve.B_GetLessOrEqual) == (short)Btrieve.StatusCode.NoError)
                {
                    // Only a record of the same date counts. PadLeft(6, '0') lets a stored date
                    // that comes back without its leading zero still match the six-digit yyMMdd
                    // string.
                    if (_recKapr["prdatum"].ToString().PadLeft(6, '0') == Datum.ToString("yyMMdd"))
                        lngSortPruef = Convert.ToInt64(_recKapr["prsort"]);
                }

                // With no record for Datum, lngSortPruef stays 0 and the first record of the day
                // gets 1.
                lngSortPruef++;

                // Every field is assigned explicitly because the buffer still holds the record
                // just read. The three booking-date fields get Datum, while prdatumcomputer and
                // pruhrz take the machine's current date and time.
                _recKapr["prdatum"] = Datum.ToString("yyMMdd");
                _recKapr["prdatum2"] = Datum.ToString("yyMMdd");
                _recKapr["prloedatum"] = 0;
                _recKapr["prdatum3vorbon"] = Datum.ToString("yyMMdd");
                _recKapr["prdatumcomputer"] = DateTime.Today.ToString("yyMMdd");
                _recKapr["pruhrz"] = DateTime.Now.ToString("HHmm");
                // The same running number goes into all three sort fields.
                _recKapr["prsort"] = lngSortPruef;
                _recKapr["prsort2"] = lngSortPruef;
                _recKapr["prsort3"] = lngSortPruef;
                _recKapr["prke"] = BedNr;
                _recKapr["prke2"] = BedNr;
                _recKapr["prart"] = 1; //Protokollsatzart "Kassenbediener"
                _recKapr["prart3"] = 1; //Protokollsatzart "Artikelnr."
                _recKapr["prwsnr"] = sMyWSNR;
                _recKapr["prsatzart"] = 10;
                _recKapr["prloeke"] = 0;
                _recKapr["prloerenr"] = 0;
                _recKapr["prloearnr"] = string.Empty;
                _recKapr["prguid"] = Guid.NewGuid();
                _recKapr["prpassw"] = 0;
                _recKapr["prloe"] = 0;
                _recKapr["prlfnr"] = 0;
                _recKapr["pruebung"] = 0;
                _recKapr["prtinr"] = 0;
                _recKapr["prtinrvorumbuaufint"] = 0;
                _recKapr["prtinrvorkomma"] = 0;
                _recKapr["prtinrnachkomma"] = 0;
                _recKapr["prrenr"] = 0;
                _recKapr["przinr"] = 0;
                _recKapr["prbukz"] = 0;
                _recKapr["prbisdatumbmfjournal"] = 0;
                _recKapr["prchef"] = 0;
                _recKapr["prganr"] = string.Empty;

                // The filler field is cleared too, so no bytes from the record read above are
                // written into the new one.
                _recKapr[_BtrvFiller[Table.Kapr]] = string.Empty;

                // retval is a shared field, so any later call that sets it overwrites this status.
                retval = _recKapr.Write(Btrieve.B_Insert);

                // The lock is released right after the insert. Resetting the flag keeps the
                // finally block from releasing it a second time.
                kalock.Delete_lock(string.Empty, clsKalock.enumTabellen.kapr_Protokoll);
                bLockGesetzt = false;

                if (retval == (short)Btrieve.StatusCode.NoError)
                    return true;
                else return false;
            }
            catch (BtLib.Exception ex)
            {
                // A Btrieve exception is shown to the user and reported as false. The finally
                // block still releases a held lock.
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                // Reached on every exit. It acts only when an exception left the lock held.
                if (bLockGesetzt)
                    kalock.Delete_lock(string.Empty, clsKalock.enumTabellen.kapr_Protokoll);
            }
        }

        #endregion

        //*************************************************************************************
        //
        //Funktionenliste
        //
        //*************************************************************************************
        #region Funktionen

        public string LieferantName(int LieferantNr)
        {
            try
            {
                // Exact-key read on lisqlnr. An unknown number gives an empty string, just as an
                // error does after its message box.
                _recKali["lisqlnr"] = LieferantNr;
                if (_recKali.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError)
                    return _recKali["lisqlname"].ToString();
                else return string.Empty;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        public string Karte_Bezeichnung(string KarteKurz)
        {
            // Stays empty when no row matches or the query fails, so callers cannot tell a missing
            // card from an error.
            string sBezeichnung = string.Empty;
            try
            {
                // Only the kakukurzbez value is passed as a parameter. TOP 1 takes a single row
                // even if several match, and RTRIM strips the padding of the fixed-width column.
                sSQL = "SELECT TOP 1 RTRIM(kakubez) FROM " + sDB_NameEX_AR + "kakakusql WHERE kakukurzbez = ?";

                // cmd is shared by all SQL methods, so stale parameters from an earlier call must
                // go before adding this one.
                cmd.Parameters.Clear();
                cmd.Parameters.Add(new PsqlParameter("KarteKurz", KarteKurz));
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                // The first row must be read before GetString(0). HasRows tells whether the result
                // held any row at all.
                _dr.Read();

                if (_dr.HasRows)
                    sBezeichnung = _dr.GetString(0);

                _dr.Close();
            }
            catch (PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            return sBezeichnung;
        }

        public string Lager_Bezeichnung(int LagerNr)
        {
            string sBezeichnung = string.Empty;
            try
            {
                // Number 0 is answered with a fixed name and no database read. An unknown number
                // gives an empty string.
                if (LagerNr == 0)
                    return "Hauptlager";

                _recKala["lasqlnr"] = LagerNr;
                if (_recKala.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError)
                    sBezeichnung = _recKala["lasqlbez"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            return sBezeichnung;
        }

        public List<int> TischplanErlaubteRaeume(int WSNR)
        {
            List<int> lst = new List<int>();

            try
            {
                // Reads the record for this WSNR; the read status is not checked.
                _recKafaP["fapwsnr"] = WSNR;
                _recKafaP.Read(Btrieve.B_Equal);

                // faperlaubteraumnrn holds slash-separated room numbers, and empty parts are
                // skipped. For example "3/1//2" yields [1, 2, 3] after sorting. A non-numeric part
                // makes int.Parse throw, and the catch then returns the numbers collected so far,
                // unsorted.
                foreach (string r in _recKafaP["faperlaubteraumnrn"].ToString().Split('/'))
                {
                    if (!string.IsNullOrEmpty(r))
                        lst.Add(int.Parse(r));
                }
                lst.Sort();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }

            return lst;
        }


        public bool ArtikelIstAufFilialeZugeordnet(int ArtikelNr, int Filiale)
        {
            try
            {
                // Counts as assigned when any kaarxsql row has this article number and
                // arxexporttofil equal to Filiale. The two int values are concatenated into the
                // SQL text.
                sSQL = "SELECT arxnr FROM " + sDB_NameEX_AR + "kaarxsql " +
                       "WHERE arxnr = " + ArtikelNr + " AND " +
                       "arxexporttofil = " + Filiale;

                // Clears any parameter left on the shared command, for example by
                // Karte_Bezeichnung, since this query uses none.
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                _dr.Read();

                // Returns whether a row exists. The finally block closes the reader after the
                // return value has been taken.
                return _dr.HasRows;
            }
            catch (PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                _dr.Close();
            }
        }

        public double ArtikelFilialpreis(int ArtikelNr, int Preisebene, int Filiale)
        {
            double dblPreis = 0;
            try
            {
                // All three key parts, article, price level and branch, must match exactly.
                // Otherwise the price stays 0.
                _recKaarPr["arprnr"] = ArtikelNr;
                _recKaarPr["arprpreisebene"] = Preisebene;
                _recKaarPr["arprfilnr"] = Filiale;
                // The stored value uses "." as separator. Replacing it with sDecSep lets
                // double.Parse read it in the current culture, e.g. "3.456" becomes 3.46 after
                // rounding to two places.
                if (_recKaarPr.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError)
                    dblPreis = Math.Round(double.Parse(_recKaarPr["arprpreis"].ToString().Replace(".", sDecSep)), 2);
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
            }
            return dblPreis;
        }

        public List<double> KlEinheitenUmrechnenInGebGanzeOffene(double KlEinheiten, string EinheitInhalt, double Inhalt, string EinheitOffene, int EinhProGebinde)
        {
            // Stores the caller's unit data in the shared fields and clears the flag, so the
            // overload below uses these values instead of reading article records. Its finally
            // block sets the flag back, so this mode lasts one call only.
            sEinheitInhalt = EinheitInhalt;
            sEinheitOffene = EinheitOffene;
            dblInhalt = Inhalt;
            iEinhProGebinde = EinhProGebinde;
            bKlEinhUmrechnArtikelLesen = false;
            // Article and Lager number 0 are never read, because the flag is false.
            return KlEinheitenUmrechnenInGebGanzeOffene(0, 0, KlEinheiten);
        }

        public List<double> KlEinheitenUmrechnenInGebGanzeOffene(int ArtikelNr, int LagerNr, double KlEinheiten)
        {
            // Result order is [0] Gebinde, [1] whole units, [2] Offene in the open unit.
            List<double> ergebnis = new List<double>();
            try
            {
                // Preset with zeros, so early returns and the catch blocks hand back three zeros
                // or the parts computed so far.
                ergebnis.Add(0);
                ergebnis.Add(0);
                ergebnis.Add(0);
                if (KlEinheiten == 0)
                    return ergebnis;

                //Vorzeichen für minus merken
                if (KlEinheiten < 0) 
                    iMinusFaktor = -1; 
                else 
                    iMinusFaktor = 1;
                // The split runs on the absolute value, and the sign is put back on every part at
                // the end. For example -10000 gives [-2, -2, -20] in the example further below.
                KlEinheiten = Math.Abs(KlEinheiten);

                if (bKlEinhUmrechnArtikelLesen)
                {
                    // Needs both the article record and its record for this Lager. If the first
                    // read fails, the second is not attempted, and either failure returns zeros.
                    _recKaar["arnr"] = ArtikelNr;
                    _recKaarLa["arlanr"] = ArtikelNr;
                    _recKaarLa["arlalagernr"] = LagerNr;
                    if (_recKaar.Read(Btrieve.B_Equal) != (short)Btrieve.StatusCode.NoError || _recKaarLa.Read(Btrieve.B_Equal) != (short)Btrieve.StatusCode.NoError)
                        return ergebnis;

                    sEinheitInhalt = _recKaar["areinheit"].ToString();
                }

                // Factor from the content unit to KlEinheiten: L and KG give 1000, CL gives 10,
                // any other code gives 1. ToUpper makes the codes case-insensitive.
                switch (sEinheitInhalt.ToUpper())
                {
                    case "L":
                        iEinheitInhaltFaktor = 1000;
                        break;
                    case "CL":
                        iEinheitInhaltFaktor = 10;
                        break;
                    case "KG":
                        iEinheitInhaltFaktor = 1000;
                        break;
                    default:
                        iEinheitInhaltFaktor = 1;
                        break;
                }

                if (bKlEinhUmrechnArtikelLesen)
                {
                    sEinheitOffene = _recKaar["areinheitoffen"].ToString();
                }

                // The open unit uses the same factors and adds AL = 125 and VL = 250.
                switch (sEinheitOffene.ToUpper())
                {
                    case "L":
                        iEinheitOffeneFaktor = 1000;
                        break;
                    case "CL":
                        iEinheitOffeneFaktor = 10;
                        break;
                    case "AL":
                        iEinheitOffeneFaktor = 125;
                        break;
                    case "VL":
                        iEinheitOffeneFaktor = 250;
                        break;
                    case "KG":
                        iEinheitOffeneFaktor = 1000;
                        break;
                    default:
                        iEinheitOffeneFaktor = 1;
                        break;
                }

                if (bKlEinhUmrechnArtikelLesen)
                {
                    // arinhalt is stored with "." as separator. The units per Gebinde come from
                    // the Lager record, so they can differ between Lagers.
                    dblInhalt = double.Parse(_recKaar["arinhalt"].ToString().Replace(".", sDecSep));
                    iEinhProGebinde = Convert.ToInt32(_recKaarLa["arlaeinheitengebinde"]);
                }

                // Example: 6 units per Gebinde with content 0.7 in "L" make a Gebinde of 6 × 0.7 ×
                // 1000 = 4200. For 10000 KlEinheiten that gives floor(2.381) = 2 Gebinde, leaving
                // 1600. With EinhProGebinde 0 this step is skipped.
                if (iEinhProGebinde > 0)
                {
                    dblGebindeInKlEinh = Math.Round(iEinhProGebinde * dblInhalt * iEinheitInhaltFaktor, 3);
                    if (dblGebindeInKlEinh <= KlEinheiten)
                    {
                        // Rounding to three places before Floor keeps a quotient such as 2.9999999
                        // from losing a whole Gebinde. The remainder can then dip just below zero,
                        // and the following > 0 checks treat that as nothing left.
                        ergebnis[0] = Math.Floor(Math.Round(KlEinheiten / dblGebindeInKlEinh, 3));
                        KlEinheiten -= ergebnis[0] * dblGebindeInKlEinh;
                    }
                }
                if (KlEinheiten > 0)
                {
                    // Continuing the example, one unit is 700, so 1600 gives floor(2.286) = 2
                    // whole units, leaving 200.
                    dblGanzeInKlEinh = Math.Round(dblInhalt * iEinheitInhaltFaktor, 3);
                    ergebnis[1] = Math.Floor(Math.Round(KlEinheiten / dblGanzeInKlEinh, 3));
                    KlEinheiten -= ergebnis[1] * dblGanzeInKlEinh;
                }
                if (KlEinheiten > 0)
                {
                    // The remainder is expressed in the open unit. In the example, 200 with "CL"
                    // gives 20, so the result is [2, 2, 20].
                    ergebnis[2] = Math.Round(KlEinheiten / iEinheitOffeneFaktor, 3);
                }

                if (iMinusFaktor < 0)
                {
                    for (int i = 0; i < ergebnis.Count; i++)
                    {
                        ergebnis[i] *= iMinusFaktor;
                    }
                }

                return ergebnis;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return ergebnis;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return ergebnis;
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions. The next call
                // without the five-parameter overload therefore reads article data again.
                bKlEinhUmrechnArtikelLesen = true;
            }
        }

        public List<double> KlEinheitenUmrechnenInGebGanzeOffeneEinhAnteile(double KlEinheiten, string EinheitInhalt, double Inhalt, string EinheitOffene, int EinhProGebinde)
        {
            // Same split as above, but always driven by the arguments, with no record reads and no
            // use of the shared flag. [3] is the whole units as a decimal before flooring, and [4]
            // is the total unit count including Gebinde.
            List<double> ergebnis = new List<double>();
            try
            {
                ergebnis.Add(0);
                ergebnis.Add(0);
                ergebnis.Add(0);
                ergebnis.Add(0);
                ergebnis.Add(0);
                // Zero returns five zeros. Negative input is handled by sign, as in the overload
                // above.
                if (KlEinheiten == 0)
                    return ergebnis;

                //Vorzeichen für minus merken
                if (KlEinheiten < 0)
                    iMinusFaktor = -1;
                else
                    iMinusFaktor = 1;
                KlEinheiten = Math.Abs(KlEinheiten);

                // Writes the same shared factor fields as the other conversions, so they reflect
                // the last call of any of them.
                switch (EinheitInhalt.ToUpper())
                {
                    case "L":
                        iEinheitInhaltFaktor = 1000;
                        break;
                    case "CL":
                        iEinheitInhaltFaktor = 10;
                        break;
                    case "KG":
                        iEinheitInhaltFaktor = 1000;
                        break;
                    default:
                        iEinheitInhaltFaktor = 1;
                        break;
                }

                switch (EinheitOffene.ToUpper())
                {
                    case "L":
                        iEinheitOffeneFaktor = 1000;
                        break;
                    case "CL":
                        iEinheitOffeneFaktor = 10;
                        break;
                    case "AL":
                        iEinheitOffeneFaktor = 125;
                        break;
                    case "VL":
                        iEinheitOffeneFaktor = 250;
                        break;
                    case "KG":
                        iEinheitOffeneFaktor = 1000;
                        break;
                    default:
                        iEinheitOffeneFaktor = 1;
                        break;
                }

                if (EinhProGebinde > 0)
                {
                    dblGebindeInKlEinh = Math.Round(EinhProGebinde * Inhalt * iEinheitInhaltFaktor, 3);
                    if (dblGebindeInKlEinh <= KlEinheiten)
                    {
                        ergebnis[0] = Math.Floor(Math.Round(KlEinheiten / dblGebindeInKlEinh, 3));
                        KlEinheiten -= ergebnis[0] * dblGebindeInKlEinh;
                    }
                }
                if (KlEinheiten > 0)
                {
                    dblGanzeInKlEinh = Math.Round(Inhalt * iEinheitInhaltFaktor, 3);
                    ergebnis[1] = Math.Floor(Math.Round(KlEinheiten / dblGanzeInKlEinh, 3));
                    // Keeps the fraction that [1] drops. In the 10000 example, 1600 / 700 gives
                    // 2.286.
                    ergebnis[3] = Math.Round(KlEinheiten / dblGanzeInKlEinh, 3);
                    KlEinheiten -= ergebnis[1] * dblGanzeInKlEinh;
                }

                // Total units as a decimal: 2 Gebinde × 6 + 2.286 = 14.286. It is computed before
                // the open step, and with EinhProGebinde 0 it equals [3].
                ergebnis[4] = Math.Round(ergebnis[0] * EinhProGebinde + ergebnis[3], 3);

                if (KlEinheiten > 0)
                {
                    ergebnis[2] = Math.Round(KlEinheiten / iEinheitOffeneFaktor, 3);
                }

                if (iMinusFaktor < 0)
                {
                    for (int i = 0; i < ergebnis.Count; i++)
                    {
                        ergebnis[i] *= iMinusFaktor;
                    }
                }

                return ergebnis;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return ergebnis;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return ergebnis;
            }
        }

        public double GebGanzeOffeneUmrechnenInKlEinheiten(double Gebinde, double Einheiten, double Offene, string EinheitInhalt, double Inhalt, string EinheitOffene, int EinhProGebinde)
        {
            // Same pattern as the forward conversion: the arguments go into the shared fields, and
            // the flag is cleared for exactly one call of the overload below.
            sEinheitInhalt = EinheitInhalt;
            sEinheitOffene = EinheitOffene;
            dblInhalt = Inhalt;
            iEinhProGebinde = EinhProGebinde;
            bKlEinhUmrechnArtikelLesen = false;
            return GebGanzeOffeneUmrechnenInKlEinheiten(0, 0, Gebinde, Einheiten, Offene);
        }

        public double GebGanzeOffeneUmrechnenInKlEinheiten(int ArtikelNr, int LagerNr, double Gebinde, double Einheiten, double Offene)
        {
            try
            {
                // dblKlEinh is a shared field, reset here so earlier results are not added in.
                dblKlEinh = 0;
                // All-zero input returns 0 without reading records. A missing article or Lager
                // record also returns 0.
                if (Gebinde == 0 && Einheiten == 0 && Offene == 0)
                    return dblKlEinh;

                if (bKlEinhUmrechnArtikelLesen)
                {
                    _recKaar["arnr"] = ArtikelNr;
                    _recKaarLa["arlanr"] = ArtikelNr;
                    _recKaarLa["arlalagernr"] = LagerNr;
                    if (_recKaar.Read(Btrieve.B_Equal) != (short)Btrieve.StatusCode.NoError || _recKaarLa.Read(Btrieve.B_Equal) != (short)Btrieve.StatusCode.NoError)
                        return 0;

                    sEinheitInhalt = _recKaar["areinheit"].ToString();
                }

                // The factor tables match the forward conversion, so converting a result back
                // restores the original amount up to rounding.
                switch (sEinheitInhalt.ToUpper())
                {
                    case "L":
                        iEinheitInhaltFaktor = 1000;
                        break;
                    case "CL":
                        iEinheitInhaltFaktor = 10;
                        break;
                    case "KG":
                        iEinheitInhaltFaktor = 1000;
                        break;
                    default:
                        iEinheitInhaltFaktor = 1;
                        break;
                }

                if (bKlEinhUmrechnArtikelLesen)
                {
                    sEinheitOffene = _recKaar["areinheitoffen"].ToString();
                }

                switch (sEinheitOffene.ToUpper())
                {
                    case "L":
                        iEinheitOffeneFaktor = 1000;
                        break;
                    case "CL":
                        iEinheitOffeneFaktor = 10;
                        break;
                    case "AL":
                        iEinheitOffeneFaktor = 125;
                        break;
                    case "VL":
                        iEinheitOffeneFaktor = 250;
                        break;
                    case "KG":
                        iEinheitOffeneFaktor = 1000;
                        break;
                    default:
                        iEinheitOffeneFaktor = 1;
                        break;
                }

                if (bKlEinhUmrechnArtikelLesen)
                {
                    dblInhalt = double.Parse(_recKaar["arinhalt"].ToString().Replace(".", sDecSep));
                    iEinhProGebinde = Convert.ToInt32(_recKaarLa["arlaeinheitengebinde"]);
                }

                // Gebinde count only when units per Gebinde is positive. Otherwise the Gebinde
                // argument is ignored.
                if (iEinhProGebinde > 0)
                {
                    // Reverses the split: with 6 × 0.7 L Gebinde and "CL" open unit, [2, 2, 20]
                    // gives 8400 + 1400 + 200 = 10000. Negative inputs pass through with their
                    // sign, since no sign handling happens here.
                    dblKlEinh += Gebinde * iEinhProGebinde * dblInhalt * iEinheitInhaltFaktor;
                }
                dblKlEinh += Einheiten * dblInhalt * iEinheitInhaltFaktor;
                dblKlEinh += Offene * iEinheitOffeneFaktor;

                return Math.Round(dblKlEinh, 3);
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }
            finally
            {
                bKlEinhUmrechnArtikelLesen = true;
            }
        }

        public double EK_Preis_1_Lieferant(int ArtikelNr, int RezepturNr)
        {
            // dblEK_PreisLief is a shared field that accumulates the ingredient costs. The
            // parallel lists below share the index i, one entry per recipe line.
            dblEK_PreisLief = 0;
            List<int> liZutArtNr = new List<int>();
            List<double> liZutRezMengeInKl = new List<double>();
            List<string> liZutRezEinheiten = new List<string>();
            List<double> liZutEKP = new List<double>();
            List<double> liZutInhalt = new List<double>();
            List<string> liZutEinheitenInhalt = new List<string>();
            List<double> liZutSchwund = new List<double>();
            List<string> liZutEinheitenSchwund = new List<string>();

            try
            {
                _recKaar["arnr"] = ArtikelNr;
                if (_recKaar.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError) //Artikelstamm lesen
                {
                    if (Convert.ToInt32(_recKaar["areinkauf"]) == 1) //FA, wenn EK-Artikel
                    {
                        _recKaarX["arxnr"] = ArtikelNr;
                        _recKaarX["arxzeilennr"] = 1;
                        if (_recKaarX.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError) //Artikel-EK lesen (EK-Preis S1)
                        {
                            return double.Parse(_recKaarX["arxliekp"].ToString().Replace(".", sDecSep));
                        }
                        else return 0;
                    }
                }
                else return 0;

                _recKaarRzZu["arrzzuarnr"] = ArtikelNr;
                // Unless arrezeptnrverwenden is set, the recipe number is forced to 0. The loop
                // condition below then compares against that same value.
                if (!Convert.ToBoolean(Convert.ToInt32(_recKaar["arrezeptnrverwenden"]))) RezepturNr = 0;
                _recKaarRzZu["arrzzurezeptnr"] = Convert.ToBoolean(Convert.ToInt32(_recKaar["arrezeptnrverwenden"])) ? RezepturNr : 0;
                _recKaarRzZu["arrzzuzeilennr"] = 1;
                retval = _recKaarRzZu.Read(Btrieve.B_Equal); //Negativ-Rezepte lesen
                // Without a first recipe line, or when its ingredient number is 0, the article's
                // own arkalkekp is returned instead.
                if (retval != (short)Btrieve.StatusCode.NoError ||
                    Convert.ToInt32(_recKaarRzZu["arrzzurezeptarnr"]) == 0)
                    return double.Parse(_recKaar["arkalkekp"].ToString().Replace(".", sDecSep)); //Kalkulations-Preis ohne Rezepte

                // Collects the recipe lines for as long as they belong to this article and recipe
                // number. The first record that differs, or a failed read, ends the loop.
                while (retval == (short)Btrieve.StatusCode.NoError &&
                    Convert.ToInt32(_recKaarRzZu["arrzzuarnr"]) == ArtikelNr &&
                    Convert.ToInt32(_recKaarRzZu["arrzzurezeptnr"]) == RezepturNr)
                {
                    liZutArtNr.Add(Convert.ToInt32(_recKaarRzZu["arrzzurezeptarnr"]));
                    liZutRezMengeInKl.Add(double.Parse(_recKaarRzZu["arrzzurezeptmenge"].ToString().Replace(".", sDecSep)));
                    liZutRezEinheiten.Add(_recKaarRzZu["arrzzurezepteinheit"].ToString());

                    retval = _recKaarRzZu.Read(Btrieve.B_NextEqual);
                }
                if (liZutArtNr.Count == 0) return dblEK_PreisLief;

                for (int i = 0; i < liZutArtNr.Count; i++)
                {
                    // These reads overwrite _recKaar, so after the loop the buffer holds the last
                    // ingredient, not the article asked for.
                    _recKaar["arnr"] = liZutArtNr[i];
                    _recKaarX["arxnr"] = liZutArtNr[i];
                    _recKaarX["arxzeilennr"] = 1;
                    if (_recKaar.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError &&
                        _recKaarX.Read(Btrieve.B_Equal) == (short)Btrieve.StatusCode.NoError)
                    {
                        liZutEKP.Add(double.Parse(_recKaarX["arxliekp"].ToString().Replace(".", sDecSep)));
                        liZutInhalt.Add(double.Parse(_recKaar["arinhalt"].ToString().Replace(".", sDecSep)));
                        liZutEinheitenInhalt.Add(_recKaar["areinheit"].ToString());
                        liZutSchwund.Add(double.Parse(_recKaar["arschwund"].ToString().Replace(".", sDecSep)));
                        liZutEinheitenSchwund.Add(_recKaar["areinheitschwund"].ToString());
                    }
                    else
                    {
                        // Placeholders keep every list aligned with liZutArtNr. A missing
                        // ingredient then adds nothing to the price.
                        liZutEKP.Add(0);
                        liZutInhalt.Add(0);
                        liZutEinheitenInhalt.Add(string.Empty);
                        liZutSchwund.Add(0);
                        liZutEinheitenSchwund.Add(string.Empty);
                        continue; //nächstes Zutat, falls gelöscht
                    }

                    // Brings the recipe amount, the content and the shrinkage to KlEinheiten with
                    // the usual factors. These comparisons are case-sensitive, unlike the switch
                    // statements above.
                    if (liZutRezEinheiten[i] == "L") liZutRezMengeInKl[i] *= 1000;
                    if (liZutRezEinheiten[i] == "CL") liZutRezMengeInKl[i] *= 10;
                    if (liZutRezEinheiten[i] == "AL") liZutRezMengeInKl[i] *= 125;
                    if (liZutRezEinheiten[i] == "VL") liZutRezMengeInKl[i] *= 250;
                    if (liZutRezEinheiten[i] == "KG") liZutRezMengeInKl[i] *= 1000;
                    if (liZutEinheitenInhalt[i] == "L") liZutInhalt[i] *= 1000;
                    if (liZutEinheitenInhalt[i] == "CL") liZutInhalt[i] *= 10;
                    if (liZutEinheitenInhalt[i] == "KG") liZutInhalt[i] *= 1000;
                    if (liZutEinheitenSchwund[i] == "L") liZutSchwund[i] *= 1000;
                    if (liZutEinheitenSchwund[i] == "CL") liZutSchwund[i] *= 10;
                    if (liZutEinheitenSchwund[i] == "KG") liZutSchwund[i] *= 1000;

                    // An empty recipe unit, or "ST" for an article whose content unit is not "ST",
                    // counts whole units. For example 2 ST of 0.7 L become 2 × 700 = 1400.
                    if (string.IsNullOrEmpty(liZutRezEinheiten[i]) || (liZutRezEinheiten[i] == "ST" && liZutEinheitenInhalt[i] != "ST"))
                    {
                        liZutRezMengeInKl[i] *= liZutInhalt[i];
                    }

                    // Cost share is price × amount / usable content. Example: price 10, amount 40,
                    // content 700, shrinkage 20 gives 10 × 40 / 680 ≈ 0.588.
                    dblEK_PreisLief += liZutEKP[i] * liZutRezMengeInKl[i] / (liZutInhalt[i] - liZutSchwund[i]);
                }
            }
            catch (PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }

            return dblEK_PreisLief;
        }

        public double EK_Preis_LetzterLieferant(int ArtikelNr)
        {
            double dblEKP_Artikel = 0;
            try
            {
                // The first query takes the purchase price from the kaarxsql line whose arxlinr
                // equals arletztlief. It yields a row only when arletztlief is above 0.
                sSQL = "SELECT arxliekp FROM " + sDB_NameEX_AR + "kaarxsql " +
                       "LEFT JOIN " + sDB_NameEX_AR + "obrovik ON arxnr = arnr " +
                       "WHERE arxnr = " + ArtikelNr +
                       " AND arletztlief > 0 AND arxlinr = arletztlief";

                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                _dr.Read();

                if (_dr.HasRows)
                {
                    dblEKP_Artikel = Convert.ToDouble(_dr.GetValue(0));
                }
                else
                {
                    _dr.Close();
                    sSQL = "SELECT arxliekp FROM " + sDB_NameEX_AR + "kaarxsql " +
                           "WHERE arxnr = " + ArtikelNr + 
                           " AND arxzeilennr = 1";

                    cmd.CommandText = sSQL;
                    _dr = cmd.ExecuteReader();
                    _dr.Read();

                    if (_dr.HasRows)//EKP mit niedrigster Liefnr
                        dblEKP_Artikel = Convert.ToDouble(_dr.GetValue(0));
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Kahelp, ex, MessageBoxButtons.OK);
                return 0;
            }
            return dblEKP_Artikel;
        }

        #endregion
    }


}
