/*
 * Brings every table of the application database into the expected layout, in a fixed order, on
 * either the online or the offline connection. For each table, CheckTableAndFileStatus returns a
 * status code. RETURN_WITH_FIELD_CHECK sends the table to CheckTableFields, lower values go to the
 * table's own create method, and higher values skip both. Groups of tables switch to the external
 * connection _conEX, each under its own bDB_extern_* flag. An old lorvoro layout triggers a
 * conversion and restarts the whole pass, and once all tables are done, flagged one-time data
 * fills run. Exceptions become RETURN_FILE_ERROR in _errorNumber, a failed check or create ends
 * the pass early, and the splash screen is stopped in every case.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kalog;
using readParam;



namespace DorraVo
{
    public partial class clsSqlHandler
	{
        /// <summary>
        /// Checks, creates or upgrades every table in a fixed order, on the online connection or
        /// the offline one. The do/while(true) runs a single pass: the break at the end leaves
        /// after it, and only the lorvoro conversion restarts it with continue. Any break inside
        /// the try stops all later tables, so tables after a failing one are neither checked nor
        /// created in this run.
        /// </summary>
        private void CheckTablesAndFiles(bool Online)
        {
            // The loop body runs again only after the lorvoro conversion. That conversion changes
            // the schema, so every table list and column table is read again from the start.
            do
            {
                // _conExec and sDataPathExec are fields shared with the rest of the class, and
                // they are set again at the start of every pass, including the pass after a
                // restart. Every step below that names _conExec, including the bulk updates
                // through the shared cmd, runs on the connection chosen here.
                _conExec = Online ? _con : _conOFF;
                sDataPathExec = Online ? sDataPath : sDataPathOFF;

                try
                {
                     //*** Tabellenname **************************************
					if (_conExec.State == ConnectionState.Closed) _conExec.Open();

					// The schema is read once per pass and kept in fields. CheckTableFields is
					// handed dtColumns directly, so a table created later in this same pass does
					// not appear in the snapshot that the following checks use.
					dtTables = _conExec.GetSchema("Tables");
                    dtColumns = _conExec.GetSchema("Columns");

					// The list object is reused across passes and calls: the first call creates it
					// and later calls empty it. Names from an earlier pass, or from the other
					// connection, therefore never linger in it.
					if (sTableList == null) sTableList = new List<String>();
					else sTableList.Clear();

					foreach (DataRow row in dtTables.Rows)
                    {
                        // Names are stored lower-cased, so any lookup against sTableList has to
                        // use lower-case names. For example, a table the provider reports as
                        // "KAFASQL" is kept as "kafasql".
                        sTableList.Add(row["Table_Name"].ToString().ToLower());
                    }

                    // The external database is read only when the pass is online and bDB_extern is
                    // set. On the offline pass, dtTablesEX, dtColumnsEX and sTableListEX are not
                    // refreshed. The group checks below pick the external objects only when Online
                    // is true as well.
                    if (Online && bDB_extern)
                    {
						// _conEX is opened here if it is closed, and it is left open. This method
						// closes neither _conEX nor _conExec.
						if (_conEX.State == ConnectionState.Closed) _conEX.Open();

						// dtColumnsEX is the column snapshot handed to CheckTableFields for every
						// table that is checked on _conEX in this pass.
						dtTablesEX = _conEX.GetSchema("Tables");
						dtColumnsEX = _conEX.GetSchema("Columns");

						// Uses the same create-or-clear handling as sTableList, but the list is
						// filled from the external database.
						if (sTableListEX == null) sTableListEX = new List<String>();
						else sTableListEX.Clear();

						foreach (DataRow row in dtTablesEX.Rows)
						{
							// The names are lower-cased like those in sTableList, so both lists
							// can be searched with the same spelling of a table name.
							sTableListEX.Add(row["Table_Name"].ToString().ToLower());
						}
					}

					//** Änderung für lorvoro Rechte ***************************
					bool bNeustart = false;
					// A bdsqlkurz column of native type CHAR in lorvoro marks the old layout. It
					// triggers a one-time conversion, after which the whole check restarts.
					foreach (DataRow row in dtColumns.Rows)
					{
						// Both names are compared in lower case, so the match does not depend on
						// how the provider spells the table or the column.
						if (row["Table_Name"].ToString().ToLower() == "lorvoro" &&
							row["Column_Name"].ToString().ToLower() == "bdsqlkurz")
						{
							// The provider's native type name is upper-cased before the compare,
							// so "char" and "CHAR" both count as the old layout. Any other type
							// means no conversion.
							if (row["NATIVE_DATA_TYPE"].ToString().ToUpper() == "CHAR")
							{
								// The conversion object is built from the fields sWSNR,
								// iModusKonstruktor and sWorkingDirectory, and it is opened with
								// iModusOpenDB before anything else is asked of it.
								clsCheckTables1501 cLSCheckTables = new clsCheckTables1501(sWSNR, iModusKonstruktor, sWorkingDirectory);
								cLSCheckTables.OpenDatabase(iModusOpenDB);

								// A non-zero ErrorNumber ends the whole method, with that number
								// copied into _errorNumber. The return still passes through the
								// finally below, so StopSplashScreen runs.
								if (cLSCheckTables.ErrorNumber != 0)
								{
									_errorNumber = cLSCheckTables.ErrorNumber;
									return;
								}
								// On success, the conversion object's connection is closed and the
								// reference is dropped before the next conversion steps run.
								cLSCheckTables.CloseDB_Connection();
								cLSCheckTables = null;

								// BedienerNumerisch is given true unless the pass is online and
								// bDB_extern_AR is set. A false result aborts with
								// RETURN_OLD_WS_ERROR, leaving both bBedienerNum and bNeustart
								// unset, so no restart follows.
								if (!BedienerNumerisch(!(Online && bDB_extern_AR)))
								{
									_errorNumber = (int)TableExitCodes.RETURN_OLD_WS_ERROR;
									return;
								}

								//****** neue Mtpl Version für Tischplan berechnen
								if (!TischplanNeu(_conExec))
								{
									// TischplanNeu runs on _conExec, and only after
									// BedienerNumerisch succeeded. Its failure uses the same
									// RETURN_OLD_WS_ERROR code, so a caller cannot tell from
									// _errorNumber which of the two steps failed.
									_errorNumber = (int)TableExitCodes.RETURN_OLD_WS_ERROR;
									return;
								}

								// bBedienerNum makes the chef flags in zenlavio, karpsql and
								// karzsql be set from lorvoro after all tables are in place,
								// further down in the restarted pass.
								bBedienerNum = true;
								// bNeustart is a local, so it starts false again on every pass.
								// Its only effect is the continue below.
								bNeustart = true;
							}
							// Only the first lorvoro/bdsqlkurz row matters, so the scan ends here
							// whether or not a conversion ran.
							break;
						}
					}

					// A continue in a do/while(true) jumps to the always-true condition and so
					// re-enters the body from the top. It passes through the finally first, so
					// StopSplashScreen runs before the restarted pass begins.
					if (bNeustart)
						continue;

					//** kalocksql ********************************************
					int exitCode1 = CheckTableAndFileStatus(kalocksql, false);

                    // The same pattern repeats for every table. A status equal to
                    // RETURN_WITH_FIELD_CHECK means the table is compared against its column
                    // array, here sArrayKalock, using the column snapshot, and a false result
                    // leaves the loop. Example: if kalocksql fails its field check, the pass stops
                    // here and no later table in this method is checked or created. The break
                    // itself sets no error number here.
                    if (exitCode1 == (int) TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kalocksql, _conExec, sArrayKalock, dtColumns))
                            break;

                    // A status below RETURN_WITH_FIELD_CHECK goes to the create method together
                    // with the exact code, so the create step receives the particular status. A
                    // status above RETURN_WITH_FIELD_CHECK meets neither condition, and the table
                    // is passed over with no check and no create. For kalocksql the create method
                    // also gets DB_LOCAL, which marks the database being worked on.
                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKalocksql(exitCode1, (int) TableExitCodes.DB_LOCAL, Online))
                            break;

					// kalocksql is the only table handled on both databases. After the working
					// connection, the same table is checked on _conEX whenever the pass is online
					// with bDB_extern.
					if (Online && bDB_extern)
					{
						// The true argument asks for the status of the external copy. exitCode1 is
						// reused, so the local result is no longer held after this line.
						exitCode1 = CheckTableAndFileStatus(kalocksql, true);

						// For the external copy, the field check uses _conEX and dtColumnsEX, the
						// pair read from the external database at the top of the pass.
						if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
							&& !CheckTableFields(kalocksql, _conEX, sArrayKalock, dtColumnsEX))
							break;

						// A failure on the external copy also ends the pass, even though the local
						// copy already passed. DB_EXTERN tells the create method which database it
						// works on.
						if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
							&& !CreateTableKalocksql(exitCode1, (int)TableExitCodes.DB_EXTERN, Online))
							break;
					}

					//** kafasql **********************************************
					exitCode1 = CheckTableAndFileStatus(kafasql, false);

                    // From kafasql through kafapcomsql, the tables always use the working
                    // connection and dtColumns, even when an external database is configured.
                    // kafasql is checked this early, and the bPreisProGramm block relies on that
                    // when it reads faname from it at the end of the pass.
                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafasql, _conExec, sArrayKafa, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaSql(exitCode1, Online))
                            break;

                    //** kafaxsql **********************************************
                    exitCode1 = CheckTableAndFileStatus(kafaxsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafaxsql, _conExec, sArrayKafaX, dtColumns))
                        break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaxSql(exitCode1, Online))
                        break;

                    //** kafalwsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafalwsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafalwsql, _conExec, sArrayKafaLw, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaLwSql(exitCode1, Online))
                            break;

                    //** kafanrsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafanrsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafanrsql, _conExec, sArrayKafaNr, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaNrSql(exitCode1, Online))
                            break;

                    //** kafaesql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafaesql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafaesql, _conExec, sArrayKafaE, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaESql(exitCode1, Online))
                            break;

                    //** kafaupsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafaupsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafaupsql, _conExec, sArrayKafaUp, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaUpSql(exitCode1, Online))
                            break;

                    //** kafastsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafastsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafastsql, _conExec, sArrayKafaSt, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaStSql(exitCode1, Online))
                            break;

                    //** kafawaesql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafawaesql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafawaesql, _conExec, sArrayKafaWae, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaWaeSql(exitCode1, Online))
                            break;

                    //** kafapsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafapsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafapsql, _conExec, sArrayKafaP, dtColumns))
                        break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaPSql(exitCode1, Online))
                        break;

                    //** kafapxsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafapxsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafapxsql, _conExec, sArrayKafaPx, dtColumns))
                            break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaPxSql(exitCode1, Online))
                            break;

                    //** kafapprsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafapprsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafapprsql, _conExec, sArrayKafaPpr, dtColumns))
                        break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaPprSql(exitCode1, Online))
                        break;

                    //** kafapbssql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafapbssql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafapbssql, _conExec, sArrayKafaPbs, dtColumns))
                        break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaPbsSql(exitCode1, Online))
                        break;

                    //** kafapcomsql *********************************************
                    exitCode1 = CheckTableAndFileStatus(kafapcomsql, false);

                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CheckTableFields(kafapcomsql, _conExec, sArrayKafaPcom, dtColumns))
                        break;

                    if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
                        && !CreateTableKafaPcomSql(exitCode1, Online))
                        break;


                    //** obrovik **********************************************
                    exitCode1 = CheckTableAndFileStatus(obrovik, Online && bDB_extern_AR);
                    
                    // From obrovik on, each table of the bDB_extern_AR group chooses its status
                    // source, its connection and its column snapshot by the same expression,
                    // Online && bDB_extern_AR. The field check therefore reads columns from the
                    // database whose status was asked. Offline, the expression is false, and
                    // everything uses _conOFF and dtColumns.
                    if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(obrovik, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaar, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
                    
					// The create methods of this group receive only the status and Online, not the
					// external flag or the connection.
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableObrovik(exitCode1, Online))
							break;

					//** kaarxsql *********************************************
					exitCode1 = CheckTableAndFileStatus(kaarxsql, Online && bDB_extern_AR);
					
					// kaarxsql is the source of the row copy in the bKaarRzzu block at the end of
					// the pass. It is checked here on the same database that block later selects
					// through its name prefix.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarxsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarX, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarxsql(exitCode1, Online))
							break;

					//** kaarprsql *********************************************
					exitCode1 = CheckTableAndFileStatus(kaarprsql, Online && bDB_extern_AR);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarprsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarPr, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarprsql(exitCode1, Online))
							break;

					//** kaarlasql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaarlasql, Online && bDB_extern_AR);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarlasql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarLa, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarlasql(exitCode1, Online))
							break;

					//** kaargrsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaargrsql, Online && bDB_extern_AR);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaargrsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarGr, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaargrsql(exitCode1, Online))
							break;

					//** kaarrzsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaarrzsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarrzsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarRz, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarrzsql(exitCode1, Online))
							break;

					//** kaarrzzusql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaarrzzusql, Online && bDB_extern_AR);
					
					// kaarrzzusql must exist before the bKaarRzzu block inserts into it. A break
					// anywhere before that block skips the insert and leaves bKaarRzzu set.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarrzzusql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarRzzu, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarrzzusql(exitCode1, Online))
							break;

					//** kaarscsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaarscsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarscsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarSc, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarscsql(exitCode1, Online))
							break;

					//** kaarscarsql ******************************************
					exitCode1 = CheckTableAndFileStatus(kaarscarsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarscarsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarScar, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarscarsql(exitCode1, Online))
							break;

					//** kaarsczusql ******************************************
					exitCode1 = CheckTableAndFileStatus(kaarsczusql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarsczusql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarSczu, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarsczusql(exitCode1, Online))
							break;

					//** kaarmmsql *********************************************
					exitCode1 = CheckTableAndFileStatus(kaarmmsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarmmsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarMm, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarmmsql(exitCode1, Online))
							break;

					//** kaarmmzusql ******************************************
					exitCode1 = CheckTableAndFileStatus(kaarmmzusql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarmmzusql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarMmzu, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarmmzusql(exitCode1, Online))
							break;

					//** kaarprbzsql ******************************************
					exitCode1 = CheckTableAndFileStatus(kaarprbzsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarprbzsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarPrBz, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarprbzsql(exitCode1, Online))
						break;

					//** kaarsgsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaarsgsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarsgsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaarSg, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarsgsql(exitCode1, Online))
							break;

					//** obrovikfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(obrovikfilter, Online && bDB_extern_AR);

					// Filter tables share column arrays. obrovikfilter uses sArrayFilterArtikel,
					// kagasqlfilter uses sArrayFilterDetails, and kawgsqlfilter, lorvorofilter,
					// kacdsqlfilter, dalnenorfilter and kazasqlfilter all use sArrayFilter. A
					// change to sArrayFilter therefore applies to all five of those checks.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(obrovikfilter, Online && bDB_extern_AR ? _conEX : _conExec, sArrayFilterArtikel, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableObrovikFilter(exitCode1, Online))
							break;

					//** kawgsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kawgsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kawgsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKawg, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKawgsql(exitCode1, Online))
							break;

					//** kawgxsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kawgxsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kawgxsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKawgX, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKawgxsql(exitCode1, Online))
							break;

					//** kawgsqlfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(kawgsqlfilter, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kawgsqlfilter, Online && bDB_extern_AR ? _conEX : _conExec, sArrayFilter, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKawgsqlFilter(exitCode1, Online))
							break;

					//** kawhsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kawhsql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kawhsql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKawh, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKawhsql(exitCode1, Online))
							break;

					//** obvaro **********************************************
					exitCode1 = CheckTableAndFileStatus(obvaro, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(obvaro, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKaka, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableObvaro(exitCode1, Online))
							break;

					//** kakaeksql *********************************************
					exitCode1 = CheckTableAndFileStatus(kakaeksql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakaeksql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKakaek, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakaeksql(exitCode1, Online))
							break;

					//** kakakusql *********************************************
					exitCode1 = CheckTableAndFileStatus(kakakusql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakakusql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKakaku, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakakusql(exitCode1, Online))
							break;

					//** obvarofarben ******************************************
					exitCode1 = CheckTableAndFileStatus(obvarofarben, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(obvarofarben, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKakafarben, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableObvarofarben(exitCode1, Online))
							break;

					//** kakabssql *********************************************
					exitCode1 = CheckTableAndFileStatus(kakabssql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakabssql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKakabs, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakabssql(exitCode1, Online))
							break;

					//** kalasql **********************************************
					exitCode1 = CheckTableAndFileStatus(kalasql, Online && bDB_extern_AR);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kalasql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKala, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKalasql(exitCode1, Online))
							break;

					//** kalksql **********************************************
					exitCode1 = CheckTableAndFileStatus(kalksql, Online && bDB_extern_AR);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK)
					{
						// kalksql is judged by its indexes before its columns, reading the index
						// schema on the same database as its status, restricted to that database
						// name and table name. Example: 16 index rows lead to DROP TABLE, which
						// removes the table with all its rows, and the create step below then
						// builds it again. 17 or more rows lead to the normal field check.
						if ((Online && bDB_extern_AR && _conEX.GetSchema("Indexes", new string[] { _conEX.Database, kalksql}).Rows.Count < 17)
							|| (!(Online && bDB_extern_AR) && _conExec.GetSchema("Indexes", new string[] { _conExec.Database, kalksql }).Rows.Count < 17))
						{
							sSQL = "DROP TABLE " + kalksql;
							// cmd is a shared field, so its connection is switched to the chosen
							// database for the drop and set back to _conExec right afterwards. Its
							// parameters are cleared, so none from an earlier use are sent with
							// the statement.
							cmd.Connection = Online && bDB_extern_AR ? _conEX : _conExec;
							cmd.Parameters.Clear();
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							cmd.Connection = _conExec;
							// Setting the status to RETURN_NO_TABLE_NO_FILE makes the create
							// condition below true, because that code lies below
							// RETURN_WITH_FIELD_CHECK. No field check runs for the dropped table.
							exitCode1 = (int)TableExitCodes.RETURN_NO_TABLE_NO_FILE;
						}
						else
						{
							if (!CheckTableFields(kalksql, Online && bDB_extern_AR ? _conEX : _conExec, sArrayKalk, Online && bDB_extern_AR ? dtColumnsEX : dtColumns))
								break;
						}
					}

					// This one condition serves both a table that was missing from the start and
					// the table just dropped above.
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKalksql(exitCode1, Online))
							break;

					//** kaarbxsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaarbxsql, false);
					
					// kaarbxsql, kawzsql, kawpsql and kaketisql leave the bDB_extern_AR group.
					// They are always handled on the working connection with dtColumns, even
					// though they follow the external-capable tables.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaarbxsql, _conExec, sArrayKaarBx, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaarBxsql(exitCode1, Online))
							break;

					//** kawzsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kawzsql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kawzsql, _conExec, sArrayKawz, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKawzsql(exitCode1, Online))
							break;

					//** kawpsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kawpsql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kawpsql, _conExec, sArrayKawp, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKawpsql(exitCode1, Online))
							break;

					//** kaketisql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaketisql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaketisql, _conExec, sArrayKaketi, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaketisql(exitCode1, Online))
							break;

					//** lorvoro **********************************************
					exitCode1 = CheckTableAndFileStatus(lorvoro, Online && bDB_extern_BD);
					
					// Operator tables follow bDB_extern_BD. This is the same lorvoro the
					// conversion above inspected, but by now its column type is already converted.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(lorvoro, Online && bDB_extern_BD ? _conEX : _conExec, sArrayKabd, Online && bDB_extern_BD ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableLorvoro(exitCode1, Online))
							break;

					//** kabdtisql **********************************************
					exitCode1 = CheckTableAndFileStatus(kabdtisql, Online && bDB_extern_BD);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kabdtisql, Online && bDB_extern_BD ? _conEX : _conExec, sArrayKabdti, Online && bDB_extern_BD ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKabdtisql(exitCode1, Online))
							break;

					//** kabdrasql ********************************************
					exitCode1 = CheckTableAndFileStatus(kabdrasql, Online && bDB_extern_BD);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kabdrasql, Online && bDB_extern_BD ? _conEX : _conExec, sArrayKabdra, Online && bDB_extern_BD ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKabdrasql(exitCode1, Online))
							break;

					//** lorvorofilter ****************************************
					exitCode1 = CheckTableAndFileStatus(lorvorofilter, Online && bDB_extern_BD);
					
					// lorvorofilter is the last table of the bDB_extern_BD group. kabdbxsql and
					// kabesql after it use the working connection again.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(lorvorofilter, Online && bDB_extern_BD ? _conEX : _conExec, sArrayFilter, Online && bDB_extern_BD ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableLorvoroFilter(exitCode1, Online))
							break;
					//** kabdbxsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kabdbxsql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kabdbxsql, _conExec, sArrayKabdBx, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKabdBxsql(exitCode1, Online))
							break;

					//** kabesql **********************************************
					exitCode1 = CheckTableAndFileStatus(kabesql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kabesql, _conExec, sArrayKabe, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKabesql(exitCode1, Online))
							break;

					//** kacgsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kacgsql, Online && bDB_extern_CD);
					
					// The four tables kacgsql, kacdsql, kacdarsql and kacdsqlfilter switch
					// together under bDB_extern_CD, independently of the other groups.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kacgsql, Online && bDB_extern_CD ? _conEX : _conExec, sArrayKacg, Online && bDB_extern_CD ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKacgsql(exitCode1, Online))
							break;

					//** kacdsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kacdsql, Online && bDB_extern_CD);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kacdsql, Online && bDB_extern_CD ? _conEX : _conExec, sArrayKacd, Online && bDB_extern_CD ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKacdsql(exitCode1, Online))
							break;

					//** kacdarsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kacdarsql, Online && bDB_extern_CD);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kacdarsql, Online && bDB_extern_CD ? _conEX : _conExec, sArrayKacdar, Online && bDB_extern_CD ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKacdarsql(exitCode1, Online))
							break;

					//** kacdsqlfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(kacdsqlfilter, Online && bDB_extern_CD);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kacdsqlfilter, Online && bDB_extern_CD ? _conEX : _conExec, sArrayFilter, Online && bDB_extern_CD ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKacdsqlFilter(exitCode1, Online))
							break;

					//** kagasql **********************************************
					exitCode1 = CheckTableAndFileStatus(kagasql, Online && bDB_extern_GA);

					// The eleven tables from kagasql through kagabmsql switch together under
					// bDB_extern_GA.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasql, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKaga, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasql(exitCode1, Online))
							break;

					//** kagasqlfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(kagasqlfilter, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasqlfilter, Online && bDB_extern_GA ? _conEX : _conExec, sArrayFilterDetails, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasqlFilter(exitCode1, Online))
							break;

					//** kagamosql ********************************************
					exitCode1 = CheckTableAndFileStatus(kagamosql, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagamosql, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagamo, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagamosql(exitCode1, Online))
							break;

					//** kagarasql ********************************************
					exitCode1 = CheckTableAndFileStatus(kagarasql, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagarasql, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagara, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagarasql(exitCode1, Online))
							break;

					//** kagasqlorte ******************************************
					exitCode1 = CheckTableAndFileStatus(kagasqlorte, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasqlorte, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagaorte, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasqlOrte(exitCode1, Online))
							break;

					//** kagasqlmotive ******************************************
					exitCode1 = CheckTableAndFileStatus(kagasqlmotive, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasqlmotive, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagamotive, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasqlMotive(exitCode1, Online))
							break;

					//** kagasqltitel ******************************************
					exitCode1 = CheckTableAndFileStatus(kagasqltitel, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasqltitel, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagatitel, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasqlTitel(exitCode1, Online))
							break;

					//** kagasqlanreden ******************************************
					exitCode1 = CheckTableAndFileStatus(kagasqlanreden, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasqlanreden, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagaanreden, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasqlAnreden(exitCode1, Online))
							break;

					//** kagasqlstaaten ***************************************
					exitCode1 = CheckTableAndFileStatus(kagasqlstaaten, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagasqlstaaten, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagastaaten, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagasqlStaaten(exitCode1, Online))
							break;

					//** kagabemsql ***************************************
					exitCode1 = CheckTableAndFileStatus(kagabemsql, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagabemsql, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagabem, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagabemsql(exitCode1, Online))
							break;

					//** kagabmsql ***************************************
					exitCode1 = CheckTableAndFileStatus(kagabmsql, Online && bDB_extern_GA);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagabmsql, Online && bDB_extern_GA ? _conEX : _conExec, sArrayKagabm, Online && bDB_extern_GA ? dtColumnsEX : dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagabmsql(exitCode1, Online))
						break;

					//** kakisql **********************************************
					exitCode1 = CheckTableAndFileStatus(kakisql, Online && bDB_extern_KI);
					
					// kakisql follows bDB_extern_KI, and dalnenor and its filter follow
					// bDB_extern_LI. Each group switches independently of the others.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakisql, Online && bDB_extern_KI ? _conEX : _conExec, sArrayKaki, Online && bDB_extern_KI ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakisql(exitCode1, Online))
							break;


					//** dalnenor **********************************************
					exitCode1 = CheckTableAndFileStatus(dalnenor, Online && bDB_extern_LI);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(dalnenor, Online && bDB_extern_LI ? _conEX : _conExec, sArrayKali, Online && bDB_extern_LI ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableDalnenor(exitCode1, Online))
							break;

					//** dalnenorfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(dalnenorfilter, Online && bDB_extern_LI);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(dalnenorfilter, Online && bDB_extern_LI ? _conEX : _conExec, sArrayFilter, Online && bDB_extern_LI ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableDalnenorFilter(exitCode1, Online))
							break;

					//** katgsql **********************************************
					exitCode1 = CheckTableAndFileStatus(katgsql, false);
					
					// The tables from katgsql through katpsqlbitm stay on the working connection.
					// Only kazisql after them has its own switch.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katgsql, _conExec, sArrayKatg, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatgsql(exitCode1, Online))
							break;

					//** katgtisql **********************************************
					exitCode1 = CheckTableAndFileStatus(katgtisql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katgtisql, _conExec, sArrayKatgti, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatgtisql(exitCode1, Online))
							break;

					//** katisql **********************************************
					exitCode1 = CheckTableAndFileStatus(katisql, false);
					
					// katisql must be in place before the bPreisProGramm block sets
					// tipreisprogramm. That block updates katisql by its literal name on _conExec.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katisql, _conExec, sArrayKati, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatisql(exitCode1, Online))
							break;

					//** katixsql **********************************************
					exitCode1 = CheckTableAndFileStatus(katixsql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katixsql, _conExec, sArrayKatix, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatixsql(exitCode1, Online))
							break;

					//** kazasql **********************************************
					exitCode1 = CheckTableAndFileStatus(kazasql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kazasql, _conExec, sArrayKaza, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKazasql(exitCode1, Online))
							break;

					//** kazatisql **********************************************
					exitCode1 = CheckTableAndFileStatus(kazatisql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kazatisql, _conExec, sArrayKazati, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKazatisql(exitCode1, Online))
							break;

					//** kazasqlfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(kazasqlfilter, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kazasqlfilter, _conExec, sArrayFilter, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKazasqlFilter(exitCode1, Online))
							break;
					
					//** katpsqltipl ********************************************
					exitCode1 = CheckTableAndFileStatus(katpsqltipl, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katpsqltipl, _conExec, sArrayKatpsqltipl, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatpsqltipl(exitCode1, Online))
							break;

					//** katpsqlraum ********************************************
					exitCode1 = CheckTableAndFileStatus(katpsqlraum, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katpsqlraum, _conExec, sArrayKatpsqlraum, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatpsqlraum(exitCode1, Online))
							break;
					
					//** katpsqllabel *******************************************
					exitCode1 = CheckTableAndFileStatus(katpsqllabel, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katpsqllabel, _conExec, sArrayKatpsqllabel, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatpsqllabel(exitCode1, Online))
							break;

					//** katpsqlbitm ********************************************
					exitCode1 = CheckTableAndFileStatus(katpsqlbitm, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(katpsqlbitm, _conExec, sArrayKatpsqlbitm, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKatpsqlbitm(exitCode1, Online))
							break;

					//** kazisql **********************************************
					exitCode1 = CheckTableAndFileStatus(kazisql, Online && bDB_extern_ZI);
					
					// bDB_extern_ZI affects only kazisql. kaztsql, right after it, is handled
					// locally again.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kazisql, Online && bDB_extern_ZI ? _conEX : _conExec, sArrayKazi, Online && bDB_extern_ZI ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKazisql(exitCode1, Online))
							break;

					//** kaztsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kaztsql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaztsql, _conExec, sArrayKazt, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaztsql(exitCode1, Online))
							break;
					
					//** karessql *********************************************
					exitCode1 = CheckTableAndFileStatus(karessql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(karessql, _conExec, sArrayKares, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaressql(exitCode1, Online))
							break;
					
					//** karessqlsettings *************************************
					exitCode1 = CheckTableAndFileStatus(karessqlsettings, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(karessqlsettings, _conExec, sArrayKaressqlsettings, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaressqlsettings(exitCode1, Online))
							break;

					//** karessqlgainfo ***************************************
					exitCode1 = CheckTableAndFileStatus(karessqlgainfo, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(karessqlgainfo, _conExec, sArrayKaressqlgainfo, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaressqlgainfo(exitCode1, Online))
							break;

					//** kareszeitsql *****************************************
					exitCode1 = CheckTableAndFileStatus(kareszeitsql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kareszeitsql, _conExec, sArrayKareszeit, dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKareszeitsql(exitCode1, Online))
							break;

					//** bondisplay *******************************************
					exitCode1 = CheckTableAndFileStatus(bondisplay, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(bondisplay, _conExec, sArrayBondisplay, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableBondisplay(exitCode1, Online))
							break;

					//** bondisplayarchiv **************************************
					exitCode1 = CheckTableAndFileStatus(bondisplayarchiv, false);
					
					// bondisplayarchiv is checked against sArrayBondisplay, the same array as
					// bondisplay. Both tables are therefore compared against one column list, and
					// a change to that array affects both checks.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(bondisplayarchiv, _conExec, sArrayBondisplay, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableBondisplayArchiv(exitCode1, Online))
							break;

					//** bondisplayeinst **************************************
					exitCode1 = CheckTableAndFileStatus(bondisplayeinst, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
					  && !CheckTableFields(bondisplayeinst, _conExec, sArrayBonDisplayEinst, dtColumns))
					  break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableBondisplayEinst(exitCode1, Online))
					  break;

					//** zenlavio ***********************************************
					exitCode1 = CheckTableAndFileStatus(zenlavio, false);

					// A failed field check on zenlavio breaks before bCreateIndexKapr is looked
					// at, so in that case the flag stays set.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(zenlavio, _conExec, sArrayKapr, dtColumns))
						break;

					// zenlavio differs from the other tables. When it already exists and passed its
					// check, pending indexes are still built if bCreateIndexKapr is set.
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK)
                    {
						// When zenlavio is created through CreateTableZenlavio, bCreateIndexKapr
						// is not touched here.
						if (!CreateTableZenlavio(exitCode1, Online))
							break;
					}
					else
					{
						// This branch covers every status at or above RETURN_WITH_FIELD_CHECK.
						// CreateIndexesKapr gets the working connection and an empty string. The
						// flag is cleared only after the call returns, so an exception inside the
						// call leaves it set.
						if (bCreateIndexKapr)
						{
							CreateIndexesKapr(_conExec, string.Empty);
							bCreateIndexKapr = false;
						}
					}

					//** kaprbosql *********************************************
					exitCode1 = CheckTableAndFileStatus(kaprbosql, false);
					
					// kaprbosql is one of the three tables that the bPreisProGramm block updates
					// after the last table, so that block runs only if this check has passed.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaprbosql, _conExec, sArrayKaprbo, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaprbosql(exitCode1, Online))
							break;

					//** kaprboxsql ********************************************
					exitCode1 = CheckTableAndFileStatus(kaprboxsql, false);
					
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaprboxsql, _conExec, sArrayKaprbox, dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaprboxsql(exitCode1, Online))
							break;

					//** kaprzlsql *********************************************
					exitCode1 = CheckTableAndFileStatus(kaprzlsql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaprzlsql, _conExec, sArrayKaprzl, dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaprzlsql(exitCode1, Online))
							break;

					//** kaprzlqusql *******************************************
					exitCode1 = CheckTableAndFileStatus(kaprzlqusql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaprzlqusql, _conExec, sArrayKaprzlqu, dtColumns))
							break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaprzlqusql(exitCode1, Online))
							break;

					//** karpsql ***********************************************
					exitCode1 = CheckTableAndFileStatus(karpsql, false);

					// karpsql is written by two of the blocks at the end of the pass, rpchef under
					// bBedienerNum and rppreisprogramm under bPreisProGramm. Both blocks depend on
					// this check having passed.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(karpsql, _conExec, sArrayKarp, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKarpsql(exitCode1, Online))
						break;

					//** karpxsql **********************************************
					exitCode1 = CheckTableAndFileStatus(karpxsql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(karpxsql, _conExec, sArrayKarpx, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKarpxsql(exitCode1, Online))
						break;

					//** karzsql ***********************************************
					exitCode1 = CheckTableAndFileStatus(karzsql, false);

					// For karzsql the field check comes first and the index repair second. A
					// failed field check leaves the loop before the index count is read.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK)
					{
						if (!CheckTableFields(karzsql, _conExec, sArrayKarz, dtColumns))
							break;
						// Fewer than 7 index rows for karzsql on the working connection cause
						// CreateIndexKarzKey3 to run with sDictionaryIndex, followed by the column
						// copy. Example: 6 rows lead to the index step and the copy, while 7 or
						// more rows lead to neither.
						if (_conExec.GetSchema("Indexes", new string[] { _conExec.Database, karzsql }).Rows.Count < 7)
						{
							CreateIndexKarzKey3(_conExec, sDictionaryIndex);
							// The UPDATE has no WHERE, so every existing row gets rz3gakurz,
							// rz3datum and rz3lfnr copied from its rzgakurz, rzdatum and rzalfnr.
							// Rows whose rz3 values are already filled are overwritten as well.
							sSQL = "UPDATE "
								   + karzsql
								   + " SET rz3gakurz = rzgakurz, rz3datum = rzdatum, rz3lfnr = rzalfnr";
							cmd.Connection = _conExec;
							cmd.Parameters.Clear();
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
						}
					}

					// A newly created karzsql, with a status below RETURN_WITH_FIELD_CHECK, goes
					// straight to its create method and skips the index count and copy above.
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKarzsql(exitCode1, Online))
							break;

					//** karzxsql ***********************************************
					exitCode1 = CheckTableAndFileStatus(karzxsql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(karzxsql, _conExec, sArrayKarzx, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKarzxsql(exitCode1, Online))
						break;

					//** kazesql **********************************************
					exitCode1 =CheckTableAndFileStatus(kazesql, false);

					if(exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kazesql, _conExec, sArrayKaze, dtColumns))
						break;

					if(exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKazesql(exitCode1, Online))
						break;

					//** zenlaviofilter ******************************************
					exitCode1 = CheckTableAndFileStatus(zenlaviofilter, false);

					// zenlaviofilter and kaweivsqlfilter have their own arrays, sArrayKaprFilter
					// and sArrayKaweivFilter, and do not share sArrayFilter.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(zenlaviofilter, _conExec, sArrayKaprFilter, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaprFilter(exitCode1, Online))
						break;

					//** kaweivsqlfilter ****************************************
					exitCode1 = CheckTableAndFileStatus(kaweivsqlfilter, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kaweivsqlfilter, _conExec, sArrayKaweivFilter, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaweivFilter(exitCode1, Online))
						break;

					//** kacctjsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kacctjsql, false);
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kacctjsql, _conExec, sArrayKaCctj, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKaCctjsql(exitCode1, Online))
						break;

					//** kagssql **********************************************
					exitCode1 = CheckTableAndFileStatus(kagssql, Online && bDB_extern_GS);
					
					// kagssql is the only table under bDB_extern_GS. The four kakb tables after it
					// are handled locally.
					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kagssql, Online && bDB_extern_GS ? _conEX : _conExec, sArrayKags, Online && bDB_extern_GS ? dtColumnsEX : dtColumns))
							break;
					
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKagssql(exitCode1, Online))
							break;

					//** kakbsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kakbsql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakbsql, _conExec, sArrayKakb, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakbsql(exitCode1, Online))
						break;

					//** kakbxsql **********************************************
					exitCode1 = CheckTableAndFileStatus(kakbxsql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakbxsql, _conExec, sArrayKakbX, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakbXsql(exitCode1, Online))
						break;

					//** kakbkosql **********************************************
					exitCode1 = CheckTableAndFileStatus(kakbkosql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakbkosql, _conExec, sArrayKakbKo, dtColumns))
						break;

					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakbKosql(exitCode1, Online))
						break;

					//** kakbbusql **********************************************
					exitCode1 = CheckTableAndFileStatus(kakbbusql, false);

					if (exitCode1 == (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CheckTableFields(kakbbusql, _conExec, sArrayKakbBu, dtColumns))
						break;

					// kakbbusql is the last table. Control reaches the data blocks below only if
					// every check and create above succeeded.
					if (exitCode1 < (int)TableExitCodes.RETURN_WITH_FIELD_CHECK
						&& !CreateTableKakbBusql(exitCode1, Online))
						break;

					//** bBedienerNum ******************************************
					if (bBedienerNum)
					{
						// The text is stored in sStatusText before a splash screen is started. If
						// a splash is already showing, it is updated in place. Each of the three
						// data blocks repeats this start-or-update sequence at its head.
						sStatusText = "Update zenlavio.prchef";
						if (splash == null)
						{
							// The splash runs on its own thread. IsBackground lets the process end
							// even while that thread is still running, and the finally below asks
							// it to stop through StopSplashScreen.
							splashthread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowSplashScreen));
							splashthread.IsBackground = true;
							splashthread.Start();
						}
						else
						{
							splash.UdpateStatusText(sStatusText);
						}

						// Every bulk update runs on _conExec. The subquery reads lorvoro on that
						// same connection, without a database prefix.
						cmd.Connection = _conExec;
						// The statements here use no parameters, so any left on the shared cmd are
						// cleared. Only CommandText changes between the three updates.
						cmd.Parameters.Clear();
						// Each statement marks the rows as chef entries (prchef, rpchef, rzchef =
						// 1) whose operator key appears in lorvoro with bdsqlchef = 1. Rows of
						// other operators are not reset to 0.
						sSQL = "UPDATE "
								+ zenlavio
								+ " SET "
								+ prchef
								+ " = 1 WHERE "
								+ prke2
								+ " IN (SELECT "
								+ bdsqlkurz
								+ " FROM "
								+ lorvoro
								+ " WHERE "
								+ bdsqlchef
								+ " = 1)";
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

						// Every message in this method goes to the kafasql log category with
						// logMeldungOffen, whichever table was actually updated.
						log.Logfiles_write(kalog.clsKalog.enumTabellen.kafasql, "Tabelle upgedatet: zenlavio Feld prchef", clsKalog.enumLogModus.logMeldungOffen);

						// Status updates after the first statement are guarded by a null check on
						// splash, so they are skipped while no splash object exists.
						if (splash != null) splash.UdpateStatusText("Update karpsql.rpchef");
						sSQL = "UPDATE "
								+ karpsql
								+ " SET "
								+ rpchef
								+ " = 1 WHERE "
								+ rpbd2
								+ " IN (SELECT "
								+ bdsqlkurz
								+ " FROM "
								+ lorvoro
								+ " WHERE "
								+ bdsqlchef
								+ " = 1)";
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

						log.Logfiles_write(kalog.clsKalog.enumTabellen.kafasql, "Tabelle upgedatet: karpsql Feld rpchef", clsKalog.enumLogModus.logMeldungOffen);

						if (splash != null) splash.UdpateStatusText("Update karzsql.rzchef");
						// karzsql is matched on rzbd2, karpsql on rpbd2 and zenlavio on prke2. All
						// three keys are compared with the same lorvoro subquery on bdsqlkurz and
						// bdsqlchef.
						sSQL = "UPDATE " + karzsql
								+ " SET " + rzchef
								+ " = 1 WHERE "
								+ rzbd2
								+ " IN (SELECT "
								+ bdsqlkurz
								+ " FROM "
								+ lorvoro
								+ " WHERE "
								+ bdsqlchef
								+ " = 1)";
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

						log.Logfiles_write(kalog.clsKalog.enumTabellen.kafasql, "Tabelle upgedatet: karzsql Feld rzchef", clsKalog.enumLogModus.logMeldungOffen);

						// The flag is cleared only after all three updates succeeded. An exception
						// in any of them goes to the catch below and leaves bBedienerNum set.
						bBedienerNum = false;
					}

					//** bPreisProGramm ****************************************
					if (bPreisProGramm)
					{
						sStatusText = "Initialisiere kaprbosql.prbopreisprogramm";
						if (splash == null)
						{
							splashthread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowSplashScreen));
							splashthread.IsBackground = true;
							splashthread.Start();
						}
						else
						{
							splash.UdpateStatusText(sStatusText);
						}

						

						cmd.Connection = _conExec;
						cmd.Parameters.Clear();
						// CommandTimeout is given in seconds for ADO.NET commands. Because cmd is
						// shared, the raised value stays on it for every later use of cmd.
						cmd.CommandTimeout = 60000;

						string sWS = string.Empty;
						// Only the row with fakey 'FA' is read, and the database trims trailing
						// blanks from faname. This query names kafasql literally, not through the
						// kafasql field used in the table checks.
						sSQL = "SELECT RTRIM(faname) FROM kafasql WHERE fakey = 'FA'";
						cmd.CommandText = sSQL;
						// _dr is a field. It is closed before the following updates run on the
						// same command and connection.
						_dr = cmd.ExecuteReader();
						_dr.Read();
						// A NULL faname leaves sWS empty, which takes the 100 branch. Example: a
						// stored "Brilavel - X   " comes back as "Brilavel - X" and selects 1000.
						if (_dr.GetValue(0) != DBNull.Value)
							sWS = _dr.GetString(0);
						_dr.Close();

                        
                        // Only kaprbosql gets a different value: 1000 when the company name starts
                        // with the "Brilavel -" prefix, and 100 otherwise. karpsql and katisql
                        // always get 100.
                        if (sWS.StartsWith("Brilavel -"))
                            sSQL = "UPDATE kaprbosql SET prbopreisprogramm = 1000 WHERE prbogramm != 0";
                        else
                            sSQL = "UPDATE kaprbosql SET prbopreisprogramm = 100 WHERE prbogramm != 0";
                        
                        // Only rows with prbogramm != 0 change. Rows with 0 keep their
                        // prbopreisprogramm unchanged.
                        cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

                        if (splash != null) splash.UdpateStatusText("Initialisiere karpsql.rppreisprogramm");
						sSQL = "UPDATE karpsql SET rppreisprogramm = 100 WHERE rpgramm != 0";
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

                        if (splash != null) splash.UdpateStatusText("Initialisiere katisql.tipreisprogramm");
						// Same rule for katisql: only rows with tigramm != 0 get tipreisprogramm =
						// 100.
						sSQL = "UPDATE katisql SET tipreisprogramm = 100 WHERE tigramm != 0";
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

						// As with bBedienerNum, the flag is cleared only when the read and all
						// three updates went through.
						bPreisProGramm = false;
					}


					//*** bKaarRzzu ******************************************
					if (bKaarRzzu)
					{
						sStatusText = "Übertrage Rezepturen nach kaarrzzusql";
						if (splash == null)
						{
							splashthread = new System.Threading.Thread(new System.Threading.ThreadStart(ShowSplashScreen));
							splashthread.IsBackground = true;
							splashthread.Start();
						}
						else
						{
							splash.UdpateStatusText(sStatusText);
						}

						// The statement runs on _conExec even when the bDB_extern_AR tables live
						// in the external database. The prefix built next makes it address them
						// there.
						cmd.Connection = _conExec;
						cmd.Parameters.Clear();
						cmd.CommandTimeout = 60000;

						// With Online and bDB_extern_AR, sDatabase is _conEX.Database followed by
						// a dot, so kaarrzzusql and kaarxsql are qualified with the external
						// database name. Otherwise it is empty, and the names resolve on the
						// working connection.
						string sDatabase = Online && bDB_extern_AR ? _conEX.Database + "." : string.Empty;
						// Each kaarxsql row with arxrezeptarnr > 0 is copied into kaarrzzusql,
						// with rezeptnr 0 and an empty filler. The copy is skipped when a row with
						// the same arrzzuarnr and arrzzuzeilennr already exists. Example: (arxnr
						// 12, arxzeilennr 3, arxrezeptarnr 40) becomes (12, 0, 3, 40, ...) unless
						// 12/3 is present, so a repeated run adds no duplicate pair. The subquery
						// compares unqualified names, which works because the column names of the
						// two tables differ.
						sSQL = "INSERT INTO " + sDatabase + kaarrzzusql + " (" + arrzzuarnr + ", " + arrzzurezeptnr + ", " + arrzzuzeilennr + ", " + arrzzurezeptarnr + ", " 
								+ arrzzurezeptmenge + ", " + arrzzurezepteinheit + ", " + arrzzurezeptlanr + ", filler) "
								+ "SELECT " + arxnr + ", 0, " + arxzeilennr + ", " + arxrezeptarnr + ", " 
								+ arxrezeptmenge + ", " + arxrezepteinheit + ", " + arxrezeptlanr + ", '' FROM "
								+ sDatabase + kaarxsql + " WHERE " + arxrezeptarnr + " > 0 AND NOT EXISTS (SELECT "
								+ arrzzuarnr + ", " + arrzzuzeilennr 
								+ " FROM " + sDatabase + kaarrzzusql + " WHERE (" + arrzzuarnr + " = " + arxnr 
								+ " AND " + arrzzuzeilennr + " = " + arxzeilennr + "))";
						cmd.CommandText = sSQL;
						cmd.ExecuteNonQuery();

						// The flag is cleared only after the insert succeeded.
						bKaarRzzu = false;
					}
				}
                catch (PsqlException psqlE)
                {
                    // PsqlException is caught before the general Exception, which C# requires for
                    // the more specific type. Both handlers log the message and set
                    // RETURN_FILE_ERROR, so callers see the same code either way. After either
                    // catch, the break below ends the loop.
                    log.Logfiles_write(kalog.clsKalog.enumTabellen.kafasql, psqlE.Message, clsKalog.enumLogModus.logMeldungOffen);
                    _errorNumber = (int)TableExitCodes.RETURN_FILE_ERROR;
                }
                catch (Exception e)
                {
                    // Any other exception ends here with the same code and stops the remaining
                    // tables. This includes exceptions from a check or create method, from a
                    // schema read, or from a bulk update.
                    log.Logfiles_write(kalog.clsKalog.enumTabellen.kafasql, e.Message, clsKalog.enumLogModus.logMeldungOffen);
                    _errorNumber = (int)TableExitCodes.RETURN_FILE_ERROR;
                }
                finally
                {
                    // The finally runs after every pass, whether the pass ended normally, by
                    // break, by return, by continue or through an exception. A splash started by a
                    // data block is therefore always asked to stop.
                    StopSplashScreen();
                }
            
				// Ends the normal single pass. Only the continue after the lorvoro conversion
				// repeats the loop.
				break;

			} while (true);
		}

	}
}
