/*
 * Answers table-plan, operator and firm-parameter questions by reading Btrieve record buffers
 * (_recKabd, _recKafa, _recKafaP and others) that all methods of the class share, plus one SQL
 * query through cmd. Each method sets the key fields of a buffer, reads, and then converts the
 * fields it needs, so after any call a buffer holds whatever record that call read last. The
 * shared retval field is also overwritten by many of these reads. Errors are not thrown to the
 * caller: each method shows a message box through log and returns a default such as an empty list,
 * false or 0.
 */
namespace kahelp
{
    using BtLib;
    using kalock;
    using kalog;
    using Pervasive.Data.SqlClient;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Common;
    using System.Windows.Forms;

    public partial class clsKahelp
    {
        /// <summary>
        /// Returns the operator's protocol chain as numbers. The bdsqlprotkette field is split on
        /// '/' and empty pieces are skipped, so "3/7//12/" gives [3, 7, 12]. An unknown operator
        /// gives an empty list. A non-numeric piece makes int.Parse throw; the general handler
        /// shows it and the numbers parsed up to that point are returned.
        /// </summary>
        public List<int> BedienerProtokollKette(int BedNr)
        {
            List<int> list = new List<int>();
            try
            {
                this._recKabd[(object) "bdsqlkurz"] = (object) BedNr;
                if (this._recKabd.Read(Operation.EQUAL) != 0)
                {
                    return list;
                }
                foreach (string str in this._recKabd[(object) "bdsqlprotkette"].ToString().Split(new char[] { '/' }))
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        list.Add(int.Parse(str));
                    }
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
                return list;
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return list;
        }

