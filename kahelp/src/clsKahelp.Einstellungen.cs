/*
 * Reads configuration flags, numbers and paths, plus per-article purchase data, for clsKahelp from
 * keyed records (_recKafa, _recKafaSt, _recKafaP, _recKaar and others) and from SQL queries run
 * through the shared cmd and _dr. Each keyed lookup writes the key fields into a shared record
 * object, calls Read, and then takes field values from that same object, so calls made in between
 * overwrite what an earlier read left there. The SQL methods likewise share sSQL, cmd and _dr, and
 * close the reader in their finally block. Errors are not passed on: BtLib, Pervasive and other
 * exceptions go to log as a message box, and the method returns its preset default value.
 */
namespace kahelp
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using BtLib;
    using kalog;
    using kalock;

    using Pervasive.Data.SqlClient;

    using Stimulsoft.Report;

    using Exception = System.Exception;

    public partial class clsKahelp
    {
        /// <summary>
        /// Rebuilds dblListMwSt_Saetze in place from the FAST record, adding the four rates in the
        /// order fastmwpr1 to fastmwpr4, so index 0 holds rate 1 and index 3 holds rate 4.
        /// </summary>
        void Refresh_MwSt_Saetze()
        {
            try
            {
                // The existing list object is cleared rather than replaced, so any holder of a
                // reference to it sees the new values; it is created only on the first call.
                if (dblListMwSt_Saetze == null)
                {
                    dblListMwSt_Saetze = new List<double>();
                }
                else
                {
                    dblListMwSt_Saetze.Clear();
                }

                // The fixed key "FAST" selects the single settings record that every _recKafaSt
                // lookup in this class reads.
                _recKafaSt[(object)"fastkey"] = "FAST";
                _recKafaSt.Read(Operation.Equal);

                // The stored text uses '.' as its separator, which is swapped for sDecSep before
                // double.Parse; for example "7.5" with sDecSep "," becomes "7,5" and parses to 7.5
                // under a culture that uses a comma.
                dblListMwSt_Saetze.Add(double.Parse(_recKafaSt[(object)"fastmwpr1"].ToString().Replace(".", sDecSep)));
                dblListMwSt_Saetze.Add(double.Parse(_recKafaSt[(object)"fastmwpr2"].ToString().Replace(".", sDecSep)));
                dblListMwSt_Saetze.Add(double.Parse(_recKafaSt[(object)"fastmwpr3"].ToString().Replace(".", sDecSep)));
                dblListMwSt_Saetze.Add(double.Parse(_recKafaSt[(object)"fastmwpr4"].ToString().Replace(".", sDecSep)));
            }

            catch (BtLib.Exception B_Ex)
            {
                // BtLib.Exception must be caught before the general Exception. Because the error
                // is only shown and not rethrown, a failure part-way leaves the list holding fewer
                // than four rates.
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// letzte Tischnummer der Sammeltische
        /// </summary>
        int Refresh_SammeltischAb()
        {
            // Returns the stored faersterstischkartei number of the "FA" record; on any error it
            // returns 0, which callers cannot tell apart from a stored 0.
            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);

                return Convert.ToInt32(_recKafa[(object)"faersterstischkartei"]);
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return 0;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return 0;
            }
        }


        /// <summary>
        /// Returns five boxed values in a fixed order: [0] bool from famodulchip_orderc == 1, [1]
        /// bool from fapchip == 9, [2] int fapchipordercardart, [3] int fapchipcom, [4] int
        /// fapcombaud.
        /// </summary>
        List<object> Refresh_OrdercardSettings()
        {
            // The defaults are preset, so if a read fails the entries not yet filled keep false or
            // 0, and the list always has five items.
            List<object> list = new List<object>();
            list.Add(false);
            list.Add(false);
            list.Add(0);
            list.Add(0);
            list.Add(0);

            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);
                list[0] = (Convert.ToInt32(_recKafa[(object)"famodulchip_orderc"]) == 1);

                // The workstation record is keyed by sMyWSNR, so [1] to [3] describe this
                // workstation's settings.
                _recKafaP[(object)"fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Operation.Equal);
                list[1] = (Convert.ToInt32(_recKafaP[(object)"fapchip"]) == 9);

                list[2] = Convert.ToInt32(_recKafaP[(object)"fapchipordercardart"]);

                list[3] = Convert.ToInt32(_recKafaP[(object)"fapchipcom"]);

                // This record is keyed by workstation plus line number, and the line number is the
                // fapchipcom value just stored in list[3], so [3] must be filled before this read.
                _recKafaPcom[(object)"fapcomwsnr"] = sMyWSNR;
                _recKafaPcom[(object)"fapcomzeilennr"] = list[3];

                _recKafaPcom.Read(Operation.Equal);
                list[4] = Convert.ToInt32(_recKafaPcom[(object)"fapcombaud"]);
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return list;
        }

        /// <summary>
        /// Returns two flags: [0] is the famodulchip_quickacr module switch (== 1), and [1] is true
        /// when this workstation's fapchip equals 11; both stay false if a read fails.
        /// </summary>
        List<bool> Refresh_Chip_QuickACR()
        {
            List<bool> list = new List<bool>();
            list.Add(false);
            list.Add(false);

            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);
                list[0] = (Convert.ToInt32(_recKafa[(object)"famodulchip_quickacr"]) == 1);

                _recKafaP[(object)"fapwsnr"] = sMyWSNR;
                _recKafaP.Read(Operation.Equal);
                list[1] = (Convert.ToInt32(_recKafaP[(object)"fapchip"]) == 11);
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return list;
        }

        bool Refresh_WawiNecta()
        {
            try
            {
                _recKafa[(object)"fakey"] = "FA";
                // Unlike most lookups here, the read status is checked: a missing "FA" record
                // gives false, and both famodulwawinecta and fawawi must equal 1 for true.
                if (_recKafa.Read(Operation.Equal) == 0)
                {
                    if (Convert.ToInt32(_recKafa[(object)"famodulwawinecta"]) == 1
                        && Convert.ToInt32(_recKafa[(object)"fawawi"]) == 1)
                    {
                        return true;
                    }
                }
                return false;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Pfad_Fibu holen
        /// </summary>
        string Refresh_PfadFibu()
        {
            // Starts empty so that a read error returns an empty path rather than null.
            string strPfad_Fibu = string.Empty;

            try
            {
                _recKafaLw[(object)"falwkey"] = "FALW";
                _recKafaLw.Read(Operation.Equal);
                // The check below adds the backslash only to a non-empty path, so "C:\fibu"
                // becomes "C:\fibu\" and an empty value stays empty, which callers can use as "no
                // path set".
                strPfad_Fibu = _recKafaLw[(object)"falwfibu"].ToString();

                // wenn strPfad_Fibu nicht leer ist und am Schluss das Zeichen "\" fehlt
                // dann wird das Zeichen noch angehängt
                if (strPfad_Fibu != string.Empty && !strPfad_Fibu.EndsWith(@"\"))
                {
                    strPfad_Fibu += @"\";
                }
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return strPfad_Fibu;
        }

        /// <summary>
        /// Stores its result in the field bEtikettenDruck instead of returning it; on error the
        /// field keeps its previous value.
        /// </summary>
        void Refresh_EtikettenDruck()
        {
            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);
                // Convert.ToBoolean on the Int64 value gives true for any non-zero number, so 1
                // and 2 both switch label printing on.
                bEtikettenDruck = Convert.ToBoolean(Convert.ToInt64(_recKafa[(object)"famoduletiketten"]));
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }
        }

        bool Refresh_Hotelverbund()
        {
            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);

                // Any fahotel value above 0 counts as true, whatever the specific number;
                // Refresh_Hotelverbund_HS3_Komfort below tests for the single value 14.
                return Convert.ToInt32(_recKafa[(object)"fahotel"]) > 0;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }

        }
        bool Refresh_Hotelverbund_HS3_Komfort()
        {
            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);

                // True only when fahotel is exactly 14; Refresh_Hotelverbund returns true for this
                // value as well.
                return Convert.ToInt32(_recKafa[(object)"fahotel"]) == 14;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Collects table numbers from every _recKafaX line, starting from line number 1 or higher
        /// and moving on with GetNext until Read returns a non-zero status.
        /// </summary>
        List<int> Refresh_HotelPseudozimmer()
        {
            List<int> PZTischnummern = new List<int>();

            try
            {
                // GetGreaterOrEqual positions on the first line whose number is at least 1, so
                // gaps in the numbering are skipped; retval is a shared field, not a local.
                _recKafaX[(object)"faxzeilennr"] = 1;
                retval = _recKafaX.Read(Operation.GetGreaterOrEqual);

                while (retval == 0)
                {
                    // A line counts when either of its two values is non-zero, and then both are
                    // added as a pair, zeros included: faxpseudozimmerv 5 and faxpseudozimmerb 0
                    // add 5 and then 0.
                    if (Convert.ToInt32(_recKafaX[(object)"faxpseudozimmerv"]) != 0
                        || Convert.ToInt32(_recKafaX[(object)"faxpseudozimmerb"]) != 0)
                    {
                        PZTischnummern.Add(Convert.ToInt32(_recKafaX[(object)"faxpseudozimmerv"]));
                        PZTischnummern.Add(Convert.ToInt32(_recKafaX[(object)"faxpseudozimmerb"]));
                    }

                    // The loop ends on the first non-zero status from GetNext, which also covers
                    // the end of the file.
                    retval = _recKafaX.Read(Operation.GetNext);
                }
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return PZTischnummern;
        }

        /// <summary>
        /// Returns [0] true when fahotel equals 2 and [1] true when fafidelioverbuchenrg equals 1;
        /// both come from one read of the "FA" record and stay false on error.
        /// </summary>
        List<bool> Refresh_HotelverbundFidelioUndVerbuchungHotel()
        {
            List<bool> list = new List<bool>();
            list.Add(false);
            list.Add(false);

            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);

                list[0] = Convert.ToInt32(_recKafa[(object)"fahotel"]) == 2;
                list[1] = Convert.ToInt32(_recKafa[(object)"fafidelioverbuchenrg"]) == 1;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return list;
        }

        /// <summary>
        /// Returns whether famodulgsincert equals 1, with false on either kind of exception.
        /// </summary>
        bool Refresh_Modul_GS_Incert()
        {
            bool Modul_GS_Incert;

            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);

                Modul_GS_Incert = Convert.ToInt32(_recKafa[(object)"famodulgsincert"]) == 1;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                Modul_GS_Incert = false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                Modul_GS_Incert = false;
            }

            return Modul_GS_Incert;
        }

        /// <summary>
        /// Calls Refresh_Hotelverbund first, which reads the "FA" record again and handles its own
        /// errors; only when that returns true is this workstation's faptiplanzi read, and any
        /// value above 0 means true.
        /// </summary>
        bool Refresh_TischplanZimmeruebersicht()
        {
            try
            {
                if (Refresh_Hotelverbund())
                {
                    _recKafaP[(object)"fapwsnr"] = sMyWSNR;
                    _recKafaP.Read(Operation.Equal);

                    return Convert.ToInt32(_recKafaP[(object)"faptiplanzi"]) > 0;
                }
                return false;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Returns the raw fagasort number without checking its range; 0 is returned on error.
        /// </summary>
        int Refresh_TischplanStammgaesteSort()
        {
            try
            {
                _recKafa[(object)"fakey"] = "FA";
                _recKafa.Read(Operation.Equal);

                return Convert.ToInt32(_recKafa[(object)"fagasort"]);
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return 0;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return 0;
            }
        }

        /// <summary>
        /// Returns true when the first ketisqlke value other than 9999 is DBNull, or when the query
        /// fails with error number -4987; any other Pervasive error shows a message and gives
        /// false.
        /// </summary>
        bool Refresh_TischeAbgerechnetAusserSammelt()
        {
            try
            {
                // The query text is fixed, so cmd.Parameters is cleared only to drop parameters
                // left over from earlier use of the shared command.
                sSQL = "SELECT ketisqlke FROM kaketisql WHERE ketisqlke <> 9999";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();
                _dr.Read();

                return _dr.GetValue(0) == DBNull.Value;
            }

            catch (PsqlException psex1)
            {
                // Only this error number is turned into a true result without a message; every
                // other PsqlException is shown to the user.
                if (psex1.Number == -4987)
                {
                    return true;
                }

                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAHELP, psex1, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }

            finally
            {
                // The reader is closed in finally so that the shared cmd can run the next query,
                // whichever path the method leaves by.
                _dr.Close();
            }
        }

        /// <summary>
        /// Mirrors Refresh_TischeAbgerechnetAusserSammelt but looks only at rows with ketisqlke =
        /// 9999, with the same handling of DBNull and error -4987.
        /// </summary>
        bool Refresh_SammelTischeAbgerechnet()
        {
            try
            {
                sSQL = "SELECT ketisqlke FROM kaketisql WHERE ketisqlke = 9999";
                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();
                _dr.Read();

                return _dr.GetValue(0) == DBNull.Value;
            }

            catch (PsqlException psex1)
            {
                if (psex1.Number == -4987)
                {
                    return true;
                }

                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAHELP, psex1, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }

            finally
            {
                _dr.Close();
            }
        }

        bool Refresh_HeuteBereitsBoniert()
        {
            try
            {
                // The date from Refresh_Kassendatum is appended straight into the SQL text, so its
                // string form must already be a valid literal for the prdatum column.
                sSQL = "SELECT prdatum FROM zenlavio WHERE prdatum = " + Refresh_Kassendatum();

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();
                _dr.Read();

                // HasRows reports whether the query returned any row, independent of the Read call
                // above, so one zenlavio row with the cash date is enough for true.
                if (_dr.HasRows)
                    return true;
                else
                    return false;
            }

            catch (PsqlException psex1)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAHELP, psex1, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }

            finally
            {
                _dr.Close();
            }
        }

        /// <summary>
        /// Same pattern as Refresh_HeuteBereitsBoniert, but it checks karzsql for a row whose
        /// rzdatum equals the cash date.
        /// </summary>
        bool Refresh_HeuteBereitsRgAbgeschlossen()
        {
            try
            {
                sSQL = "SELECT rzdatum FROM karzsql WHERE rzdatum = " + Refresh_Kassendatum();

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();
                _dr.Read();

                if (_dr.HasRows)
                {
                    return true;
                }

                return false;
            }

            catch (PsqlException psex1)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAHELP, psex1, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }

            finally
            {
                _dr.Close();
            }
        }

        /// <summary>
        /// Decides whether a password level may edit this master-data area: level 0 is treated as
        /// 1, level 1 is always allowed without a query, and levels outside 1 to 9 are refused.
        /// </summary>
        public bool StammdatenArtikelSchankzuordnungen_erlaubt(int Passwortebene)
        {
            try
            {
                if (Passwortebene == 0)
                {
                    Passwortebene = 1;
                }

                if (Passwortebene == 1)
                    return true;

                if (Passwortebene < 1 || Passwortebene > 9)
                    return false;

                // The level picks the column name, so level 3 queries faupberechtigung3 of the
                // kafaupsql row with faupsortnr 1310; the range check above keeps the number
                // between 1 and 9.
                sSQL = "SELECT CAST(faupberechtigung" + Passwortebene.ToString() + " AS BIT) FROM kafaupsql WHERE faupsortnr = 1310";

                cmd.CommandText = sSQL;
                cmd.Parameters.Clear();

                _dr = cmd.ExecuteReader();
                _dr.Read();

                // A missing row or a NULL column value both mean no permission.
                if (_dr.HasRows && !(_dr.IsDBNull(0)))
                {
                    return _dr.GetBoolean(0);
                }

                return false;
            }

            catch (PsqlException psex1)
            {
                log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAHELP, psex1, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }

            finally
            {
                _dr.Close();
            }
        }

        /// <summary>
        /// Maps a special table number to a two-letter code and reads the matching flag from the
        /// FAST record; for example 992 maps to "pe" and reads field "fastpemw".
        /// </summary>
        public bool InternesKontoHatMwSt(int iSonderTischNr)
        {
            try
            {
                string strInternesKonto;
                // Only 990 to 994, 996, 998 and 999 have codes; 995, 997 and every other number
                // fall to the empty code and return false without a read.
                switch (iSonderTischNr)
                {
                    case 990:
                        strInternesKonto = "vw";
                        break;
                    case 991:
                        strInternesKonto = "bs";
                        break;
                    case 992:
                        strInternesKonto = "pe";
                        break;
                    case 993:
                        strInternesKonto = "ev";
                        break;
                    case 994:
                        strInternesKonto = "br";
                        break;
                    case 996:
                        strInternesKonto = "ku";
                        break;
                    case 998:
                        strInternesKonto = "ai";
                        break;
                    case 999:
                        strInternesKonto = "sc";
                        break;
                    default:
                        strInternesKonto = string.Empty;
                        break;
                }

                if (strInternesKonto == string.Empty)
                    return false;

                _recKafaSt[(object)"fastkey"] = "FAST";
                _recKafaSt.Read(Operation.Equal);

                // The field name is built from "fast", the code and "mw", and only a stored 1
                // counts as true.
                return Convert.ToInt32(_recKafaSt[(object)"fast" + strInternesKonto + "mw"]) == 1;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Returns 13 flags from one read of the FAST record, with the "mw" and "bd" fields of the
        /// codes interleaved in the fixed order shown below.
        /// </summary>
        public List<bool> InterneKontenMwSt_BedEntgelt()
        {
            List<bool> list = new List<bool>();

            // The list is filled with 13 false values first, so callers can index it safely even
            // when the read fails part-way and later entries stay false.
            for (int i = 0; i < 13; i++)
            {
                list.Add(false);
            }

            try
            {
                _recKafaSt[(object)"fastkey"] = "FAST";
                _recKafaSt.Read(Operation.Equal);

                // Index layout: 0 vw-mw, 1 bs-mw, 2 bs-bd, 3 pe-mw, 4 pe-bd, 5 ev-mw, 6 ev-bd, 7
                // br-mw, 8 ku-mw, 9 ku-bd, 10 ai-mw, 11 ai-bd, 12 sc-mw; only bs, pe, ev, ku and
                // ai have a "bd" field.
                list[0] = Convert.ToInt32(_recKafaSt[(object)"fastvwmw"]) == 1;
                list[1] = Convert.ToInt32(_recKafaSt[(object)"fastbsmw"]) == 1;
                list[2] = Convert.ToInt32(_recKafaSt[(object)"fastbsbd"]) == 1;
                list[3] = Convert.ToInt32(_recKafaSt[(object)"fastpemw"]) == 1;
                list[4] = Convert.ToInt32(_recKafaSt[(object)"fastpebd"]) == 1;
                list[5] = Convert.ToInt32(_recKafaSt[(object)"fastevmw"]) == 1;
                list[6] = Convert.ToInt32(_recKafaSt[(object)"fastevbd"]) == 1;
                list[7] = Convert.ToInt32(_recKafaSt[(object)"fastbrmw"]) == 1;
                list[8] = Convert.ToInt32(_recKafaSt[(object)"fastkumw"]) == 1;
                list[9] = Convert.ToInt32(_recKafaSt[(object)"fastkubd"]) == 1;
                list[10] = Convert.ToInt32(_recKafaSt[(object)"fastaimw"]) == 1;
                list[11] = Convert.ToInt32(_recKafaSt[(object)"fastaibd"]) == 1;
                list[12] = Convert.ToInt32(_recKafaSt[(object)"fastscmw"]) == 1;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }
            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return list;
        }

        /// <summary>
        /// Works like InternesKontoHatMwSt but reads the "bd" field, and only for the five codes
        /// that have one: 991, 992, 993, 996 and 998.
        /// </summary>
        public bool InternesKontoHatBedEntgelt(int iSonderTischNr)
        {
            try
            {
                string strInternesKonto;
                switch (iSonderTischNr)
                {
                    case 991:
                        strInternesKonto = "bs";
                        break;
                    case 992:
                        strInternesKonto = "pe";
                        break;
                    case 993:
                        strInternesKonto = "ev";
                        break;
                    case 996:
                        strInternesKonto = "ku";
                        break;
                    case 998:
                        strInternesKonto = "ai";
                        break;
                    default:
                        strInternesKonto = string.Empty;
                        break;
                }

                if (strInternesKonto == string.Empty)
                    return false;

                _recKafaSt[(object)"fastkey"] = "FAST";
                _recKafaSt.Read(Operation.Equal);

                // Any non-zero value counts as true here, while the "mw" lookups require exactly
                // 1.
                if (Convert.ToInt32(_recKafaSt[(object)"fast" + strInternesKonto + "bd"]) == 0)
                    return false;
                return true;
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
                return false;
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
                return false;
            }
        }

        /// <summary>
        /// Each get calls Refresh_TischplanAenderungGUID again; the property caches nothing.
        /// </summary>
        public string TischplanAenderungGUID { get { return Refresh_TischplanAenderungGUID(); } }

        /// <summary>
        /// Returns 14 boxed values whose positions are listed below; callers read them by index and
        /// must cast each one to its type.
        /// </summary>
        public List<object> ArtikelEK_Info(int ArtikelNr, int LagerNr)
        {
            // Numeric defaults are boxed ints, but filled entries [3], [6] and [10] to [13] become
            // doubles and [8] a long, so a caller's cast must match whether the entry was filled.
            List<object> list = new List<object>();
			list.Add(false);           // [0] EK lt kaar
			list.Add(string.Empty);    // [1] Bezeichnung
			list.Add(string.Empty);    // [2] Mengeneinheit
			list.Add(0);               // [3] Inhalt
			list.Add(string.Empty);    // [4] Einheit
			list.Add(string.Empty);    // [5] Einheit_offen
			list.Add(0);               // [6] Preis
			list.Add(false);           // [7] print_etikett_ean
			list.Add(0);               // [8] EAN
			list.Add(string.Empty);    // [9] EanPrintCode
            list.Add(0);               // [10] arlabestinkle
            list.Add(0);               // [11] arlamindinkle
            list.Add(0);               // [12] arlasollinkle
            list.Add(0);               // [13] arlaeinheitengebinde

            try
            {
                _recKaar[(object)"arnr"] = ArtikelNr;

                // A missing article returns the list of defaults, with [0] still false.
                if (_recKaar.Read(Operation.Equal) != 0)
                {
                    return list;
                }

				list[0] = (Convert.ToInt32(_recKaar[(object)"areinkauf"]) == 1);

				// Articles whose areinkauf flag is not 1 return here, so only [0] is set and the
				// name, price and stock fields stay at their defaults.
				if (!((bool)list[0]))
				{
					return list;
				}

                // The long name arbezlang is used when it is non-empty, otherwise the short name
                // arbez.
                list[1] = (string.IsNullOrEmpty(_recKaar[(object)"arbezlang"].ToString()) ? _recKaar[(object)"arbez"].ToString() : _recKaar[(object)"arbezlang"].ToString());
                list[2] = _recKaar[(object)"arme"].ToString();
                // Decimal fields are converted the same way as the rates: '.' is replaced by
                // sDecSep before double.Parse.
                list[3] = double.Parse(_recKaar[(object)"arinhalt"].ToString().Replace(".", sDecSep));
                list[4] = _recKaar[(object)"areinheit"].ToString();
                list[5] = _recKaar[(object)"areinheitoffen"].ToString();
                list[7] = (Convert.ToInt32(_recKaar[(object)"aretikettedrucken"]) == 1);
                list[8] = Convert.ToInt64(_recKaar[(object)"arean_a"]);
                list[9] = _recKaar[(object)"areanprintcode"].ToString();

                // The price is read for price level 1 and branch 0 only; if no such price record
                // exists, [6] stays 0.
                _recKaarPr[(object)"arprnr"] = ArtikelNr;
                _recKaarPr[(object)"arprpreisebene"] = 1;
                _recKaarPr[(object)"arprfilnr"] = 0;

                if (_recKaarPr.Read(Operation.Equal) == 0)
                {
                    list[6] = double.Parse(_recKaarPr[(object)"arprpreis"].ToString().Replace(".", sDecSep));
                }

                // Stock values come from the record for this article in the given store LagerNr;
                // if it is missing, [10] to [13] stay 0.
                _recKaarLa[(object)"arlanr"] = ArtikelNr;
                _recKaarLa[(object)"arlalagernr"] = LagerNr;

                if (_recKaarLa.Read(Operation.Equal) == 0)
                {
                    list[10] = double.Parse(_recKaarLa[(object)"arlabestinkle"].ToString().Replace(".", sDecSep));
                    list[11] = double.Parse(_recKaarLa[(object)"arlamindinkle"].ToString().Replace(".", sDecSep));
                    list[12] = double.Parse(_recKaarLa[(object)"arlasollinkle"].ToString().Replace(".", sDecSep));
                    list[13] = double.Parse(_recKaarLa[(object)"arlaeinheitengebinde"].ToString().Replace(".", sDecSep));
                }
				
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return list;
        }

        /// <summary>
        /// Returns the purchase price of the given supplier, or 0 when no line matches or a read
        /// fails.
        /// </summary>
        public double ArtikelEK_Preis(int ArtikelNr, int LieferantNr)
        {
            double dblArtikelEK_Preis = 0;

            try
            {
                _recKaarX[(object)"arxnr"] = ArtikelNr;

                for (int i = 1; i <= MaxArtikelLieferanten; i++)
                {
                    _recKaarX[(object)"arxzeilennr"] = i;

                    if (_recKaarX.Read(Operation.Equal) == 0)
                    {
                        // The first matching line wins and ends the loop, so a later line with the
                        // same supplier number is never read.
                        if (Convert.ToInt32(_recKaarX[(object)"arxlinr"]) == LieferantNr)
                        {
                            dblArtikelEK_Preis = double.Parse(_recKaarX[(object)"arxliekp"].ToString().Replace(".", sDecSep));
                            break;
                        }
                    }
                }
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return dblArtikelEK_Preis;
        }

        public int ArtikelEK_EinhProGebinde(int ArtikelNr, int LagerNr)
        {
            // Stays 0 when the store record does not exist or a read or parse fails.
            int iAnzEinhGeb = 0;

            try
            {
                // Convert.ToInt32 on a double rounds to the nearest whole number, with halves
                // going to the even neighbour, so 2.5 gives 2 and 3.5 gives 4.
                _recKaarLa[(object)"arlanr"] = ArtikelNr;
                _recKaarLa[(object)"arlalagernr"] = LagerNr;

                // The value is parsed as a double first, so a stored "6.0" after the separator
                // swap gives 6 units per package.
                if (_recKaarLa.Read(Operation.Equal) == 0)
                    iAnzEinhGeb = Convert.ToInt32(double.Parse(_recKaarLa[(object)"arlaeinheitengebinde"].ToString().Replace(".", sDecSep)));
            }

            catch (BtLib.Exception B_Ex)
            {
                log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, B_Ex, MessageBoxButtons.OK);
            }

            catch (Exception Ex)
            {
                log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, Ex, MessageBoxButtons.OK);
            }

            return iAnzEinhGeb;
        }

    }
}
