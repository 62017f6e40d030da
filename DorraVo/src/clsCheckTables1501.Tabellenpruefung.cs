/*
 * Checks the table layout of the online or offline database, and optionally of an external one, in
 * one long fixed sequence. Every table takes the same three steps: a catalog test against a
 * lowercased name list, a file test for its .mkd file in the matching data folder, and then either
 * CheckTableFields with that table's column array or the table's create method with the resulting
 * status. All steps share class fields: the chosen connection and folder, the schema snapshots,
 * the name lists, iStatus, sTableName and the command object cmd. Order matters, because the first
 * failed column check ends the run. Only kalksql also gets an index count that can drop it before
 * it is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Pervasive.Data.SqlClient;
using System.IO;
using kalog;

namespace DorraVo
{
    internal partial class clsCheckTables1501
    {
        /// <summary>
        /// Checks every table this program needs on the connection chosen by Online. When online
        /// with an external database, it also checks the tables kept there. For each table, the
        /// catalog entry and the .mkd data file decide whether its columns are verified or it is
        /// created again. The method stops at the first failed column check, and errors are logged
        /// rather than thrown.
        /// </summary>
        private void CheckTablesAndFiles(bool Online)
        {
            // Online selects the main connection and data path, offline the separate offline pair.
            // Every local check below goes through _conExec and sDataPathExec, so this choice
            // decides which database and folder are examined.
            if (Online)
            {
                // The online pair is the main connection _con and its folder sDataPath. Only the
                // references are copied, so reassigning _con or sDataPath later has no effect here
                // until the next call.
                _conExec = _con;
                sDataPathExec = sDataPath;
            }
            else
            {
                // The offline pair is _conOFF and sDataPathOFF. Every external block below also
                // requires Online, so none of them runs on this path.
                _conExec = _conOFF;
                sDataPathExec = sDataPathOFF;
            }

            // Both are fields rather than locals. Resetting them first means no table name or
            // status from an earlier call carries into this one.
            sTableName = string.Empty;
            iStatus = 0;

            // The try covers everything from opening the connection to the last table. An
            // exception in a GetSchema call, a DROP or a create method therefore ends the whole
            // run in one of the catch blocks.
            try
            {
                // Only a closed connection is opened; one left open by an earlier call is reused
                // as it is.
                if (_conExec.State == ConnectionState.Closed)
                    _conExec.Open();

                // Both schema tables are read once here and never refreshed during the run. Tables
                // created further down do not show up in dtTables, dtColumns or sTableList.
                dtTables = _conExec.GetSchema("Tables");
                // Every local CheckTableFields call below is handed this one DataTable, which
                // holds the columns of all tables on the connection.
                dtColumns = _conExec.GetSchema("Columns");

                // The list is a field shared by online and offline calls. Emptying it on a repeat
                // call keeps names read from the other connection out of this run.
                if (sTableList == null)
                    sTableList = new List<string>();
                else
                    sTableList.Clear();

                // The loop adds one name per catalog row. With an empty catalog the list stays
                // empty, and every local table then ends up with status 0 or 2.
                foreach (DataRow R in dtTables.Rows)
                {
                    // Names are lowercased so the lowercase literals below match whatever case the
                    // catalog reports. For example, a catalog entry "KafaSql" is stored as
                    // "kafasql".
                    sTableList.Add(R["Table_Name"].ToString().ToLower());
                }

                // The external catalog is read only when online and an external database is
                // configured; offline runs never touch _conEX.
                if (Online && bDB_extern)
                {
                    // Same open rule as the execution connection: opened only when closed.
                    if (_conEX.State == ConnectionState.Closed)
                        _conEX.Open();

                    // Same snapshot rule as the local schema: read once here and not refreshed
                    // after tables are created on the external database.
                    dtTablesEX = _conEX.GetSchema("Tables");
                    // Every external CheckTableFields call below receives dtColumnsEX in place of
                    // dtColumns.
                    dtColumnsEX = _conEX.GetSchema("Columns");

                    // Emptied on a repeat call so only names from the current external catalog
                    // remain.
                    if (sTableListEX == null)
                        sTableListEX = new List<string>();
                    else
                        sTableListEX.Clear();

                    // An empty external catalog leaves sTableListEX empty, and every table tested
                    // against it then gets status 0 or 2.
                    foreach (DataRow Re in dtTablesEX.Rows)
                    {
                        // Lowercased like the local list so the same lowercase literals match.
                        sTableListEX.Add(Re["Table_Name"].ToString().ToLower());
                    }
                }


                #region Kalock

                // kalocksql is the one table checked on both databases when an external one is
                // used: locally here, then on the external database below.
                sTableName = "kalocksql";

                // iStatus records two facts about the table: whether the catalog lists it and
                // whether its .mkd data file exists. 3 means both, 1 means catalog entry only, 2
                // means data file only, 0 means neither. Only 3 leads to a column check; every
                // value below 3 goes to the create method, which receives the exact case.
                if (sTableList.Contains(sTableName))
                {
                     // The data file path is the data folder, a backslash, the table name and
                     // ".mkd". With sDataPathExec "D:\data" this tests "D:\data\kalocksql.mkd".
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // Status 3 never reaches a create call. The column check either passes
                          // and leaves it at 3, or it ends the method.
                          iStatus = 3;
                        }
                    else
                        {
                          // Listed in the catalog but without a data file: the table is handed to
                          // the create method with status 1 instead of being column-checked.
                          iStatus = 1;
                        }
                }
                else
                {
                    // Not in the catalog, so the data file alone decides between status 2 and 0.
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // A data file without a catalog entry gives status 2; the create method
                          // sees this case separately from a table that is missing entirely.
                          iStatus = 2;
                        }
                    else
                        {
                          // With neither the catalog entry nor kalocksql.mkd present, status 0
                          // asks the create method for a table that is missing entirely.
                          iStatus = 0;
                        }
                }

                // Only a table with both a catalog entry and a data file reaches the column check,
                // which compares it with sArrayKalock in the dtColumns snapshot.
                if (iStatus == 3)
                {
                    // A failed column check ends the whole method at once. Every table after this
                    // one stays unchecked for this run, and only the finally block still runs. The
                    // same early return follows each CheckTableFields call below.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKalock, dtColumns))
                        return;
                }

                // Statuses 0, 1 and 2 all lead to the create method; the status tells it which of
                // the three cases it is handling.
                if (iStatus < 3)
                {
                    // The second argument 0 marks the local pass; the external pass below passes 1
                    // for the same table.
                    CreateTableKalocksql(iStatus, 0, Online);
                }

                // The status is worked out again from the external catalog and sDataPathEX; the
                // local result above has no effect here.
                if (Online && bDB_extern)
                {
                    // The external pass looks up sTableListEX, so a kalocksql that exists only
                    // locally still counts as missing here.
                    if (sTableListEX.Contains(sTableName))
                    {
                         // With sDataPathEX "E:\shared" this tests "E:\shared\kalocksql.mkd".
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          // Both the external catalog entry and sDataPathEX\kalocksql.mkd exist.
                          iStatus = 3;
                        }
                        else
                        {
                          // The table is listed in the external catalog, but its data file is not
                          // in sDataPathEX.
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          // The data file is in sDataPathEX, but the external catalog has no entry
                          // for it.
                          iStatus = 2;
                        }
                        else
                        {
                          // Missing on both counts on the external side.
                          iStatus = 0;
                        }
                    }

                    // The local outcome above does not affect this step. kalocksql can be created
                    // locally and still be column-checked here, or pass locally and still end the
                    // method here.
                    if (iStatus == 3)
                    {
                        // The external copy is compared with the same sArrayKalock, but through
                        // _conEX and dtColumnsEX. A failure here also ends the whole method.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKalock, dtColumnsEX))
                            return;
                    }

                    // When both passes end below 3, CreateTableKalocksql runs twice in one run,
                    // first with 0 and then with 1 as its second argument.
                    if (iStatus < 3)
                    {
                        // 1 marks the external pass of the same create method.
                        CreateTableKalocksql(iStatus, 1, Online);
                    }
                }

                #endregion Kalock

                #region Kafa

                // From here up to the kaar group, every table is checked only on the execution
                // connection, whether or not an external database exists.
                sTableName = "kafasql";

                // Contains compares with case-sensitive string equality and scans the whole list.
                // Only the lowercasing of the catalog names above lets this lowercase literal
                // match.
                if (sTableList.Contains(sTableName))
                {
                     // With sDataPathExec "C:\kasse" this tests "C:\kasse\kafasql.mkd".
                     // File.Exists also returns false when the path cannot be read, which gives
                     // status 1 here.
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                // Status 3 sends kafasql to CheckTableFields with sArrayKafa and the dtColumns
                // snapshot taken at the start.
                if (iStatus == 3)
                {
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafa, dtColumns))
                        return;
                }

                // If the create method throws, the catch blocks end the run and every table after
                // kafasql stays unchecked.
                if (iStatus < 3)
                {
                    // Unlike kalocksql, no local or external marker is passed; only the status and
                    // Online reach the create method.
                    CreateTableKafaSql(iStatus, Online);
                }
                #endregion Kafa

                #region KafaX

                // The data file checked is kafaxsql.mkd in sDataPathExec.
                sTableName = "kafaxsql";

                // kafaxsql gets the same four-way status: catalog entry and data file give 3,
                // catalog entry only 1, file only 2, neither 0.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // A true result leaves iStatus at 3, so the create step below is skipped for
                    // kafaxsql.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaX, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Only the status and Online are handed over. The connection and folder the
                    // create method works with are not passed from here.
                    CreateTableKafaxSql(iStatus, Online);
                }
                #endregion KafaX

                #region Kafalw

                // The data file checked is kafalwsql.mkd.
                sTableName = "kafalwsql";

                // The kafa tables run in a fixed order, so a failed column check on any of them
                // keeps the tables after it from being reached in this run.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // kafalwsql is compared with sArrayKafaLw, using the dtColumns snapshot from
                    // the start of the run.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaLw, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // For example, a kafalwsql.mkd present on disk with no catalog entry arrives
                    // here with status 2.
                    CreateTableKafaLwSql(iStatus, Online);
                }

                #endregion Kafalw

                #region KafaNr

                // The data file checked is kafanrsql.mkd.
                sTableName = "kafanrsql";

                if (sTableList.Contains(sTableName))
                {
                     // With sDataPathExec "D:\data" the test is "D:\data\kafanrsql.mkd".
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // kafanrsql is found in both places, so it is column-checked instead of
                          // created.
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // The expected columns for kafanrsql come from sArrayKafaNr.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaNr, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Status 0, 1 or 2 for kafanrsql. Online is passed on unchanged.
                    CreateTableKafaNrSql(iStatus, Online);
                }

                #endregion KafaNr

                #region KafaE

                // kafaesql is tested in sTableList and for kafaesql.mkd in sDataPathExec. Its
                // columns come from sArrayKafaE and it is created through CreateTableKafaESql.
                sTableName = "kafaesql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          // kafaesql is listed in the catalog, but kafaesql.mkd is missing.
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // A false result returns at once, so kafaupsql and every later table keep
                    // their current state until the next call.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaE, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    CreateTableKafaESql(iStatus, Online);
                }

                #endregion KafaE

                #region KafaUp

                // kafaupsql takes the same steps, with sArrayKafaUp and CreateTableKafaUpSql.
                sTableName = "kafaupsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // kafaupsql.mkd is on disk, but the catalog has no entry for it.
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaUp, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // iStatus is not reset after the create call. The next table overwrites it
                    // with its own tests.
                    CreateTableKafaUpSql(iStatus, Online);
                }

                #endregion KafaUp

                #region Kafast

                // kafastsql is checked against sArrayKafaSt. Its data file is kafastsql.mkd.
                sTableName = "kafastsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          // Neither a kafastsql catalog entry nor its data file exists.
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // The check goes through _conExec, so it examines the online or the offline
                    // database, depending on the argument Online.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaSt, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    CreateTableKafaStSql(iStatus, Online);
                }

                #endregion Kafast

                #region KafaWae

                // The data file checked is kafawaesql.mkd.
                sTableName = "kafawaesql";

                // The lookup uses the list built at the start, so a kafawaesql created after the
                // catalog was read still counts as missing.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // The expected columns come from sArrayKafaWae.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaWae, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kafawaesql with the status computed above.
                    CreateTableKafaWaeSql(iStatus, Online);
                }

                #endregion KafaWae

                #region Kafap

                // kafapsql opens the kafap tables. They are checked in the order kafapsql,
                // kafapxsql, kafapprsql, kafapbssql and kafapcomsql, each against its own column
                // array.
                sTableName = "kafapsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          // kafapsql is in the catalog, but kafapsql.mkd is missing.
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKafaP from the local snapshot.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaP, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kafapsql for status 0, 1 or 2.
                    CreateTableKafaPSql(iStatus, Online);
                }

                #endregion Kafap

                #region Kafapx

                // kafapxsql uses sArrayKafaPx and CreateTableKafaPxSql.
                sTableName = "kafapxsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    // With sDataPathExec "D:\data" this tests "D:\data\kafapxsql.mkd".
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaPx, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Status 0 to 2 for kafapxsql reaches its create method.
                    CreateTableKafaPxSql(iStatus, Online);
                }

                #endregion Kafapx

                #region Kafappr

                // The data file checked is kafapprsql.mkd.
                sTableName = "kafapprsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // kafapprsql is found both ways, so it is column-checked below with
                          // sArrayKafaPpr.
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaPpr, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kafapprsql.
                    CreateTableKafaPprSql(iStatus, Online);
                }

                #endregion Kafappr

                #region Kafapbs

                // kafapbssql uses the array sArrayKafaPbs and the create method
                // CreateTableKafaPbsSql.
                sTableName = "kafapbssql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // kafapbssql.mkd is present, but the catalog has no entry for it.
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // A false result here means kafapcomsql and everything after it are not
                    // checked in this run.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaPbs, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    CreateTableKafaPbsSql(iStatus, Online);
                }

                #endregion Kafapbs

                #region Kafapcom

                // The data file checked is kafapcomsql.mkd.
                sTableName = "kafapcomsql";

                // kafapcomsql is the last table before the branch on Online and bDB_extern_AR.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKafaPcom.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKafaPcom, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kafapcomsql.
                    CreateTableKafaPcomSql(iStatus, Online);
                }

                #endregion Kafapcom

                #region Kaar

                // The kaar, kawg, kaka, kala and kalk tables are checked on the external database
                // only when online and bDB_extern_AR is set. Otherwise the else branch checks the
                // same tables locally, and every offline run takes that branch. This branch reads
                // sTableListEX, dtColumnsEX and sDataPathEX; the list and column snapshot are
                // filled above only when bDB_extern is set as well.
                if (Online && bDB_extern_AR)
                {
                    // On this side the catalog test uses sTableListEX and the file test uses
                    // sDataPathEX.
                    sTableName = "obrovik";

                    // A name present only in the local list counts as missing here and gets status
                    // 0 or 2.
                    if (sTableListEX.Contains(sTableName))
                    {
                         // With sDataPathEX "E:\shared" this tests "E:\shared\obrovik.mkd". The
                         // name has no sql suffix.
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          // obrovik is in the external catalog, but its data file is not in
                          // sDataPathEX.
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          // obrovik is missing from both the external catalog and the external
                          // folder, whatever the local database holds.
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared through _conEX against the external column snapshot
                        // dtColumnsEX.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaar, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // The create methods get only the status and Online, not the connection or
                        // path, and the same call appears in the local branch. Whatever target
                        // they write to is decided inside them, not by which branch called them.
                        CreateTableObrovik(iStatus, Online);
                    }

                    #endregion Kaar

                    #region KaarX

                    // kaarxsql is checked right after obrovik, in the same order the local branch
                    // uses.
                    sTableName = "kaarxsql";

                    // External catalog lookup for kaarxsql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         // With sDataPathEX "E:\shared" this tests "E:\shared\kaarxsql.mkd".
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // The check goes through _conEX with dtColumnsEX, the same pairing as for
                        // obrovik, and compares with sArrayKaarX.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarX, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarxsql. As with obrovik, only the status and Online
                        // are passed.
                        CreateTableKaarxsql(iStatus, Online);
                    }

                    #endregion KaarX

                    #region Kaarpr

                    // The data file checked is kaarprsql.mkd in sDataPathEX.
                    sTableName = "kaarprsql";

                    // External catalog lookup for kaarprsql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          // kaarprsql is listed externally, but its data file is missing from
                          // sDataPathEX.
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaarPr, using the external snapshot.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarPr, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarprsql.
                        CreateTableKaarprsql(iStatus, Online);
                    }

                    #endregion kaarpr

                    #region Kaarla

                    // The data file checked is kaarlasql.mkd in sDataPathEX.
                    sTableName = "kaarlasql";

                    // External lookup for kaarlasql. A copy that exists only locally is not seen
                    // here.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          // kaarlasql is missing on both counts on the external side.
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaarLa.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarLa, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarlasql.
                        CreateTableKaarlasql(iStatus, Online);
                    }

                    #endregion Kaarla

                    #region Kaargr

                    // The data file checked is kaargrsql.mkd in sDataPathEX.
                    sTableName = "kaargrsql";

                    // External lookup for kaargrsql. For example, if kaargrsql exists locally but
                    // not externally, this still gives 0 or 2 and creation is requested.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          // kaargrsql.mkd is in sDataPathEX, but the external catalog has no entry
                          // for it.
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaarGr through _conEX.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarGr, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaargrsql.
                        CreateTableKaargrsql(iStatus, Online);
                    }

                    #endregion Kaargr

                    #region Kaarsc

                    // The data file checked is kaarscsql.mkd in sDataPathEX.
                    sTableName = "kaarscsql";

                    // External lookup for kaarscsql, the first of three kaarsc tables: kaarscsql,
                    // kaarscarsql and kaarsczusql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaarSc.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarSc, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarscsql.
                        CreateTableKaarscsql(iStatus, Online);
                    }

                    #endregion Kaarsc

                    #region Kaarscar

                    // The data file checked is kaarscarsql.mkd in sDataPathEX.
                    sTableName = "kaarscarsql";

                    // External lookup for kaarscarsql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          // Both the external catalog entry and sDataPathEX\kaarscarsql.mkd exist.
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaarScar.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarScar, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarscarsql.
                        CreateTableKaarscarsql(iStatus, Online);
                    }

                    #endregion Kaarscar

                    #region Kaarsczu

                    // The data file checked is kaarsczusql.mkd in sDataPathEX.
                    sTableName = "kaarsczusql";

                    // External lookup for kaarsczusql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaarSczu. A failure here skips obrovikfilter and
                        // every table after it.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaarSczu, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarsczusql.
                        CreateTableKaarsczusql(iStatus, Online);
                    }

                    #endregion Kaarsczu

                    #region Obrovikfilter

                    // This name puts the suffix after "sql", so the data file is
                    // obrovikfilter.mkd.
                    sTableName = "obrovikfilter";

                    // External lookup for obrovikfilter.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          // Neither an external catalog entry nor obrovikfilter.mkd in sDataPathEX
                          // exists.
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // obrovikfilter is compared with sArrayFilterArtikel, not the sArrayFilter
                        // shared by most other filter tables.
                        if (!CheckTableFields(sTableName, _conEX, sArrayFilterArtikel, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for obrovikfilter.
                        CreateTableObrovikFilter(iStatus, Online);
                    }

                    #endregion Obrovikfilter

                    #region Kawg

                    // kawgsql stays on the external database together with the kaar tables when
                    // bDB_extern_AR is set.
                    sTableName = "kawgsql";

                    // External lookup for kawgsql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          // kawgsql.mkd is in sDataPathEX, but the external catalog has no entry
                          // for it.
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKawg.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKawg, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kawgsql.
                        CreateTableKawgsql(iStatus, Online);
                    }

                    #endregion Kawg

                    #region KawgX

                    // The data file checked is kawgxsql.mkd in sDataPathEX.
                    sTableName = "kawgxsql";

                    // External lookup for kawgxsql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKawgX.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKawgX, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kawgxsql.
                        CreateTableKawgxsql(iStatus, Online);
                    }

                    #endregion KawgX

                    #region Kawgsqlfilter

                    // This name puts the suffix after "sql", so the data file is
                    // kawgsqlfilter.mkd.
                    sTableName = "kawgsqlfilter";

                    // External lookup for kawgsqlfilter.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // sArrayFilter is shared by kawgsqlfilter, lorvorofilter, kacdsqlfilter,
                        // dalnenorfilter and kazasqlfilter. A change to that array changes the
                        // expected columns of all of them, on whichever database they are checked.
                        if (!CheckTableFields(sTableName, _conEX, sArrayFilter, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kawgsqlfilter.
                        CreateTableKawgsqlFilter(iStatus, Online);
                    }

                    #endregion Kawgsqlfilter

                    #region  kaka

                    // The kaka tables follow the same external placement as the kaar group.
                    sTableName = "obvaro";

                    // External lookup for obvaro. Like obrovik, the name has no sql suffix, so the
                    // file tested is obvaro.mkd.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKaka.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKaka, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for obvaro.
                        CreateTableObvaro(iStatus, Online);
                    }

                    #endregion kaka

                    #region  kakaek

                    // The data file checked is kakaeksql.mkd in sDataPathEX.
                    sTableName = "kakaeksql";

                    // External lookup for kakaeksql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKakaek.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKakaek, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kakaeksql.
                        CreateTableKakaeksql(iStatus, Online);
                    }

                    #endregion kaka

                    #region  kakaku

                    // The data file checked is kakakusql.mkd in sDataPathEX.
                    sTableName = "kakakusql";

                    // External lookup for kakakusql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKakaku.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKakaku, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kakakusql.
                        CreateTableKakakusql(iStatus, Online);
                    }

                    #endregion kaka

                    #region KakaFarben

                    // This name puts the suffix after "sql", so the data file is
                    // obvarofarben.mkd.
                    sTableName = "obvarofarben";

                    // External lookup for obvarofarben.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKakafarben, through _conEX.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKakafarben, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for obvarofarben.
                        CreateTableObvarofarben(iStatus, Online);
                    }

                    #endregion KakaBs

                    #region KakaBs

                    // The data file checked is kakabssql.mkd in sDataPathEX.
                    sTableName = "kakabssql";

                    // External lookup for kakabssql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKakabs.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKakabs, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kakabssql.
                        CreateTableKakabssql(iStatus, Online);
                    }

                    #endregion KakaBs

                    #region Kala

                    // kalasql is also placed on the external database by bDB_extern_AR.
                    sTableName = "kalasql";

                    // External lookup for kalasql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKala.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKala, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kalasql.
                        CreateTableKalasql(iStatus, Online);
                    }

                    #endregion Kala

                    #region Kalk

                    // kalksql is the last table of the external branch and the only one with an
                    // index check before the column check.
                    sTableName = "kalksql";

                    // External lookup for kalksql.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          // Status 3 is the only way into the index check below.
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    // Index and column checks run only for status 3. A kalksql table with a
                    // missing catalog entry or data file goes straight to creation.
                    if (iStatus == 3)
                    {//checking indexes of table kalksql
                        // kalksql on the external database is the only table whose indexes are
                        // checked as well as its columns. The restriction array passes the catalog
                        // name, then the table name, so only index rows for this one table come
                        // back. With 16 rows the table is dropped and rebuilt; with 17 or more it
                        // goes on to the normal column check.
                        DataTable Indexes = _conEX.GetSchema("Indexes", new string[] { _conEX.Database, sTableName });
                        // Rows.Count gives the same number the local branch reaches by counting in
                        // a loop. Both branches use the threshold 17, so changing it in one place
                        // only makes local and external setups judge the same table differently.
                        if (Indexes.Rows.Count < 17)
                        {
                            // DROP TABLE removes the table with all its rows before it is rebuilt.
                            // The name is the fixed literal set above, so the statement text is
                            // known ahead.
                            string query = "DROP TABLE " + sTableName;
                            // cmd is a shared command object. It is pointed at the external
                            // connection only for this one statement, and its parameters are
                            // cleared so none left from earlier use are sent with the DROP.
                            cmd.Connection = _conEX;
                            cmd.Parameters.Clear();
                            cmd.CommandText = query;
                            // If the DROP throws, the statement that switches cmd back is skipped,
                            // and the catch blocks run with cmd still on _conEX.
                            cmd.ExecuteNonQuery();
                            // Points the shared command back at the execution connection, so later
                            // work through cmd runs against the database this pass is checking and
                            // not the external one.
                            cmd.Connection = _conExec;
                            // Setting status 0 after the drop sends kalksql down the same creation
                            // path as a table that never existed, and the iStatus < 3 test below
                            // picks it up.
                            iStatus = 0;
                        }
                        else
                        {
                            // Only reached with 17 or more index rows. The column check runs after
                            // the index check, so a table with too few indexes is rebuilt without
                            // its columns ever being compared.
                            if (!CheckTableFields(sTableName, _conEX, sArrayKalk, dtColumnsEX))
                                return;
                        }
                    }

                    // Reached with 0 to 2 from the tests, or with 0 after a drop. Either way
                    // CreateTableKalksql is called with Online as usual.
                    if (iStatus < 3)
                    {
                        CreateTableKalksql(iStatus, Online);
                    }

                    #endregion Kalk
                }
                else
                {
                    #region Kaar

                    // Local counterpart of the external block above: the same tables in the same
                    // order with the same column arrays and create methods. Here they are checked
                    // through sTableList, dtColumns, _conExec and sDataPathExec. A change to a
                    // table in one branch needs the matching change in the other.
                    sTableName = "obrovik";

                    // Local lookup for obrovik in sTableList.
                    if (sTableList.Contains(sTableName))
                    {
                         // With sDataPathExec "D:\data" this tests "D:\data\obrovik.mkd". In an
                         // offline run the folder is sDataPathOFF.
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Same column array as the external branch, here against the local
                        // snapshot dtColumns.
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaar, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Same create call as in the external branch; only the status differs
                        // depending on which catalog and folder were checked.
                        CreateTableObrovik(iStatus, Online);
                    }

                    #endregion Kaar

                    #region KaarX

                    // kaarxsql is checked locally with sArrayKaarX.
                    sTableName = "kaarxsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarX, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarxsql, the same call the external branch makes.
                        CreateTableKaarxsql(iStatus, Online);
                    }

                    #endregion KaarX

                    #region Kaarpr

                    // kaarprsql is checked locally with sArrayKaarPr.
                    sTableName = "kaarprsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarPr, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarprsql.
                        CreateTableKaarprsql(iStatus, Online);
                    }

                    #endregion kaarpr

                    #region Kaarla

                    // kaarlasql is checked locally with sArrayKaarLa.
                    sTableName = "kaarlasql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarLa, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarlasql.
                        CreateTableKaarlasql(iStatus, Online);
                    }

                    #endregion Kaarla

                    #region Kaargr

                    // kaargrsql is checked locally with sArrayKaarGr.
                    sTableName = "kaargrsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarGr, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaargrsql.
                        CreateTableKaargrsql(iStatus, Online);
                    }

                    #endregion Kaargr

                    #region Kaarsc

                    // kaarscsql is checked locally with sArrayKaarSc.
                    sTableName = "kaarscsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarSc, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarscsql.
                        CreateTableKaarscsql(iStatus, Online);
                    }

                    #endregion Kaarsc

                    #region Kaarscar

                    // kaarscarsql is checked locally with sArrayKaarScar.
                    sTableName = "kaarscarsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarScar, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarscarsql.
                        CreateTableKaarscarsql(iStatus, Online);
                    }

                    #endregion Kaarscar

                    #region Kaarsczu

                    // kaarsczusql is checked locally with sArrayKaarSczu.
                    sTableName = "kaarsczusql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaarSczu, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kaarsczusql.
                        CreateTableKaarsczusql(iStatus, Online);
                    }

                    #endregion Kaarsczu

                    #region Obrovikfilter

                    // obrovikfilter is checked locally. Its file is obrovikfilter.mkd in
                    // sDataPathExec.
                    sTableName = "obrovikfilter";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Local counterpart of the obrovikfilter check, also against
                        // sArrayFilterArtikel.
                        if (!CheckTableFields(sTableName, _conExec, sArrayFilterArtikel, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for obrovikfilter.
                        CreateTableObrovikFilter(iStatus, Online);
                    }

                    #endregion Obrovikfilter

                    #region Kawg

                    // kawgsql is checked locally with sArrayKawg.
                    sTableName = "kawgsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKawg, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kawgsql.
                        CreateTableKawgsql(iStatus, Online);
                    }

                    #endregion Kawg

                    #region KawgX

                    // kawgxsql is checked locally with sArrayKawgX.
                    sTableName = "kawgxsql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKawgX, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kawgxsql.
                        CreateTableKawgxsql(iStatus, Online);
                    }

                    #endregion KawgX

                    #region Kawgsqlfilter

                    // kawgsqlfilter is checked locally.
                    sTableName = "kawgsqlfilter";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Local kawgsqlfilter check, also against the shared sArrayFilter.
                        if (!CheckTableFields(sTableName, _conExec, sArrayFilter, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kawgsqlfilter.
                        CreateTableKawgsqlFilter(iStatus, Online);
                    }

                    #endregion Kawgsqlfilter

                    #region  kaka

                    // obvaro is checked locally. The file tested is obvaro.mkd.
                    sTableName = "obvaro";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKaka, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for obvaro.
                        CreateTableObvaro(iStatus, Online);
                    }

                    #endregion kaka

                    #region  kakaek

                    // kakaeksql is checked locally with sArrayKakaek.
                    sTableName = "kakaeksql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKakaek, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kakaeksql.
                        CreateTableKakaeksql(iStatus, Online);
                    }

                    #endregion kaka

                    #region  kakaku

                    // kakakusql is checked locally with sArrayKakaku.
                    sTableName = "kakakusql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKakaku, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kakakusql.
                        CreateTableKakakusql(iStatus, Online);
                    }

                    #endregion kaka

                    #region KakaFarben

                    // obvarofarben is checked locally with sArrayKakafarben.
                    sTableName = "obvarofarben";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKakafarben, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for obvarofarben.
                        CreateTableObvarofarben(iStatus, Online);
                    }

                    #endregion KakaBs

                    #region KakaBs

                    // kakabssql is checked locally with sArrayKakabs.
                    sTableName = "kakabssql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKakabs, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kakabssql.
                        CreateTableKakabssql(iStatus, Online);
                    }

                    #endregion KakaBs

                    #region Kala

                    // kalasql is checked locally with sArrayKala.
                    sTableName = "kalasql";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        if (!CheckTableFields(sTableName, _conExec, sArrayKala, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kalasql.
                        CreateTableKalasql(iStatus, Online);
                    }

                    #endregion Kala

                    #region Kalk

                    // Local kalksql gets the same index check before its columns are compared.
                    sTableName = "kalksql";

                    // Local lookup for kalksql.
                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {//checking indexes of table kalksql
                        // Counts the index rows one by one; the result equals Indexes.Rows.Count
                        // used in the external branch.
                        int noOfIndex = 0;
                        // Uses the same restriction pair as the external branch, built from
                        // _conExec.Database and kalksql.
                        DataTable Indexes = _conExec.GetSchema("Indexes", new string[] { _conExec.Database, sTableName });
                        foreach (DataRow row in Indexes.Rows)
                        {
                            // Incremented once per index row. With 16 rows it ends at 16, and the
                            // table is dropped.
                            noOfIndex += 1;
                        }
                        // Same threshold as the external branch: fewer than 17 index rows means
                        // drop and rebuild, 17 or more means column check.
                        if (noOfIndex < 17)
                        {
                            string query = "DROP TABLE " + sTableName;
                            // Here the shared command already targets the connection it is left
                            // on, so, unlike the external branch, nothing has to be switched back
                            // after the drop.
                            cmd.Connection = _conExec;
                            cmd.Parameters.Clear();
                            cmd.CommandText = query;
                            // Runs "DROP TABLE kalksql" on _conExec.
                            cmd.ExecuteNonQuery();
                            // Status 0 sends the dropped table into CreateTableKalksql below.
                            iStatus = 0;
                        }
                        else
                        {
                            if (!CheckTableFields(sTableName, _conExec, sArrayKalk, dtColumns))
                                return;
                        }
                    }

                    if (iStatus < 3)
                    {
                        // Create call for kalksql after a drop or a failed catalog or file test.
                        CreateTableKalksql(iStatus, Online);
                    }

                    #endregion Kalk
                }


                #region Kawz

                // From here on, tables are again kept only on the execution connection, apart from
                // the kali pair below.
                sTableName = "kawzsql";

                // Local lookup for kawzsql. In an offline run this list comes from the _conOFF
                // catalog.
                if (sTableList.Contains(sTableName))
                {
                     // With sDataPathExec "D:\data" this tests "D:\data\kawzsql.mkd".
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // Both found, so kawzsql is column-checked below.
                          iStatus = 3;
                        }
                    else
                        {
                          // kawzsql is in the catalog, but its data file is missing.
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          // kawzsql.mkd is on disk, but the catalog has no entry for it.
                          iStatus = 2;
                        }
                    else
                        {
                          // kawzsql is missing on both counts.
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKawz from the start-of-run snapshot.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKawz, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kawzsql.
                    CreateTableKawzsql(iStatus, Online);
                }

                #endregion Kawz

                #region Kawp

                // kawpsql is checked against sArrayKawp. Its data file is kawpsql.mkd.
                sTableName = "kawpsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // A false result ends the run before kaketisql is looked at.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKawp, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kawpsql.
                    CreateTableKawpsql(iStatus, Online);
                }

                #endregion Kawp

                #region Katetisql

                // The table checked is kaketisql, compared with sArrayKaketi, whatever the region
                // label says.
                sTableName = "kaketisql";

                if (sTableList.Contains(sTableName))
                {
                     // With sDataPathExec "D:\data" this tests "D:\data\kaketisql.mkd".
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaketi.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaketi, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaketisql.
                    CreateTableKaketisql(iStatus, Online);
                }

                #endregion Katetisql

                #region Kabd

                // lorvoro has no sql suffix, so the data file tested is lorvoro.mkd. Its columns
                // come from sArrayKabd.
                sTableName = "lorvoro";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKabd, so a change to that array changes what lorvoro is
                    // expected to hold.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKabd, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for lorvoro.
                    CreateTableLorvoro(iStatus, Online);
                }

                #endregion Kabd

                #region Kabdti

                // kabdtisql is checked against sArrayKabdti.
                sTableName = "kabdtisql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKabdti.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKabdti, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kabdtisql.
                    CreateTableKabdtisql(iStatus, Online);
                }

                #endregion Kabdti

                #region Kabdra

                // kabdrasql is checked against sArrayKabdra.
                sTableName = "kabdrasql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKabdra.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKabdra, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kabdrasql.
                    CreateTableKabdrasql(iStatus, Online);
                }

                #endregion Kabdra

                #region Lorvorofilter

                // This name puts the suffix after "sql", so the data file is lorvorofilter.mkd.
                sTableName = "lorvorofilter";

                if (sTableList.Contains(sTableName))
                {
                     // With sDataPathExec "D:\data" this tests "D:\data\lorvorofilter.mkd".
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Shares sArrayFilter with the other filter tables listed at kawgsqlfilter.
                    if (!CheckTableFields(sTableName, _conExec, sArrayFilter, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for lorvorofilter.
                    CreateTableLorvoroFilter(iStatus, Online);
                }

                #endregion Lorvorofilter

                #region Kabe

                // kabesql is checked against sArrayKabe.
                sTableName = "kabesql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKabe.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKabe, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kabesql.
                    CreateTableKabesql(iStatus, Online);
                }

                #endregion Kabe

                #region Kacgsql

                // kacgsql is checked against sArrayKacg.
                sTableName = "kacgsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKacg.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKacg, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kacgsql.
                    CreateTableKacgsql(iStatus, Online);
                }

                #endregion Kacg

                #region Kacd

                // kacdsql opens the kacd tables: kacdsql, kacdarsql and kacdsqlfilter.
                sTableName = "kacdsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKacd.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKacd, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kacdsql.
                    CreateTableKacdsql(iStatus, Online);
                }

                #endregion Kacdsql

                #region KaCdArsql

                // kacdarsql is checked against sArrayKacdar.
                sTableName = "kacdarsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKacdar.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKacdar, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kacdarsql.
                    CreateTableKacdarsql(iStatus, Online);
                }

                #endregion KaCdArsql

                #region Kacdsqlfilter

                // The data file checked is kacdsqlfilter.mkd.
                sTableName = "kacdsqlfilter";

                // Local lookup for kacdsqlfilter.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Also compared with the shared sArrayFilter.
                    if (!CheckTableFields(sTableName, _conExec, sArrayFilter, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kacdsqlfilter.
                    CreateTableKacdsqlFilter(iStatus, Online);
                }

                #endregion Kacdsqlfilter

                #region Kaga

                // kagasql opens the kaga tables, which run through kagabemsql.
                sTableName = "kagasql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaga.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaga, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kagasql.
                    CreateTableKagasql(iStatus, Online);
                }

                #endregion Kaga

                #region Kagasqlfilter

                // The data file checked is kagasqlfilter.mkd.
                sTableName = "kagasqlfilter";

                // Local lookup for kagasqlfilter.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // kagasqlfilter is compared with sArrayFilterDetails, not sArrayFilter.
                    if (!CheckTableFields(sTableName, _conExec, sArrayFilterDetails, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kagasqlfilter.
                    CreateTableKagasqlFilter(iStatus, Online);
                }

                #endregion Kagasqlfilter

                #region Kagamosql

                // kagamosql is checked against sArrayKagamo.
                sTableName = "kagamosql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagamo.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagamo, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kagamosql.
                    CreateTableKagamosql(iStatus, Online);
                }

                #endregion Kagamosql

                #region Kagarasql

                // kagarasql is checked against sArrayKagara.
                sTableName = "kagarasql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagara.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagara, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kagarasql.
                    CreateTableKagarasql(iStatus, Online);
                }

                #endregion Kagarasql

                #region Kagaortesql

                // The name puts the suffix after "sql", so the data file is kagasqlorte.mkd.
                // kagasqlmotive, kagasqltitel, kagasqlanreden and kagasqlstaaten below follow the
                // same pattern.
                sTableName = "kagasqlorte";

                // Local lookup for kagasqlorte.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagaorte.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagaorte, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call through CreateTableKagasqlOrte.
                    CreateTableKagasqlOrte(iStatus, Online);
                }

                #endregion Kagaortesql

                #region Kagamotive

                // kagasqlmotive is checked against sArrayKagamotive. Its data file is
                // kagasqlmotive.mkd.
                sTableName = "kagasqlmotive";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagamotive.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagamotive, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call through CreateTableKagasqlMotive.
                    CreateTableKagasqlMotive(iStatus, Online);
                }

                #endregion Kagamotive

                #region Kagatitel

                // kagasqltitel is checked against sArrayKagatitel. Its data file is
                // kagasqltitel.mkd.
                sTableName = "kagasqltitel";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagatitel.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagatitel, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call through CreateTableKagasqlTitel.
                    CreateTableKagasqlTitel(iStatus, Online);
                }

                #endregion Kagatitel

                #region Kagaanreden

                // kagasqlanreden is checked against sArrayKagaanreden. Its data file is
                // kagasqlanreden.mkd.
                sTableName = "kagasqlanreden";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagaanreden.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagaanreden, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call through CreateTableKagasqlAnreden.
                    CreateTableKagasqlAnreden(iStatus, Online);
                }

                #endregion Kagaanreden

                #region Kagastaaten

                // kagasqlstaaten is checked against sArrayKagastaaten. Its data file is
                // kagasqlstaaten.mkd.
                sTableName = "kagasqlstaaten";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagastaaten.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagastaaten, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call through CreateTableKagasqlStaaten.
                    CreateTableKagasqlStaaten(iStatus, Online);
                }

                #endregion Kagastaaten

                #region Kagabem

                // kagabemsql is checked against sArrayKagabem.
                sTableName = "kagabemsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKagabem.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKagabem, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kagabemsql.
                    CreateTableKagabemsql(iStatus, Online);
                }

                #endregion Kagabem

                #region Kaki

                // kakisql is checked against sArrayKaki. It is the last table before the branch on
                // bDB_extern_LI.
                sTableName = "kakisql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaki.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaki, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kakisql.
                    CreateTableKakisql(iStatus, Online);
                }

                #endregion Kaki

                #region Kali

                // The kali tables follow the same split as the kaar group, but under
                // bDB_extern_LI. The external side again relies on sTableListEX and dtColumnsEX,
                // which are filled above only when bDB_extern is set.
                if (Online && bDB_extern_LI)
                {
                    // On this side the catalog test uses sTableListEX and the file test uses
                    // sDataPathEX.
                    sTableName = "dalnenor";

                    // External lookup for dalnenor. A copy that exists only locally counts as
                    // missing here.
                    if (sTableListEX.Contains(sTableName))
                    {
                         // With sDataPathEX "E:\shared" this tests "E:\shared\dalnenor.mkd". The
                         // name has no sql suffix.
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared through _conEX against dtColumnsEX.
                        if (!CheckTableFields(sTableName, _conEX, sArrayKali, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for dalnenor. It gets only the status and Online, the same
                        // as in the local branch.
                        CreateTableDalnenor(iStatus, Online);
                    }

                    #region KaliFilter

                    // dalnenorfilter is always checked on the same side as dalnenor, right after it.
                    sTableName = "dalnenorfilter";

                    // External lookup for dalnenorfilter.
                    if (sTableListEX.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathEX + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Shares sArrayFilter, here read from the external column snapshot.
                        if (!CheckTableFields(sTableName, _conEX, sArrayFilter, dtColumnsEX))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for dalnenorfilter.
                        CreateTableDalnenorFilter(iStatus, Online);
                    }

                    #endregion Dalnenorfilter
                }
                else
                {
                    // Local path for dalnenor. It is taken on every offline run and whenever
                    // bDB_extern_LI is not set.
                    sTableName = "dalnenor";

                    // Local lookup for dalnenor in sTableList.
                    if (sTableList.Contains(sTableName))
                    {
                         // With sDataPathExec "D:\data" this tests "D:\data\dalnenor.mkd".
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Compared with sArrayKali through _conExec and dtColumns.
                        if (!CheckTableFields(sTableName, _conExec, sArrayKali, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for dalnenor, the same call the external branch makes.
                        CreateTableDalnenor(iStatus, Online);
                    }

                    #region KaliFilter

                    // dalnenorfilter is checked locally, right after dalnenor.
                    sTableName = "dalnenorfilter";

                    if (sTableList.Contains(sTableName))
                    {
                         if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                        else
                        {
                          iStatus = 1;
                        }
                    }
                    else
                    {
                        if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                        else
                        {
                          iStatus = 0;
                        }
                    }

                    if (iStatus == 3)
                    {
                        // Local dalnenorfilter check, also against the shared sArrayFilter.
                        if (!CheckTableFields(sTableName, _conExec, sArrayFilter, dtColumns))
                            return;
                    }

                    if (iStatus < 3)
                    {
                        // Create call for dalnenorfilter.
                        CreateTableDalnenorFilter(iStatus, Online);
                    }

                    #endregion Dalnenorfilter
                }

                #endregion Kali

                #region Katg

                // katgsql is again checked only on the execution connection, with sArrayKatg.
                sTableName = "katgsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatg.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatg, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katgsql.
                    CreateTableKatgsql(iStatus, Online);
                }

                #endregion Katg

                #region Katgti

                // katgtisql is checked against sArrayKatgti.
                sTableName = "katgtisql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatgti.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatgti, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katgtisql.
                    CreateTableKatgtisql(iStatus, Online);
                }

                #endregion Katgti

                #region Kati

                // katisql is checked against sArrayKati.
                sTableName = "katisql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKati.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKati, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katisql.
                    CreateTableKatisql(iStatus, Online);
                }

                #endregion Kati

                #region Katix

                // katixsql is checked against sArrayKatix.
                sTableName = "katixsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatix.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatix, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katixsql.
                    CreateTableKatixsql(iStatus, Online);
                }

                #endregion Katix

                #region Kaza

                // kazasql opens the kaza tables: kazasql, kazatisql and kazasqlfilter.
                sTableName = "kazasql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaza.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaza, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kazasql.
                    CreateTableKazasql(iStatus, Online);
                }

                #endregion Kaza

                #region Kazati

                // kazatisql is checked against sArrayKazati.
                sTableName = "kazatisql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKazati.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKazati, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kazatisql.
                    CreateTableKazatisql(iStatus, Online);
                }

                #endregion Katg

                #region KazaFilter

                // The data file checked is kazasqlfilter.mkd.
                sTableName = "kazasqlfilter";

                // Local lookup for kazasqlfilter.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Also compared with the shared sArrayFilter.
                    if (!CheckTableFields(sTableName, _conExec, sArrayFilter, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kazasqlfilter.
                    CreateTableKazasqlFilter(iStatus, Online);
                }

                #endregion KazaFilter

                #region KaTpsqltip

                // The table and data file name is "katpsqltipl", ending in "ixvaza", whatever the
                // region label says.
                sTableName = "katpsqltipl";

                // katpsqltipl opens the katpsql tables, which run through katpsqltizu.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatpsqltipl.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatpsqltipl, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katpsqltipl.
                    CreateTableKatpsqltipl(iStatus, Online);
                }

                #endregion KaTpsqltip

                #region KaTpsqlraum

                // katpsqlraum is checked against sArrayKatpsqlraum.
                sTableName = "katpsqlraum";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatpsqlraum.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatpsqlraum, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katpsqlraum.
                    CreateTableKatpsqlraum(iStatus, Online);
                }

                #endregion KaTpsqlraum

                #region KaTpsqlabel

                // The table and data file name is "katpsqllabel", with a double l.
                sTableName = "katpsqllabel";

                // Local lookup for katpsqllabel. The literal must match the lowercased catalog
                // name exactly.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatpsqllabel.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatpsqllabel, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katpsqllabel.
                    CreateTableKatpsqllabel(iStatus, Online);
                }

                #endregion KaTpsqlabel

                #region KaTpsqlbitm

                // katpsqlbitm is checked against sArrayKatpsqlbitm.
                sTableName = "katpsqlbitm";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatpsqlbitm.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatpsqlbitm, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katpsqlbitm.
                    CreateTableKatpsqlbitm(iStatus, Online);
                }

                #endregion KaTpsqlbitm

                #region KaTpsqltizu

                // katpsqltizu is checked against sArrayKatpsqltizu.
                sTableName = "katpsqltizu";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKatpsqltizu.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKatpsqltizu, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for katpsqltizu.
                    CreateTableKatpsqltizu(iStatus, Online);
                }

                #endregion KaTpsqltizu

                #region Kazi

                // kazisql is checked against sArrayKazi.
                sTableName = "kazisql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKazi.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKazi, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kazisql.
                    CreateTableKazisql(iStatus, Online);
                }

                #endregion Kazi

                #region Kazt

                // kaztsql is checked against sArrayKazt.
                sTableName = "kaztsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKazt.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKazt, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaztsql.
                    CreateTableKaztsql(iStatus, Online);
                }

                #endregion Kazt

                #region KaReSqlop

                // The table checked is karessql, compared with sArrayKares, whatever the region
                // label says.
                sTableName = "karessql";

                // Local lookup for karessql, the first of three kares tables: karessql,
                // karessqlsettings and karessqlgainfo.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKares.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKares, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karessql.
                    CreateTableKaressql(iStatus, Online);
                }

                #endregion KaReSqlop

                #region KaReSql

                // The data file checked is karessqlsettings.mkd.
                sTableName = "karessqlsettings";

                // Local lookup for karessqlsettings.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaressqlsettings.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaressqlsettings, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karessqlsettings.
                    CreateTableKaressqlsettings(iStatus, Online);
                }

                #endregion KaReSqlSettings

                #region KaReSqlGainfo

                // The data file checked is karessqlgainfo.mkd.
                sTableName = "karessqlgainfo";

                // Local lookup for karessqlgainfo.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaressqlgainfo.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaressqlgainfo, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karessqlgainfo.
                    CreateTableKaressqlgainfo(iStatus, Online);
                }

                #endregion KaReSqlGainfo

                #region Bondisplay

                // This name has no "sql" part, so the data file is bondisplay.mkd.
                sTableName = "bondisplay";

                // Local lookup for bondisplay.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayBondisplay.
                    if (!CheckTableFields(sTableName, _conExec, sArrayBondisplay, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for bondisplay.
                    CreateTableBondisplay(iStatus, Online);
                }

                #endregion Bondisplay

                #region BondisplayEinst

                // The data file checked is bondisplayeinst.mkd.
                sTableName = "bondisplayeinst";

                // Local lookup for bondisplayeinst.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayBonDisplayEinst.
                    if (!CheckTableFields(sTableName, _conExec, sArrayBonDisplayEinst, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for bondisplayeinst.
                    CreateTableBondisplayEinst(iStatus, Online);
                }

                #endregion Bondisplay

                #region ZenlaVio

                // zenlavio has no sql suffix, so the data file tested is zenlavio.mkd. Its columns
                // come from sArrayKapr.
                sTableName = "zenlavio";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKapr.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKapr, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for zenlavio.
                    CreateTableZenlavio(iStatus, Online);
                }

                #endregion ZenlaVio

                #region KaPrBOsql

                // kaprbosql opens the kapr tables: kaprbosql, kaprboxsql, kaprzlsql and
                // kaprzlqusql.
                sTableName = "kaprbosql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaprbo.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaprbo, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaprbosql.
                    CreateTableKaprbosql(iStatus, Online);
                }

                #endregion KaPrBOsql

                #region KaPrBOxsql

                // kaprboxsql is checked against sArrayKaprbox.
                sTableName = "kaprboxsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaprbox.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaprbox, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaprboxsql.
                    CreateTableKaprboxsql(iStatus, Online);
                }

                #endregion KaPrBOxsql

                #region KaPrzlsql

                // kaprzlsql is checked against sArrayKaprzl.
                sTableName = "kaprzlsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaprzl.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaprzl, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaprzlsql.
                    CreateTableKaprzlsql(iStatus, Online);
                }

                #endregion KaPrzlsql

                #region KaPrzlQusql

                // kaprzlqusql is checked against sArrayKaprzlqu.
                sTableName = "kaprzlqusql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaprzlqu.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaprzlqu, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaprzlqusql.
                    CreateTableKaprzlqusql(iStatus, Online);
                }

                #endregion KaPrzlQusql

                #region KaRpsql

                // karpsql opens the karp and karz tables: karpsql, karpxsql, karzsql and karzxsql.
                sTableName = "karpsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKarp.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKarp, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karpsql.
                    CreateTableKarpsql(iStatus, Online);
                }

                #endregion Kasp

                #region KaRpxsql

                // karpxsql is checked against sArrayKarpx.
                sTableName = "karpxsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKarpx.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKarpx, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karpxsql.
                    CreateTableKarpxsql(iStatus, Online);
                }

                #endregion KaRpxsql

                #region KaRzsql

                // karzsql is checked against sArrayKarz.
                sTableName = "karzsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKarz.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKarz, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karzsql.
                    CreateTableKarzsql(iStatus, Online);
                }

                #endregion KaRzsql

                #region KaRzxsql

                // karzxsql is checked against sArrayKarzx.
                sTableName = "karzxsql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKarzx.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKarzx, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for karzxsql.
                    CreateTableKarzxsql(iStatus, Online);
                }

                #endregion KaRzxsql

                #region Kaze

                // kazesql is checked against sArrayKaze.
                sTableName = "kazesql";

                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaze.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaze, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kazesql.
                    CreateTableKazesql(iStatus, Online);
                }

                #endregion Kaze


                #region KaprFilter

                // The data file checked is zenlaviofilter.mkd.
                sTableName = "zenlaviofilter";

                // Local lookup for zenlaviofilter.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // zenlaviofilter has its own array, sArrayKaprFilter, and does not share
                    // sArrayFilter.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaprFilter, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for zenlaviofilter through CreateTableKaprFilter.
                    CreateTableKaprFilter(iStatus, Online);
                }

                #endregion KaprFilter

                #region KaweIVFilter

                // The data file checked is kaweivsqlfilter.mkd.
                sTableName = "kaweivsqlfilter";

                // Local lookup for kaweivsqlfilter.
                if (sTableList.Contains(sTableName))
                {
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with its own array, sArrayKaweivFilter.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaweivFilter, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kaweivsqlfilter.
                    CreateTableKaweivFilter(iStatus, Online);
                }

                #endregion KaweIVFilter

                #region KaCctj

                // kacctjsql is the last table checked. Reaching its create call means no column
                // check in this run returned early.
                sTableName = "kacctjsql";

                // Local lookup for kacctjsql.
                if (sTableList.Contains(sTableName))
                {
                     // With sDataPathExec "D:\data" this tests "D:\data\kacctjsql.mkd".
                     if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 3;
                        }
                    else
                        {
                          iStatus = 1;
                        }
                }
                else
                {
                    if (File.Exists(sDataPathExec + "\\" + sTableName + ".mkd"))
                        {
                          iStatus = 2;
                        }
                    else
                        {
                          iStatus = 0;
                        }
                }

                if (iStatus == 3)
                {
                    // Compared with sArrayKaCctj. A false result here still returns, even though
                    // no table follows.
                    if (!CheckTableFields(sTableName, _conExec, sArrayKaCctj, dtColumns))
                        return;
                }

                if (iStatus < 3)
                {
                    // Create call for kacctjsql. After it, only the finally block runs.
                    CreateTableKaCctjsql(iStatus, Online);
                }

                #endregion KaCctj

            }
                catch (PsqlException PsqlE)
                {
                    // Provider errors and any other exception end the run the same way: the
                    // message is written to the server log as an error and _errorNumber becomes
                    // -3. At this point sTableName still names the table being processed, or is
                    // empty if the failure came while reading the catalogs.
                    log.Logfiles_write(clsKalog.enumTabellen._SERVER, PsqlE.Message, clsKalog.enumLogModus.Fehler);
                    // Both catch blocks set the same code, so _errorNumber alone cannot tell a
                    // provider error from any other exception.
                    _errorNumber = -3;
                }
                catch (Exception ee)
                {
                    // This general catch has to stay after the PsqlException one. C# rejects a
                    // catch for a base type placed before a catch for a type derived from it.
                    log.Logfiles_write(clsKalog.enumTabellen._SERVER, ee.Message, clsKalog.enumLogModus.Fehler);
                    _errorNumber = -3;
                }
            finally
            {
                // Runs after normal completion, after an early return from a failed column check,
                // and after a caught exception, so the splash screen is closed on every way out of
                // the method.
                StopSplashScreen();
            }
        }


    }
}