        /// <summary>
        /// Does the same as BedienerProtokollKette but reads the bdsqlinventurkette field, so it
        /// has the same splitting, skipping of empty pieces and partial result on a parse error.
        /// </summary>
        public List<int> BedienerInventurKette(int BedNr)
        {
            List<int> list = new List<int>();
            try
            {
                this._recKabd[(object) "bdsqlkurz"] = (object) BedNr;
                if (this._recKabd.Read(Operation.EQUAL) != 0)
                {
                    return list;
                }
                foreach (string str in this._recKabd[(object) "bdsqlinventurkette"].ToString().Split(new char[] { '/' }))
                {
                    if (!string.IsNullOrEmpty(str))
                    {
                        list.Add(int.Parse(str));
                    }
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
                return list;
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return list;
        }

        /// <summary>
        /// True only when the operator record is found and bdsqlketteumsatz0 converts to exactly 1.
        /// Any other value, a missing record or an exception gives false.
        /// </summary>
        public bool BedienerProtokollInventurKetteUmsatz0(int BedNr)
        {
            try
            {
                this._recKabd[(object) "bdsqlkurz"] = (object) BedNr;
                return ((this._recKabd.Read(Operation.EQUAL) == 0) && (Convert.ToInt32(this._recKabd[(object) "bdsqlketteumsatz0"]) == 1));
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return false;
        }

        /// <summary>
        /// Follows the same pattern as BedienerProtokollInventurKetteUmsatz0 for the
        /// bdsqlbelegtetidruck flag: it is true only for a found record whose value is 1.
        /// </summary>
        public bool BedienerAbrechnungOffeneTischeDrucken(int BedNr)
        {
            try
            {
                this._recKabd[(object) "bdsqlkurz"] = (object) BedNr;
                return ((this._recKabd.Read(Operation.EQUAL) == 0) && (Convert.ToInt32(this._recKabd[(object) "bdsqlbelegtetidruck"]) == 1));
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return false;
        }

        /// <summary>
        /// Returns eight module flags from the firm record "FA" in a fixed order: lager basis,
        /// lager kontr, lager einkauf, hotel, schank, chip, tischgr and kassabuch. Callers index by
        /// position, so the order of the Add calls is part of the contract. The list is created
        /// before the first read, so an exception returns the flags added so far rather than null.
        /// </summary>
        private List<bool> Refresh_PasswoerterParameter()
        {
            List<bool> list = null;
            try
            {
                list = new List<bool>();
                this._recKafa[(object) "fakey"] = (object) "FA";
                this._recKafa.Read(Operation.EQUAL);
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodullagerbasis"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodullagerkontr"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodullagereinkauf"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodulhotel"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodulschank"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodulchip"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodultischgr"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodulkassabuch"])));
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return list;
        }

        /// <summary>
        /// Builds 46 permission flags, one per index 0..45, for a password level. Level 0 is
        /// treated as level 1. Level 1 gets all true. Levels below 1 or above 9 get all false,
        /// because the default fill compares against 1 and the early return skips the lookup.
        /// Levels 2..9 look each flag up in the database.
        /// </summary>
        public List<bool> PasswoerterBerechtigungen(int PasswortEbene)
        {
            if (PasswortEbene == 0)
            {
                PasswortEbene = 1;
            }
            List<bool> list = new List<bool>();
            // 0x2d is 45, so this loop adds 46 entries. That matches the 46 sort numbers below,
            // index for index.
            for (int i = 0; i <= 0x2d; i++)
            {
                list.Add(PasswortEbene == 1);
            }
            if ((PasswortEbene <= 1) || (PasswortEbene > 9))
            {
                return list;
            }
            try
            {
                // Sort numbers of the parameter records, in the same order as the flag indexes.
                // Index j of the result comes from the record whose faupsortnr is list2[j].
                List<int> list2 = new List<int>();
                list2.Add(100);
                list2.Add(200);
                list2.Add(300);
                list2.Add(400);
                list2.Add(500);
                list2.Add(600);
                list2.Add(700);
                list2.Add(800);
                list2.Add(900);
                list2.Add(950);
                list2.Add(0x3e8);
                list2.Add(0x44c);
                list2.Add(0x4b0);
                list2.Add(0x51e);
                list2.Add(0x578);
                list2.Add(0x5dc);
                list2.Add(0x640);
                list2.Add(0x6a4);
                list2.Add(0x708);
                list2.Add(0x76c);
                list2.Add(0x7d0);
                list2.Add(0x834);
                list2.Add(0x898);
                list2.Add(0x8fc);
                list2.Add(0x960);
                list2.Add(0x9c4);
                list2.Add(0xa28);
                list2.Add(0xa8c);
                list2.Add(0xaf0);
                list2.Add(0xb54);
                list2.Add(0xbb8);
                list2.Add(0xc80);
                list2.Add(0xcb2);
                list2.Add(0xce4);
                list2.Add(0xd48);
                list2.Add(0xdac);
                list2.Add(0xe10);
                list2.Add(0xe74);
                list2.Add(0xed8);
                list2.Add(0xf3c);
                list2.Add(0xfa0);
                list2.Add(0x1004);
                list2.Add(0x1068);
                list2.Add(0x10cc);
                list2.Add(0x1130);
                list2.Add(0x1194);
                for (int j = 0; j < list2.Count; j++)
                {
                    this._recKafaUp[(object) "faupsortnr"] = (object) list2[j];
                    this.retval = this._recKafaUp.Read(Operation.EQUAL);
                    // The column is chosen by level, e.g. level 3 reads faupberechtigung3. A
                    // missing record (retval != 0) or any value other than 1 leaves the flag
                    // false.
                    list[j] = (this.retval == 0) && (Convert.ToInt32(this._recKafaUp[(object) ("faupberechtigung" + PasswortEbene)]) == 1);
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
                return list;
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return list;
        }

        /// <summary>
        /// Gathers table-plan settings into one positional list of 25 values. Indexes 0..4 come
        /// from the firm record and 5..8 from this workstation's parameter record (keyed by
        /// sMyWSNR). Indexes 9..23 come from the ChefBedNr operator record and index 24 from the
        /// BedNr operator. Entries are boxed bool or int, so callers must cast by position. On an
        /// exception the list holds only the values added before it.
        /// </summary>
        public List<object> TischplanParameter(int ChefBedNr, int BedNr)
        {
            List<object> list = null;
            try
            {
                list = new List<object>();
                this._recKafa[(object) "fakey"] = (object) "FA";
                this._recKafa.Read(Operation.EQUAL);
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "fahotel"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "fajederaufjedentisch"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "fagasort"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafa[(object) "famodultires"])));
                list.Add(Convert.ToInt32(this._recKafa[(object) "faerstertischname"]));
                this._recKafaP[(object) "fapwsnr"] = (object) this.sMyWSNR;
                this._recKafaP.Read(Operation.EQUAL);
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKafaP[(object) "faptiplanzi"])));
                list.Add(Convert.ToInt32(this._recKafaP[(object) "fapvorgaberaumnr"]));
                list.Add(Convert.ToInt32(this._recKafaP[(object) "fapvorgabetinr"]));
                list.Add(Convert.ToInt32(this._recKafaP[(object) "faptischtimeoutfarbe"]));
                this._recKabd[(object) "bdsqlkurz"] = (object) ChefBedNr;
                this._recKabd.Read(Operation.EQUAL);
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlumbuzi"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlkartei"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlstammgaanzeigen"])));
                // Index 12 is true when any of the three correction flags (ans heute, ans frueh,
                // rg storno) is set, or when rekorraendernza is set. The nested negations reduce
                // to (a || b || c) || d.
                list.Add(!(!Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlrekorransheute"])) && (!Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlrekorransfrueh"])) && !Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlrekorrrgstorno"])))) || Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlrekorraendernza"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlumbuti"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlsperrestoumbu"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlnureigeneti"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqltireservierung"])));
                list.Add(Convert.ToInt32(this._recKabd[(object) "bdtiplanstartmodus"]));
                list.Add(Convert.ToInt32(this._recKabd[(object) "bdsqlvorgaberaumnr"]));
                list.Add(Convert.ToInt32(this._recKabd[(object) "bdsqlvorgabetinr"]));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqltiverschieben"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlraumgestaltung"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqltigestaltung"])));
                list.Add(Convert.ToBoolean(Convert.ToInt32(this._recKabd[(object) "bdsqlscreenshot"])));
                // When both numbers are equal, the ChefBedNr record is already in the buffer, so
                // the second read is skipped. The last entry is true only when bdsqlsond is
                // exactly "U".
                if (ChefBedNr == BedNr)
                {
                    list.Add(this._recKabd[(object) "bdsqlsond"].ToString() == "U");
                }
                else
                {
                    this._recKabd[(object) "bdsqlkurz"] = (object) BedNr;
                    this._recKabd.Read(Operation.EQUAL);
                    list.Add(this._recKabd[(object) "bdsqlsond"].ToString() == "U");
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return list;
        }

        /// <summary>
        /// Returns [new room index, new room number]. The index is the raumindex of the last record
        /// in key order plus one. The number is the highest raumnummer over a full scan plus one,
        /// e.g. numbers 1, 4 and 2 give 5. An empty room file or an exception leaves both at 0.
        /// </summary>
        public List<int> TischplanNeueRaumIDundNummer()
        {
            List<int> list = new List<int>();
            list.Add(0);
            list.Add(0);
            try
            {
                if (this._recKatpRaum.Read(Operation.LAST) == 0)
                {
                    list[0] = Convert.ToInt32(this._recKatpRaum[(object) "raumindex"]) + 1;
                    this.retval = this._recKatpRaum.Read(Operation.FIRST);
                    while (this.retval == 0)
                    {
                        if (Convert.ToInt32(this._recKatpRaum[(object) "raumnummer"]) > list[1])
                        {
                            list[1] = Convert.ToInt32(this._recKatpRaum[(object) "raumnummer"]);
                        }
                        this.retval = this._recKatpRaum.Read(Operation.NEXT);
                    }
                    list[1]++;
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return list;
        }

        /// <summary>
        /// Returns the id of the last table record in key order plus one, 1 when the file is empty,
        /// and 0 after an exception.
        /// </summary>
        public int TischplanNeueTischID()
        {
            try
            {
                if (this._recKatpIxvaza.Read(Operation.LAST) == 0)
                {
                    return (Convert.ToInt32(this._recKatpIxvaza[(object) "id"]) + 1);
                }
                return 1;
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return 0;
        }

        /// <summary>
        /// Takes the next label id from SQL MAX(id) + 1. An empty table yields DBNull, so num stays
        /// 0 and 1 is returned. If an exception occurs before the value is read, 0 is returned.
        /// </summary>
        public int TischplanNeueLabelID()
        {
            int num = 0;
            try
            {
                // The statement takes no parameters, so clearing cmd.Parameters keeps parameters
                // left over from other uses of the shared command out of this query.
                this.sSQL = "SELECT MAX(id) FROM katpsqllabel";
                this.cmd.Parameters.Clear();
                this.cmd.CommandText = this.sSQL;
                this._dr = this.cmd.ExecuteReader();
                this._dr.Read();
                if (this._dr.GetValue(0) != DBNull.Value)
                {
                    num = Convert.ToInt32(this._dr.GetValue(0));
                }
                this._dr.Close();
                num++;
            }
            catch (PsqlException psqlEx)
            {
                this.log.Show_MessageBox_PSQLException(clsKalog.enumTabellen.KAHELP, psqlEx, MessageBoxButtons.OK);
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return num;
        }

        /// <summary>
        /// Returns the id of the last graphic record plus one, 1 when the file is empty, and 0
        /// after an exception.
        /// </summary>
        public int TischplanNeueGrafikID()
        {
            try
            {
                if (this._recKatpBitm.Read(Operation.LAST) == 0)
                {
                    return (Convert.ToInt32(this._recKatpBitm[(object) "id"]) + 1);
                }
                return 1;
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return 0;
        }

        /// <summary>
        /// Searches upward from TischsucheAbNr for the first table number that passes every filter.
        /// The number must lie in one of the operator's table ranges, be outside 900..999, lie in
        /// an allowed table-group range if this workstation has any, and have no kaketi record
        /// under queryValueI. Returns 0 when the operator has no ranges, when nothing qualifies, or
        /// after an exception.
        /// </summary>
        public long TischplanFreieTischNr(int BedNr, int ChefBedNr, bool Uebung, long TischsucheAbNr, bool JederAufJedenTisch)
        {
            long info = 0L;
            try
            {
                // Both branches of the conditional yield ChefBedNr, so the ranges are always those
                // of ChefBedNr. Line number 1 with GE positions at the first range line of that
                // operator.
                this._recKabdTi[(object) "bdtisqlkurz"] = (BedNr != ChefBedNr) ? ChefBedNr : BedNr;
                this._recKabdTi[(object) "bdtisqlzeilennr"] = 1;
                List<long> list = new List<long>();
                List<long> list2 = new List<long>();
                long num = 0L;
                // Reads range lines until the key changes to another operator. The von and bis
                // values go into parallel lists at the same index.
                for (this.retval = this._recKabdTi.Read(Operation.GE); (this.retval == 0) && (Convert.ToInt32(this._recKabdTi[(object) "bdtisqlkurz"]) == ((BedNr != ChefBedNr) ? ChefBedNr : BedNr)); this.retval = this._recKabdTi.Read(Operation.NEXT))
                {
                    list.Add(Convert.ToInt64(this._recKabdTi[(object) "bdtisqltischvon"]));
                    list2.Add(Convert.ToInt64(this._recKabdTi[(object) "bdtisqltischbis"]));
                }
                if (list.Count == 0)
                {
                    return 0L;
                }
                for (int i = 0; i < list2.Count; i++)
                {
                    if (list2[i] > num)
                    {
                        num = list2[i];
                    }
                }
                // The search upper bound is the highest range end, capped at 0x270e (9998). With
                // ranges 1..20 and 50..60 the loop runs up to 60.
                if (num > 0x270eL)
                {
                    num = 0x270eL;
                }
                List<long> list3 = new List<long>();
                List<long> list4 = new List<long>();
                this._recKafaP[(object) "fapwsnr"] = (object) this.sMyWSNR;
                this._recKafaP.Read(Operation.EQUAL);
                string str = this._recKafaP[(object) "faperlaubtetigr"].ToString();
                if (!string.IsNullOrEmpty(str))
                {
                    string[] strArray = str.Split(new char[] { '/' });
                    for (int j = 0; j < strArray.Length; j++)
                    {
                        this._recKatgTi[(object) "tgtinr"] = strArray[j];
                        this._recKatgTi[(object) "tgtizeilennr"] = 1;
                        this.retval = this._recKatgTi.Read(Operation.EQUAL);
                        while ((this.retval == 0) && (this._recKatgTi[(object) "tgtinr"].ToString() == strArray[j]))
                        {
                            list3.Add(Convert.ToInt64(this._recKatgTi[(object) "tgtitinrv"]));
                            list4.Add(Convert.ToInt64(this._recKatgTi[(object) "tgtitinrb"]));
                            this.retval = this._recKatgTi.Read(Operation.NEXT);
                        }
                    }
                }
                long num4 = 0L;
                long num5 = 0L;
                // The firm-wide range fatinrv..fatinrb is loaded only when not every operator may
                // use every table. Otherwise both bounds stay 0 and the cross-operator check below
                // is never reached.
                if (!JederAufJedenTisch)
                {
                    this._recKafa[(object) "fakey"] = (object) "FA";
                    this._recKafa.Read(Operation.EQUAL);
                    num4 = Convert.ToInt64(this._recKafa[(object) "fatinrv"]);
                    num5 = Convert.ToInt64(this._recKafa[(object) "fatinrb"]);
                }
                int queryValueI = 0;
                // The kaketi key is the operator's own number when BedNr is 0x62, in practice
                // mode, or when tables are restricted. In the shared case (JederAufJedenTisch
                // without those conditions) it is 0.
                if (((BedNr == 0x62) | Uebung) || !JederAufJedenTisch)
                {
                    queryValueI = BedNr;
                }
                else
                {
                    queryValueI = 0;
                }
                bool flag = false;
                for (long j = TischsucheAbNr; j <= num; j += 1L)
                {
                    // Numbers 900..999 are excluded. Setting j to 0x3e7 (999) lets the loop
                    // increment continue at 1000.
                    if ((j >= 900L) && (j <= 0x3e7L))
                    {
                        j = 0x3e7L;
                    }
                    else
                    {
                        flag = false;
                        // Skips j unless it falls into at least one operator range, e.g. with
                        // ranges 1..20 and 50..60 the values 21..49 are skipped.
                        for (int k = 0; k < list.Count; k++)
                        {
                            if ((j >= list[k]) && (j <= list2[k]))
                            {
                                flag = true;
                                break;
                            }
                        }
                        if (!flag)
                        {
                            continue;
                        }
                        if (!string.IsNullOrEmpty(str))
                        {
                            flag = false;
                            for (int m = 0; m < list3.Count; m++)
                            {
                                if ((j >= list3[m]) && (j <= list4[m]))
                                {
                                    flag = true;
                                    break;
                                }
                            }
                            if (!flag)
                            {
                                continue;
                            }
                        }
                        this._recKaketi[(object) "ketisqlke"] = (object) queryValueI;
                        this._recKaketi[(object) "ketisqltinr"] = (object) j;
                        // Read != 0 means no record under this key and number, so the number is a
                        // candidate. With ranges 1..20 and a record for table 1, the search goes
                        // on and returns 2 if 2 has none.
                        if (this._recKaketi.Read(Operation.EQUAL) != 0)
                        {
                            // In restricted mode, for a number inside the firm range and BedNr
                            // other than 0x62, a full scan from key (0,0) looks for any record on
                            // this table under a key other than 0x62. Finding one sets flag false
                            // and the number is skipped. flag is still true from the range checks
                            // when this scan finds nothing.
                            if ((!JederAufJedenTisch && (BedNr != 0x62)) && ((j >= num4) && (j <= num5)))
                            {
                                this._recKaketi[(object) "ketisqlke"] = (object) 0;
                                this._recKaketi[(object) "ketisqltinr"] = (object) 0;
                                this.retval = this._recKaketi.Read(Operation.GE);
                                while (this.retval == 0)
                                {
                                    if ((Convert.ToInt64(this._recKaketi[(object) "ketisqltinr"]) == j) && (Convert.ToInt32(this._recKaketi[(object) "ketisqlke"]) != 0x62))
                                    {
                                        flag = false;
                                        break;
                                    }
                                    this.retval = this._recKaketi.Read(Operation.NEXT);
                                }
                                if (!flag)
                                {
                                    continue;
                                }
                            }
                            info = j;
                            break;
                        }
                    }
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return info;
        }

        /// <summary>
        /// Reads the stored table-plan change token from the firm record. Returns an empty string
        /// after an exception.
        /// </summary>
        private string Refresh_TischplanAenderungGUID()
        {
            try
            {
                this._recKafa[(object) "fakey"] = (object) "FA";
                this._recKafa.Read(Operation.EQUAL);
                return this._recKafa[(object) "fatischplanaenderung"].ToString();
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
                return string.Empty;
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
                return string.Empty;
            }
        }

        /// <summary>
        /// Stores a new token of the first 8 characters of a fresh GUID, which are hex digits, in
        /// the firm record and returns it. Refresh_TischplanAenderungGUID then reads this value
        /// back. After an exception the generated value is still returned, even though the UPDATE
        /// may not have happened.
        /// </summary>
        public string Set_TischplanAenderungGUID()
        {
            string str = string.Empty;
            try
            {
                str = Guid.NewGuid().ToString().Substring(0, 8);
                this._recKafa[(object) "fakey"] = (object) "FA";
                this._recKafa.Read(Operation.EQUAL);
                this._recKafa[(object) "fatischplanaenderung"] = (object) str;
                this._recKafa.Write(Operation.UPDATE);
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return str;
        }

        /// <summary>
        /// Builds one row per ';'-separated guest number with five columns: room number, name,
        /// parsed departure date from DatumParsen, guest type, and the trimmed input number. A null
        /// argument makes Split throw, and the inner catch returns the 0x0 array. On any other
        /// exception, rows after the failing one stay null.
        /// </summary>
        public object[,] ReservierungHotelgaesteInfo(string ZiGastnummern)
        {
            string[] strArray;
            object[,] objArray = new object[0, 0];
            try
            {
                try
                {
                    strArray = ZiGastnummern.Split(new char[] { ';' });
                }
                catch
                {
                    return objArray;
                }
                objArray = new object[strArray.Length, 5];
                for (int i = 0; i < strArray.Length; i++)
                {
                    strArray[i] = strArray[i].Trim();
                    bool flag = false;
                    // Each guest number causes a scan of the room file from FIRST until ziganr
                    // matches as a string, so the cost grows with number of guests times number of
                    // room records.
                    for (this.retval = this._recKazi.Read(Operation.FIRST); this.retval == 0; this.retval = this._recKazi.Read(Operation.NEXT))
                    {
                        if (this._recKazi[(object) "ziganr"].ToString() == strArray[i])
                        {
                            objArray[i, 0] = Convert.ToInt32(this._recKazi[(object) "zizinr"]);
                            objArray[i, 1] = this._recKazi[(object) "ziname"].ToString();
                            objArray[i, 2] = this.DatumParsen(this._recKazi[(object) "ziabr"].ToString());
                            // A name ending in "/S", "/SK" or "/SB" is typed "REHA/Kurgast" and
                            // any other name "Privatgast". For example "Meier/SK" counts as a REHA
                            // guest.
                            objArray[i, 3] = !((!this._recKazi[(object) "ziname"].ToString().EndsWith("/S") && !this._recKazi[(object) "ziname"].ToString().EndsWith("/SK")) && !this._recKazi[(object) "ziname"].ToString().EndsWith("/SB")) ? "REHA/Kurgast" : "Privatgast";
                            flag = true;
                            break;
                        }
                    }
                    // An unmatched number still gets a full row: room 0, a not-found text,
                    // DateTime.MinValue and an empty type. Column 4 is filled for both matched and
                    // unmatched rows.
                    if (!flag)
                    {
                        objArray[i, 0] = 0;
                        objArray[i, 1] = "Hotelgast nicht gefunden";
                        objArray[i, 2] = DateTime.MinValue;
                        objArray[i, 3] = string.Empty;
                    }
                    objArray[i, 4] = strArray[i];
                }
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return objArray;
        }

        /// <summary>
        /// Returns the firm's voucher validity in days, or 0 after an exception.
        /// </summary>
        private int Refresh_GutscheinGueltigAnzahlTage()
        {
            try
            {
                this._recKafa[(object) "fakey"] = (object) "FA";
                this._recKafa.Read(Operation.EQUAL);
                return Convert.ToInt32(this._recKafa[(object) "fagsgueltiganztage"]);
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK);
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK);
            }
            return 0;
        }

        /// <summary>
        /// Logs the day change and writes DatumNeu to fadatum in yyMMdd form (two-digit year,
        /// month, day). Returns true only when the UPDATE status is 0. A non-zero status is logged
        /// as failed and gives false. Exceptions are shown with the given message-box timeout and
        /// also give false.
        /// </summary>
        public bool Tageswechsel(DateTime DatumNeu, uint ErrorMessageBoxTimeout)
        {
            try
            {
                this.log.Logfiles_write(clsKalog.enumTabellen.KAFA, "Tagesabschluss. Neues Datum: " + DatumNeu.ToString("dd.MM.yyyy"), clsKalog.enumLogModus.DESKTOP);
                this._recKafa[(object) "fakey"] = (object) "FA";
                this._recKafa.Read(Operation.EQUAL);
                this._recKafa[(object) "fadatum"] = (object) DatumNeu.ToString("yyMMdd");
                if (this._recKafa.Write(Operation.UPDATE) == 0)
                {
                    return true;
                }
                this.log.Logfiles_write(clsKalog.enumTabellen.KAFA, "Tagesabschluss fehlgeschlagen", clsKalog.enumLogModus.DESKTOP);
            }
            catch (BtLib.Exception btEx)
            {
                this.log.Show_MessageBox_BtrieveException(clsKalog.enumTabellen.KAHELP, btEx, MessageBoxButtons.OK, ErrorMessageBoxTimeout);
                return false;
            }
            catch (System.Exception ex)
            {
                this.log.Show_MessageBox_Exception(clsKalog.enumTabellen.KAHELP, ex, MessageBoxButtons.OK, ErrorMessageBoxTimeout);
                return false;
            }
            return false;
        }
    }
}
