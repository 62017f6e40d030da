/*
 * Reads company-wide and per-workstation settings from BtLib record buffers (_recKafa, _recKafaP,
 * _recKafaWae, _recKafaNr, _recKafaPbs, _recKafaPx) and from two SQL tables, and hands them back
 * as strings, booleans, ints or positional lists. Each reader first sets the key fields on a
 * shared buffer and then reads it, so every call replaces what the buffer held before, and the
 * shared cmd, sSQL and _dr fields are reused in the same way by the SQL readers. Stored integer
 * flags become booleans either as "non-zero is true" or as "equals 1". Every failure is shown
 * through log as a message box and a default value is returned instead of an exception.
 * SetBonnummer is the only method here that writes back to the database.
 */
using Pervasive.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BtLib;
using kalog;

namespace kahelp
{
    public partial class clsKahelp
    {
        #region WarenausgabeStammdaten_Kasse

        /// <summary>
        /// Looks up the workstation record whose fapwsnr equals WSNR and returns its fapbez text,
        /// or an empty string after a shown error.
        /// </summary>
        public string WS_Name(int WSNR)
        {
            try
            {
                // The key field has to be set before Read with Key1eq, because the read looks up
                // the record by the value currently in the buffer.
                _recKafaP["fapwsnr"] = WSNR;
                _recKafaP.Read(Operation.Key1eq);
                return _recKafaP["fapbez"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                // A BtLib error is reported through its own message box variant, and the caller
                // gets an empty string, the same value as a stored blank name.
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        #endregion

        #region kafa

        /// <summary>
        /// Reads fastaat from the company record stored under key "FA", the same record that most
        /// of the kafa readers below fetch again on each call.
        /// </summary>
        private string Refresh_Staat_Vorgabe()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                return _recKafa["fastaat"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        /// <summary>
        /// Anhand SQL ermitteln, da sonst im Laufzeitsystem Probleme
        /// </summary>
        private List<string> Refresh_WaehrungenKurzBez()
        {
            // The list is created before the try block so that the caller still receives a list,
            // possibly empty or partly filled, when the query fails.
            List<string> Waehrungskürzel = new List<string>();
            try
            {
                // RTRIM removes the padding from the fixed-width columns, so a slot with no
                // currency code comes back as an empty string and the empty check below can drop
                // it.
                sSQL = "SELECT RTRIM(fawaekurz1), RTRIM(fawaekurz2), RTRIM(fawaekurz3), RTRIM(fawaekurz4), RTRIM(fawaekurz5), RTRIM(fawaekurz6), RTRIM(fawaekurz7), RTRIM(fawaekurz8) FROM kafawaesql";
                cmd.Parameters.Clear();
                cmd.CommandText = sSQL;
                _dr = cmd.ExecuteReader();
                // Only the first row of kafawaesql is read; the eight currency short names are all
                // columns of that single row.
                _dr.Read();

                for (int i = 0; i < 8; i++)
                {
                    // Empty slots are skipped without keeping their position; for example, if
                    // slots 1 and 3 hold "EUR" and "USD" and the rest are blank, the result is
                    // ["EUR", "USD"] and index 1 no longer matches slot 3.
                    if (!string.IsNullOrEmpty(_dr.GetString(i))) Waehrungskürzel.Add(_dr.GetString(i));
                }
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return Waehrungskürzel;
        }

        private string Refresh_Heimatwaehrung()
        {
            try
            {
                // The home currency is taken as the first short-name slot, fawaekurz1, of the
                // FAWAE record; on failure an empty string is returned.
                _recKafaWae["fawaekey"] = "FAWAE";
                _recKafaWae.Read(Operation.Key1eq);
                return _recKafaWae["fawaekurz1"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        /// <summary>
        /// letzte Bonnummer aktualisieren
        /// </summary>
        public bool SetBonnummer(long Bonnummer)
        {
            try
            {
                // Read-modify-write: the Read loads the whole FANR record into the buffer, so the
                // Update writes every field back unchanged except fanrbonr.
                _recKafaNr["fanrkey"] = "FANR";
                _recKafaNr.Read(Operation.Key1eq);
                _recKafaNr["fanrbonr"] = Bonnummer;
                // Only a zero status from the update counts as success; any other status gives
                // false without showing a message.
                return _recKafaNr.Write(Operation.Update) == 0;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        #endregion

        #region WarenausgabeStammdaten

        /// <summary>
        /// Reads the fullscreen flag of this workstation (sMyWSNR); Convert.ToBoolean on the
        /// integer treats every non-zero value as true, so 2 counts as true just as 1 does.
        /// </summary>
        private bool Refresh_Vollbild()
        {
            try
            {
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Operation.Key1eq);
                return Convert.ToBoolean(Convert.ToInt32(_recKafaP["fapvollbild"]));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_AusgabeA4()
        {
            try
            {
                _recKafaP["fapwsnr"] = sMyWSNR;
                // When no record exists for this workstation the read status is non-zero and the
                // method returns false rather than reading a field from the buffer.
                if (_recKafaP.Read(Operation.Key1eq) == 0)
                    return Convert.ToBoolean(Convert.ToInt32(_recKafaP["fapausgabea4"]));
                else
                    return false;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_SB_Modus()
        {
            try
            {
                _recKafaP["fapwsnr"] = sMyWSNR;
                // Same pattern as Refresh_AusgabeA4, but for the fapsb flag: a missing workstation
                // record yields false.
                if (_recKafaP.Read(Operation.Key1eq) == 0)
                    return Convert.ToBoolean(Convert.ToInt32(_recKafaP["fapsb"]));
                else
                    return false;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        #endregion

        #region Protokollpreise

        private List<object> Refresh_ProtokollParameter()
        {
            // Positional defaults: 0 name, 1 stock base module, 2 Kiev CC module, 3 licence check,
            // 4 and 5 decimal places for quantity and amount (default 3 each), 6 cash date, 7 and
            // 8 the earlier-date evaluation settings, 9 A4 output, 10 fapsb flag; an exception
            // leaves every slot not yet filled at its default.
            List<object> ProtokollParameter = new List<object>() { string.Empty, false, false, false, 3, 3, DateTime.Today, false, DateTime.Today, false, false };
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                ProtokollParameter[0] = _recKafa["faname"].ToString();
                ProtokollParameter[1] = Convert.ToBoolean(Convert.ToInt32(_recKafa["famodullagerbasis"]));
                ProtokollParameter[2] = Convert.ToBoolean(Convert.ToInt32(_recKafa["famodulcc_kiew"]));
                // True only when the fakey text differs from the fixed school demo string and
                // falizenznr6 is exactly "999000"; both are compared as plain text with no
                // trimming.
                ProtokollParameter[3] = (_recKafa["fakey"].ToString() != "Demoversion für Schulen") && (_recKafa["falizenznr6"].ToString() == "999000");
                ProtokollParameter[4] = Convert.ToInt32(_recKafa["faprotmengekomma"]);
                ProtokollParameter[5] = Convert.ToInt32(_recKafa["faprotbetragkomma"]);
                ProtokollParameter[6] = DatumParsen(_recKafa["fadatum"].ToString());
                // Index 7 receives the raw field object with no conversion, while index 8 receives
                // the text of faauswfrueherausn.
                ProtokollParameter[7] = _recKafa["faauswfrueherdatum"];
                ProtokollParameter[8] = _recKafa["faauswfrueherausn"].ToString();

                // The second half reads the workstation record; a failure here leaves indexes 0 to
                // 8 filled from the company record and only 9 and 10 at their defaults.
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Operation.Key1eq);
                ProtokollParameter[9] = Convert.ToBoolean(Convert.ToInt32(_recKafaP["fapausgabea4"]));
                ProtokollParameter[10] = Convert.ToBoolean(Convert.ToInt32(_recKafaP["fapsb"]));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return ProtokollParameter;
        }

        private bool Refresh_LagerBasisModul()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // Non-zero famodullagerbasis means the stock base module is on; the same flag is
                // also slot 1 of Refresh_ProtokollParameter.
                return Convert.ToBoolean(Convert.ToInt32(_recKafa["famodullagerbasis"]));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_EK_gleich_VK()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                return Convert.ToBoolean(Convert.ToInt32(_recKafa["faekvk"]));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_LagerauswahlBeiWareneingang()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // Unlike the non-zero checks above, this flag counts as set only when it equals
                // exactly 1.
                return Convert.ToInt32(_recKafa["fawelagerauswahl"]) == 1;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_BestandAbspeichernNullEintragen()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // The meaning is inverted: a stored 0 in fainveintragen returns true, and any
                // other value returns false.
                return Convert.ToInt32(_recKafa["fainveintragen"]) == 0;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// CCNET Modul gelizenst und Citi-Control Kiew-Office aktiviert
        /// </summary>
        private bool Refresh_Modul_CC_Kiew()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // Both module flags have to be non-zero; with famodulcc set but famodulcc_kiew at
                // 0 the result is false.
                return (Convert.ToBoolean(Convert.ToInt32(_recKafa["famodulcc"])) &&
                            (Convert.ToBoolean(Convert.ToInt32(_recKafa["famodulcc_kiew"]))));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private string Refresh_Sonderpreis_Fassung()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // The level code is upper-cased, so callers always compare against upper-case
                // text; an error gives an empty string.
                return _recKafa["fafaprebene"].ToString().ToUpper();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        #endregion

        #region Artikelstamm

        private bool Refresh_MobileInventurPPC()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // Non-zero famobileinv enables mobile inventory; the same field is compared with 1
                // in Refresh_ParameterArtikelstammKAFA, so the two can differ for values other
                // than 0 and 1.
                return Convert.ToBoolean(Convert.ToInt32(_recKafa["famobileinv"]));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_Betriebsverwaltung()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                return Convert.ToBoolean(Convert.ToInt32(_recKafa["fabetriebsverwaltung"]));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_Filialverwaltung()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // Any fabetriebsart above 0 counts as branch management, so both 1 and 2 return
                // true here.
                return (Convert.ToInt32(_recKafa["fabetriebsart"]) > 0);
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private bool Refresh_FilialverwaltungZentrale()
        {
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                // Only fabetriebsart 1 marks the head office; 2 passes Refresh_Filialverwaltung
                // but fails this check.
                return (Convert.ToInt32(_recKafa["fabetriebsart"]) == 1);
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return false;
            }
        }

        private int Refresh_Betriebszuordnung()
        {
            try
            {
                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Operation.Key1eq);
                // Returns the business number fapbenr assigned to this workstation; 0 is returned
                // after an error and so cannot be told apart from a stored 0.
                return Convert.ToInt32(_recKafaP["fapbenr"]);
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return 0;
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
                return 0;
            }
        }

        #endregion

        #region Auswertungen

        private List<object> Refresh_Auswertungen_FaName_Kassendatum_AuswFrueherNurChef()
        {
            // Positional defaults: 0 company name, 1 cash date, 2 earlier-date setting (raw
            // object, default int 0), 3 its text companion (default empty).
            List<object> lFaNameDatum = new List<object>() { string.Empty, DateTime.Today, 0, string.Empty };
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);

                lFaNameDatum[0] = _recKafa["faname"].ToString();
                lFaNameDatum[1] = DatumParsen(_recKafa["fadatum"].ToString());
                lFaNameDatum[2] = _recKafa["faauswfrueherdatum"];
                lFaNameDatum[3] = _recKafa["faauswfrueherausn"].ToString();
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return lFaNameDatum;
        }

        #endregion

        #region Bedienerstamm

        private List<object> Refresh_BedienerstammParameter()
        {
            // Unlike the other list readers this one starts empty and grows, so after an error it
            // holds only the values added before the failure and callers indexing by position must
            // check Count.
            List<object> oParameter = new List<object>();
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);
                oParameter.Add(_recKafa["faname"].ToString());
                oParameter.Add(Convert.ToBoolean(Convert.ToInt32(_recKafa["fabetriebsverwaltung"])));
                oParameter.Add(Convert.ToInt32(_recKafa["fabetriebsart"]));
                // Positions 0 to 3 come from the company record: name, non-zero business
                // management flag, fabetriebsart as an int, and the export flag compared with 1.
                oParameter.Add(Convert.ToInt32(_recKafa["fafilverwexportarwg"]) == 1);

                _recKafaP["fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Operation.Key1eq);
                // Positions 4 to 6 come from this workstation's record: its business number and
                // the A4 and fapsb flags, both compared with 1.
                oParameter.Add(Convert.ToInt32(_recKafaP["fapbenr"]));
                oParameter.Add(Convert.ToInt32(_recKafaP["fapausgabea4"]) == 1);
                oParameter.Add(Convert.ToInt32(_recKafaP["fapsb"]) == 1);
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return oParameter;
        }

        #endregion

        #region ArtikelstammKAFA und -P

        private List<object> Refresh_ParameterArtikelstammKAFA()
        {
            // Sixteen preset slots: 0 name, 1 to 10 and 14 to 15 booleans, 11 to 13 ints for
            // automatic EAN numbering; callers read them by index.
            List<object> RetVal = new List<object>() { string.Empty, false, false, false, false, false, false, false, false, false, false, 0, 0, 0, false, false };
            try
            {
                _recKafa["fakey"] = "FA";
                _recKafa.Read(Operation.Key1eq);

                RetVal[0] = _recKafa["faname"].ToString();
                // Same inverted rule as Refresh_BestandAbspeichernNullEintragen: a stored 0 gives
                // true.
                RetVal[1] = Convert.ToInt32(_recKafa["fainveintragen"]) == 0;
                RetVal[2] = Convert.ToInt32(_recKafa["famoduletiketten"]) == 1;
                RetVal[3] = Convert.ToInt32(_recKafa["famobileinv"]) == 1;
                RetVal[4] = Convert.ToInt32(_recKafa["fabetriebsverwaltung"]) == 1;
                RetVal[5] = Convert.ToInt32(_recKafa["faartouchprobetrieb"]) == 1;
                RetVal[6] = Convert.ToInt32(_recKafa["fabetriebsverwarbx"]) == 1;
                // Slots 7 and 8 split fabetriebsart: 1 sets only slot 7, 2 sets only slot 8, and 0
                // or any other value leaves both false.
                RetVal[7] = Convert.ToInt32(_recKafa["fabetriebsart"]) == 1;
                RetVal[8] = Convert.ToInt32(_recKafa["fabetriebsart"]) == 2;
                RetVal[9] = Convert.ToInt32(_recKafa["fafilverwexportarwg"]) == 1;
                RetVal[10] = Convert.ToInt32(_recKafa["faautoean"]) == 1;
                // The two article number bounds and the prefix for automatic EAN generation are
                // passed on as plain ints without range checks.
                RetVal[11] = Convert.ToInt32(_recKafa["faautoeanarnrv"]);
                RetVal[12] = Convert.ToInt32(_recKafa["faautoeanarnrb"]);
                RetVal[13] = Convert.ToInt32(_recKafa["faautoeanpraefix"]);
                RetVal[14] = Convert.ToInt32(_recKafa["fainveingabechef"]) == 1;
                RetVal[15] = Convert.ToInt32(_recKafa["fawebestandaendern"]) == 1;
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return RetVal;
        }

        public List<object> ParameterArtikelstammKAFAP(int WSNR)
        {
            // Slots: 0 business number, 1 A4 flag, 2 fapsb flag, 3 recipe number, 4 label text, 5
            // printer name; any slot whose record is not found keeps its default.
            List<object> RetVal = new List<object>() { 0, false, false, 0, string.Empty, string.Empty };
            try
            {
                _recKafaP["fapwsnr"] = WSNR;
                // A missing workstation record leaves slots 0 to 3 at their defaults but still
                // lets the label lookup below run.
                if (_recKafaP.Read(Operation.Key1eq) == 0)
                {
                    RetVal[0] = Convert.ToInt32(_recKafaP["fapbenr"]);
                    RetVal[1] = Convert.ToInt32(_recKafaP["fapausgabea4"]) == 1;
                    RetVal[2] = Convert.ToInt32(_recKafaP["fapsb"]) == 1;
                    RetVal[3] = Convert.ToInt32(_recKafaP["faprezeptnr"]);
                }

                _recKafaPbs["fapbswsnr"] = WSNR;
                _recKafaPbs["fapbsnr"] = 1;
                _recKafaPbs["fapbszeilennr"] = 1;
                if (_recKafaPbs.Read(Operation.Key1eq) == 0)
                {
                    RetVal[4] = _recKafaPbs["fapbset"].ToString();
                    // The stored printer alias is resolved to a printer name; that lookup scans
                    // the aliases of sMyWSNR, not of the WSNR passed in here.
                    RetVal[5] = DruckerAliasDruckername(_recKafaPbs["fapbsetdrucker"].ToString());
                }
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return RetVal;
        }

        public List<bool> ParameterArtikelstammKAFAUP(int Passwortebene)
        {
            // Slot 0 comes from the row with faupsortnr 1200 and slot 1 from the row with 1310;
            // slot 2 is true only for level 1 and otherwise stays false.
            List<bool> oList = new List<bool>() { false, false, false };
            try
            {
                // Level 0 is treated as level 1, so both grant every permission.
                if (Passwortebene == 0) Passwortebene = 1;
                if (Passwortebene == 1)
                {
                    oList[0] = oList[1] = oList[2] = true;
                    return oList;
                }

                // Levels outside 1 to 9 get no permissions; this check also limits the number
                // appended to the column name below to a single digit.
                if (Passwortebene < 1 || Passwortebene > 9) { return oList; }
                // The level selects the column by name, for example level 3 queries
                // faupberechtigung3; the ORDER BY ensures the 1200 row is read before the 1310
                // row.
                sSQL = "SELECT CAST(faupberechtigung" + Passwortebene + " AS BIT) FROM kafaupsql WHERE faupsortnr IN (1200, 1310) ORDER BY faupsortnr";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();
                _dr = cmd.ExecuteReader();
                // Two reads in a row take the first and second result rows; the mapping to slot 0
                // and slot 1 depends on both rows being present.
                _dr.Read();
                oList[0] = _dr.GetBoolean(0);
                _dr.Read();
                oList[1] = _dr.GetBoolean(0);
                _dr.Close();
            }
            catch (PsqlException ex)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            return oList;
        }


        public string DruckerAliasDruckername(string Alias)
        {
            try
            {
                // The scan starts at the first alias line of this workstation, positioned by the
                // two keys fapxwsnr and fapxzeilennr.
                _recKafaPx["fapxwsnr"] = sMyWSNR;
                _recKafaPx["fapxzeilennr"] = 1;
                retval = _recKafaPx.Read(Operation.FirstWith2Keys);
                // The loop checks only the alias text and ends either on a match or when Read
                // returns a non-zero status.
                while (retval == 0)
                {
                    if (_recKafaPx["fapxalias"].ToString() == Alias)
                    {
                        return _recKafaPx["fapxaliasdrucker"].ToString();
                    }
                    retval = _recKafaPx.Read(Operation.Next);
                }
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            // When no alias matches, or after an error, the input is returned unchanged, so a
            // value that is already a printer name passes straight through.
            return Alias;
        }

        #endregion

        #region Wareneingang, Lieferantenauswertung, ZK_BILI

        private void Refresh_Preisrundung()
        {
            try
            {
                //Stellen wir die Preisrundung fest
                _recKafaWae["fawaekey"] = "FAWAE";
                _recKafaWae.Read(Operation.Key1eq);
                // The stored smallest unit uses a dot; replacing it with sDecSep lets double.Parse
                // read it, for example "0.05" becomes "0,05" when sDecSep is a comma and gives
                // 0.05. On any error dblPreisrundung keeps its previous value.
                dblPreisrundung = double.Parse(_recKafaWae["fawaekleinsteszm1"]
                                                    .ToString().Replace(".", sDecSep));
            }
            catch (BtLib.Exception ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.Unbekannt, ex, MessageBoxButtons.OK);
            }
        }

        #endregion
    }
}
