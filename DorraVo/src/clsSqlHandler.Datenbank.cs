/*
 * Opens and closes the Pervasive database connections, checks whether each table and its .mkd data
 * file exist, and creates missing tables and indexes. Most connection and table work goes to a
 * clsCheckTables1501 instance, and its ErrorNumber is copied into _errorNumber. The remaining
 * tables are built here by CreateTableMitIndizes using the shared cmd object. That method also
 * sets sTable, the dictionary clauses and _conExec, which later steps such as Vorgaben_einfuegen
 * read. OpenDatabase must run first, because it creates tab1501 and sets the connections that
 * every create and index method uses. Failures are reported through _errorNumber and the log, not
 * thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Pervasive.Data.SqlClient;
using kalog;

namespace DorraVo
{
    /// <summary>
    /// Status codes for CheckTableAndFileStatus; statuses 1 and 2 are returned as plain literals.
    /// DB_LOCAL also has the value 0, so an int comparison cannot tell it apart from
    /// RETURN_NO_TABLE_NO_FILE.
    /// </summary>
    public enum TableExitCodes
    {
        RETURN_NO_TABLE_NO_FILE = 0,
        /// <summary>
        /// Table registered and .mkd file present, so the existing columns are compared against the
        /// column array.
        /// </summary>
        RETURN_WITH_FIELD_CHECK = 3,
        RETURN_FILE_ERROR = -4,
        RETURN_OLD_WS_ERROR = -5,
        DB_LOCAL = 0,
        DB_EXTERN = 1
    };

    /// <summary>
    /// Negative error numbers, next to the literal -1 and -3 that this part of the class writes
    /// into _errorNumber.
    /// </summary>
    public enum enumSqlErrors
    {
        get_Db_in_Use = -6,
        DB_Structure_Failed = -7,
        Table_Failed = -9
    };

    public partial class clsSqlHandler
    {
        // Verbindungen, Datenbankanlage und die Tabellen des Schemas 1501 laufen ueber clsCheckTables1501.
        private clsCheckTables1501 tab1501;

        #region Tabellen- und Spaltennamen
        /// <summary>
        /// Table names are placed straight into SQL text, and CheckTableAndFileStatus also uses
        /// them as file base names (name + ".mkd"). Changing a string value changes both the SQL
        /// target and the expected file.
        /// </summary>
        private const string kalocksql = "kalocksql";
        private const string kafasql = "kafasql";
        private const string kafaxsql = "kafaxsql";
        private const string kafalwsql = "kafalwsql";
        private const string kafanrsql = "kafanrsql";
        private const string kafaesql = "kafaesql";
        private const string kafaupsql = "kafaupsql";
        private const string kafastsql = "kafastsql";
        private const string kafawaesql = "kafawaesql";
        private const string kafapsql = "kafapsql";
        private const string kafapxsql = "kafapxsql";
        private const string kafapprsql = "kafapprsql";
        private const string kafapbssql = "kafapbssql";
        private const string kafapcomsql = "kafapcomsql";
        private const string obrovik = "obrovik";
        private const string kaarxsql = "kaarxsql";
        private const string kaarprsql = "kaarprsql";
        private const string kaarlasql = "kaarlasql";
        private const string kaargrsql = "kaargrsql";
        private const string kaarrzsql = "kaarrzsql";
        private const string kaarrzzusql = "kaarrzzusql";
        private const string kaarscsql = "kaarscsql";
        private const string kaarscarsql = "kaarscarsql";
        private const string kaarsczusql = "kaarsczusql";
        private const string kaarmmsql = "kaarmmsql";
        private const string kaarmmzusql = "kaarmmzusql";
        private const string kaarprbzsql = "kaarprbzsql";
        private const string kaarsgsql = "kaarsgsql";
        private const string obrovikfilter = "obrovikfilter";
        private const string kawgsql = "kawgsql";
        private const string kawgxsql = "kawgxsql";
        private const string kawgsqlfilter = "kawgsqlfilter";
        private const string kawhsql = "kawhsql";
        private const string obvaro = "obvaro";
        private const string kakaeksql = "kakaeksql";
        private const string kakakusql = "kakakusql";
        private const string obvarofarben = "obvarofarben";
        private const string kakabssql = "kakabssql";
        private const string kalasql = "kalasql";
        private const string kalksql = "kalksql";
        private const string kaarbxsql = "kaarbxsql";
        private const string kawzsql = "kawzsql";
        private const string kawpsql = "kawpsql";
        private const string kaketisql = "kaketisql";
        private const string lorvoro = "lorvoro";
        private const string kabdtisql = "kabdtisql";
        private const string kabdrasql = "kabdrasql";
        private const string lorvorofilter = "lorvorofilter";
        private const string kabdbxsql = "kabdbxsql";
        private const string kabesql = "kabesql";
        private const string kacgsql = "kacgsql";
        private const string kacdsql = "kacdsql";
        private const string kacdarsql = "kacdarsql";
        private const string kacdsqlfilter = "kacdsqlfilter";
        private const string kagasql = "kagasql";
        private const string kagasqlfilter = "kagasqlfilter";
        private const string kagamosql = "kagamosql";
        private const string kagarasql = "kagarasql";
        private const string kagasqlorte = "kagasqlorte";
        private const string kagasqlmotive = "kagasqlmotive";
        private const string kagasqltitel = "kagasqltitel";
        private const string kagasqlanreden = "kagasqlanreden";
        private const string kagasqlstaaten = "kagasqlstaaten";
        private const string kagabemsql = "kagabemsql";
        private const string kagabmsql = "kagabmsql";
        private const string kakisql = "kakisql";
        private const string dalnenor = "dalnenor";
        private const string dalnenorfilter = "dalnenorfilter";
        private const string katgsql = "katgsql";
        private const string katgtisql = "katgtisql";
        private const string katisql = "katisql";
        private const string katixsql = "katixsql";
        private const string kazasql = "kazasql";
        private const string kazatisql = "kazatisql";
        private const string kazasqlfilter = "kazasqlfilter";
        private const string katpsqltipl = "katpsqltipl";
        private const string katpsqlraum = "katpsqlraum";
        private const string katpsqllabel = "katpsqllabel";
        private const string katpsqlbitm = "katpsqlbitm";
        private const string kazisql = "kazisql";
        private const string kaztsql = "kaztsql";
        private const string karessql = "karessql";
        private const string karessqlsettings = "karessqlsettings";
        private const string karessqlgainfo = "karessqlgainfo";
        private const string kareszeitsql = "kareszeitsql";
        /// <summary>
        /// The only non-constant member in this region: the column array that
        /// CreateTableKareszeitsql passes to CreateTableMitIndizes. It must hold the column
        /// definitions before that method runs.
        /// </summary>
        private string[,] sArrayKareszeit;
        private const string bondisplay = "bondisplay";
        private const string bondisplayarchiv = "bondisplayarchiv";
        private const string bondisplayeinst = "bondisplayeinst";
        private const string zenlavio = "zenlavio";
        private const string kaprbosql = "kaprbosql";
        private const string kaprboxsql = "kaprboxsql";
        private const string kaprzlsql = "kaprzlsql";
        private const string kaprzlqusql = "kaprzlqusql";
        private const string karpsql = "karpsql";
        private const string karpxsql = "karpxsql";
        private const string karzsql = "karzsql";
        private const string karzxsql = "karzxsql";
        private const string kazesql = "kazesql";
        private const string zenlaviofilter = "zenlaviofilter";
        private const string kaweivsqlfilter = "kaweivsqlfilter";
        private const string kacctjsql = "kacctjsql";
        private const string kagssql = "kagssql";
        private const string kakbsql = "kakbsql";
        private const string kakbxsql = "kakbxsql";
        private const string kakbkosql = "kakbkosql";
        private const string kakbbusql = "kakbbusql";

        /// <summary>
        /// Column names. For example, bdsqlkurz is the column in lorvoro whose type
        /// BedienerNumerisch changes.
        /// </summary>
        private const string bdsqlkurz = "bdsqlkurz";
        private const string bdsqlchef = "bdsqlchef";
        private const string prchef = "prchef";
        private const string prke2 = "prke2";
        private const string rpchef = "rpchef";
        private const string rpbd2 = "rpbd2";
        private const string rzchef = "rzchef";
        private const string rzbd2 = "rzbd2";
        private const string arxnr = "arxnr";
        private const string arxzeilennr = "arxzeilennr";
        private const string arxrezeptarnr = "arxrezeptarnr";
        private const string arxrezeptmenge = "arxrezeptmenge";
        private const string arxrezepteinheit = "arxrezepteinheit";
        private const string arxrezeptlanr = "arxrezeptlanr";
        private const string arrzzuarnr = "arrzzuarnr";
        private const string arrzzuzeilennr = "arrzzuzeilennr";
        private const string arrzzurezeptnr = "arrzzurezeptnr";
        private const string arrzzurezeptarnr = "arrzzurezeptarnr";
        private const string arrzzurezeptmenge = "arrzzurezeptmenge";
        private const string arrzzurezepteinheit = "arrzzurezepteinheit";
        private const string arrzzurezeptlanr = "arrzzurezeptlanr";
        #endregion

        #region Oeffnen und Schliessen der Datenbank
        /// <summary>
        /// Modus 1 checks tables using the online flag (!bOffline). Modus 2 opens through
        /// TryOpenDB(true) and checks tables with false. Any other value opens the connections but
        /// skips the table checks. Callers must read _errorNumber afterwards, because every failure
        /// path simply returns.
        /// </summary>
        public void OpenDatabase(int Modus)
        {
            // Reset first so an error from an earlier call is not reported again.
            _errorNumber = 0;
            iModusOpenDB = Modus;

            // Without a lock file nothing is opened, and the error is -1. The log text names
            // sParam, not sLockfile.
            if (string.IsNullOrEmpty(sLockfile))
            {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler beim Auslesen der Datei " + sParam);
                _errorNumber = -1;
                return;
            }

            // TryOpenDB runs only if the constructor left ErrorNumber at 0. Either way, the error
            // number is copied and any nonzero value ends the call.
            tab1501 = new clsCheckTables1501(sWSNR, iModusKonstruktor, sWorkingDirectory);
            if (tab1501.ErrorNumber == 0) tab1501.TryOpenDB(Modus == 2);
            _errorNumber = tab1501.ErrorNumber;
            if (_errorNumber != 0) return;

            // These are the same connection objects that tab1501 holds, so opening or closing one
            // through either class affects both.
            _con = tab1501._con;
            _conOFF = tab1501._conOFF;
            _conEX = tab1501._conEX;
            // If external tables are enabled and tab1501 supplied no external connection, one is
            // built here and written back, so both objects share it.
            if (bDB_extern && _conEX == null)
            {
                _conEX = new PsqlConnection(sConnectionStringEX);
                tab1501._conEX = _conEX;
            }

            // CheckTablesAndFiles may set _errorNumber, which is tested right after both calls.
            if (Modus == 1) CheckTablesAndFiles(!bOffline);
            if (Modus == 2) CheckTablesAndFiles(false);
            if (_errorNumber != 0) return;

            // Offline work uses the offline connection and data path. Online work uses the main
            // connection and closes an open offline connection.
            if (bOffline)
            {
                _conExec = _conOFF;
                sDataPath = sDataPathOFF;
            }
            else
            {
                _conExec = _con;
                if (_conOFF != null && _conOFF.State == ConnectionState.Open) _conOFF.Close();
            }
            // Only a Closed connection is opened; a connection in any other state is left as it
            // is.
            if (_conExec.State == ConnectionState.Closed) _conExec.Open();
            if (bDB_extern && _conEX.State == ConnectionState.Closed) _conEX.Open();

            // Built last so that clsKahelp receives the connection chosen above and open
            // connections. The per-area bDB_extern flags tell it which areas are on the external
            // database.
            help = new kahelp.clsKahelp(_conExec, _conEX, sDataPath, sDataPathEX,
                                        bDB_extern_AR, bDB_extern_BD, bDB_extern_CD, bDB_extern_GA, bDB_extern_GS, bDB_extern_KI, bDB_extern_LI, bDB_extern_ZI,
                                        sPRSTART, sWSNR, log);
        }

        /// <summary>
        /// Closes tab1501's connections first, then _conExec. An exception from the final Close is
        /// ignored. This method does not close _conEX itself.
        /// </summary>
        public void CloseDB_Connection()
        {
            if (tab1501 != null) tab1501.CloseDB_Connection();
            try
            {
                if (_conExec != null && _conExec.State == ConnectionState.Open) _conExec.Close();
            }
            catch { }
        }
        #endregion

        #region Tabellenstatus und Spalten
        /// <summary>
        /// 0: weder Tabelle noch Datei, 1: Tabelle ohne Datei, 2: Datei ohne Tabelle, 3: beides (Feldpruefung)
        /// </summary>
        private int CheckTableAndFileStatus(string Table, bool Extern)
        {
            // The registered tables are looked up in the external list or the local list,
            // depending on Extern. The file is looked up in the matching data path.
            bool bTabelle = Extern ? sTableListEX.Contains(Table) : sTableList.Contains(Table);
            bool bDatei = File.Exists(Path.Combine(Extern ? sDataPathEX : sDataPathExec, Table + ".mkd"));

            // Example: table in the list but no kalasql.mkd on disk gives 1; no table but the file
            // present gives 2; neither gives 0; both gives 3.
            if (bTabelle) return bDatei ? (int)TableExitCodes.RETURN_WITH_FIELD_CHECK : 1;
            return bDatei ? 2 : (int)TableExitCodes.RETURN_NO_TABLE_NO_FILE;
        }

        private void CreateColumnArrays()
        {
            // Fills the column arrays in one call through clsSpalten and keeps the returned list
            // of data types with defaults.
            sListDatatypesWithDefault = clsSpalten.ArraysSetzen(this);
        }

        private bool CheckTableFields(string sTableName, PsqlConnection _conCheckTableFields, string[,] sColArray, DataTable tblCol)
        {
            // Cleared first so an earlier tab1501 failure cannot make this check look failed. On
            // success, this class's _errorNumber is left unchanged.
            tab1501._errorNumber = 0;
            if (tab1501.CheckTableFields(sTableName, _conCheckTableFields, sColArray, tblCol)) return true;
            _errorNumber = tab1501.ErrorNumber;
            return false;
        }

        private string Get_SQL_stringForCreateTable(string[,] sArray, string PrimaryKeyFieldName)
        {
            return tab1501.Get_SQL_stringForCreateTable(sArray, PrimaryKeyFieldName);
        }
        #endregion

        #region Tabellen anlegen
        /// <summary>
        /// Schreibt die Vorgabezeilen in die eben angelegte Tabelle sTable
        /// </summary>
        private void Vorgaben_einfuegen(string Spalten, string[,] Zeilen)
        {
            // One placeholder per comma-separated column. For example, "a, b, c" gives "VALUES (?,
            // ?, ?)". Uses the sTable and cmd.Connection set by the most recent
            // CreateTableMitIndizes call, so it must follow that call.
            cmd.CommandText = "INSERT INTO " + sTable + " (" + Spalten + ") VALUES (" + string.Join(", ", Array.ConvertAll(Spalten.Split(','), s => "?")) + ")";
            // Each row of Zeilen is one insert, and its values are bound by position as @p0, @p1
            // and so on. The second dimension must match the number of columns. An empty array
            // inserts nothing. Exceptions are not caught here.
            for (int i = 0; i < Zeilen.GetLength(0); i++)
            {
                cmd.Parameters.Clear();
                for (int j = 0; j < Zeilen.GetLength(1); j++) cmd.Parameters.Add(new PsqlParameter("@p" + j, Zeilen[i, j]));
                cmd.ExecuteNonQuery();
            }
            // Cleared so the next command does not inherit this row's parameters.
            cmd.Parameters.Clear();
        }

        /// <summary>
        /// Runs one creation step on tab1501, starting from a cleared error. On failure it copies
        /// tab1501's error number here and returns false.
        /// </summary>
        private bool Tabelle1501(Action<clsCheckTables1501> Anlegen)
        {
            tab1501._errorNumber = 0;
            Anlegen(tab1501);
            if (tab1501.ErrorNumber == 0) return true;
            _errorNumber = tab1501.ErrorNumber;
            return false;
        }

        /// <summary>
        /// Legt eine Tabelle aus ihrem Spaltenarray an; der erste Index ist eindeutig. Index: "key0:spalte1, spalte2"
        /// </summary>
        private bool CreateTableMitIndizes(int Status, bool Online, bool Extern, string Tabelle, string[,] Spalten, params string[] Indizes)
        {
            // Online plus Extern uses the external connection, online alone uses the main
            // connection, and offline always uses the offline connection, whatever Extern says.
            // The choice stays in _conExec after the call, which BedienerNumerisch later reads
            // when Lokal is true.
            _conExec = Online ? (Extern ? _conEX : _con) : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // sTable stays set after return so that Vorgaben_einfuegen can fill the new table. The
            // dictionary clauses are reset because only Status 2 uses them.
            sTable = Tabelle;
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                // Status 1 (table without file) drops the dictionary entry and recreates it.
                // Status 2 (file without table) creates the table USING the existing '<name>.mkd'
                // file, so the file's data is kept. Any other status runs a plain CREATE TABLE.
                switch (Status)
                {
                    case 1:
                        cmd.CommandText = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // The statement ends with the opening parenthesis, so the generated column text
                // must supply the column list and the closing parenthesis. No primary key name is
                // passed.
                cmd.CommandText = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(" + Get_SQL_stringForCreateTable(Spalten, string.Empty);
                cmd.ExecuteNonQuery();

                // Each index spec is "name:columns". Example: "key0:arbxnr, arbxbenr,
                // arbxzeilennr" becomes CREATE UNIQUE NOT MODIFIABLE INDEX key0 ON kaarbxsql
                // (arbxnr, arbxbenr, arbxzeilennr). Only the first index is unique. A spec without
                // ':' throws, and that failure is reported like any other.
                for (int i = 0; i < Indizes.Length; i++)
                {
                    string[] sIndex = Indizes[i].Split(':');
                    cmd.CommandText = "CREATE " + (i == 0 ? "UNIQUE NOT MODIFIABLE " : string.Empty) + "INDEX " + sIndex[0] + " " + sDictionaryIndex + "ON " + sTable + " (" + sIndex[1] + ")";
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception e)
            {
                // Any failure, in the drop, the create or an index, is logged, and the method
                // returns false with error -3. Steps that already succeeded are not undone.
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
            }
            _errorNumber = -3;
            return false;
        }

        /// <summary>
        /// These wrappers pass Status and Online through to tab1501's matching method. Only the
        /// kalocksql variant also forwards StatusDB.
        /// </summary>
        private bool CreateTableKalocksql(int Status, int StatusDB, bool Online) { return Tabelle1501(t => t.CreateTableKalocksql(Status, StatusDB, Online)); }
        private bool CreateTableBondisplay(int Status, bool Online) { return Tabelle1501(t => t.CreateTableBondisplay(Status, Online)); }
        private bool CreateTableBondisplayEinst(int Status, bool Online) { return Tabelle1501(t => t.CreateTableBondisplayEinst(Status, Online)); }
        private bool CreateTableKaCctjsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaCctjsql(Status, Online)); }
        private bool CreateTableKaargrsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaargrsql(Status, Online)); }
        private bool CreateTableKaarlasql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaarlasql(Status, Online)); }
        private bool CreateTableKaarprsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaarprsql(Status, Online)); }
        private bool CreateTableKaarscarsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaarscarsql(Status, Online)); }
        private bool CreateTableKaarscsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaarscsql(Status, Online)); }
        private bool CreateTableKaarsczusql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaarsczusql(Status, Online)); }
        private bool CreateTableKaarxsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaarxsql(Status, Online)); }
        private bool CreateTableKabdrasql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKabdrasql(Status, Online)); }
        private bool CreateTableKabdtisql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKabdtisql(Status, Online)); }
        private bool CreateTableKabesql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKabesql(Status, Online)); }
        private bool CreateTableKacdarsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKacdarsql(Status, Online)); }
        private bool CreateTableKacdsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKacdsql(Status, Online)); }
        private bool CreateTableKacdsqlFilter(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKacdsqlFilter(Status, Online)); }
        private bool CreateTableKacgsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKacgsql(Status, Online)); }
        private bool CreateTableKafaESql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaESql(Status, Online)); }
        private bool CreateTableKafaLwSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaLwSql(Status, Online)); }
        private bool CreateTableKafaNrSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaNrSql(Status, Online)); }
        private bool CreateTableKafaPSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaPSql(Status, Online)); }
        private bool CreateTableKafaPbsSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaPbsSql(Status, Online)); }
        private bool CreateTableKafaPcomSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaPcomSql(Status, Online)); }
        private bool CreateTableKafaPprSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaPprSql(Status, Online)); }
        private bool CreateTableKafaPxSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaPxSql(Status, Online)); }
        private bool CreateTableKafaSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaSql(Status, Online)); }
        private bool CreateTableKafaStSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaStSql(Status, Online)); }
        private bool CreateTableKafaUpSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaUpSql(Status, Online)); }
        private bool CreateTableKafaWaeSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaWaeSql(Status, Online)); }
        private bool CreateTableKafaxSql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKafaxSql(Status, Online)); }
        private bool CreateTableKagasql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKagasql(Status, Online)); }
        private bool CreateTableKakabssql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKakabssql(Status, Online)); }
        private bool CreateTableKakaeksql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKakaeksql(Status, Online)); }
        private bool CreateTableKakakusql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKakakusql(Status, Online)); }
        private bool CreateTableKaketisql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaketisql(Status, Online)); }
        private bool CreateTableKalasql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKalasql(Status, Online)); }
        private bool CreateTableKalksql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKalksql(Status, Online)); }
        private bool CreateTableKaprFilter(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaprFilter(Status, Online)); }
        private bool CreateTableKaprbosql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaprbosql(Status, Online)); }
        private bool CreateTableKaprboxsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaprboxsql(Status, Online)); }
        private bool CreateTableKaprzlqusql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaprzlqusql(Status, Online)); }
        private bool CreateTableKaprzlsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaprzlsql(Status, Online)); }
        private bool CreateTableKarpsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKarpsql(Status, Online)); }
        private bool CreateTableKarpxsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKarpxsql(Status, Online)); }
        private bool CreateTableKarzsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKarzsql(Status, Online)); }
        private bool CreateTableKarzxsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKarzxsql(Status, Online)); }
        private bool CreateTableKaweivFilter(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKaweivFilter(Status, Online)); }
        private bool CreateTableKawgsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKawgsql(Status, Online)); }
        private bool CreateTableKawgsqlFilter(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKawgsqlFilter(Status, Online)); }
        private bool CreateTableKawgxsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKawgxsql(Status, Online)); }
        private bool CreateTableKawpsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKawpsql(Status, Online)); }
        private bool CreateTableKawzsql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKawzsql(Status, Online)); }
        private bool CreateTableKazesql(int Status, bool Online) { return Tabelle1501(t => t.CreateTableKazesql(Status, Online)); }
        private bool CreateTableLorvoro(int Status, bool Online) { return Tabelle1501(t => t.CreateTableLorvoro(Status, Online)); }
        private bool CreateTableLorvoroFilter(int Status, bool Online) { return Tabelle1501(t => t.CreateTableLorvoroFilter(Status, Online)); }
        private bool CreateTableObrovik(int Status, bool Online) { return Tabelle1501(t => t.CreateTableObrovik(Status, Online)); }
        private bool CreateTableObrovikFilter(int Status, bool Online) { return Tabelle1501(t => t.CreateTableObrovikFilter(Status, Online)); }
        private bool CreateTableObvaro(int Status, bool Online) { return Tabelle1501(t => t.CreateTableObvaro(Status, Online)); }
        private bool CreateTableObvarofarben(int Status, bool Online) { return Tabelle1501(t => t.CreateTableObvarofarben(Status, Online)); }
        private bool CreateTableZenlavio(int Status, bool Online) { return Tabelle1501(t => t.CreateTableZenlavio(Status, Online)); }

        /// <summary>
        /// Tables built here from their column arrays. A false third argument keeps a table local.
        /// bDB_extern_AR or bDB_extern_GS sends it to the external connection, but only when Online
        /// is true.
        /// </summary>
        private bool CreateTableBondisplayArchiv(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, bondisplayarchiv, sArrayBondisplay, "key0:id"); }
        private bool CreateTableKaarBxsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kaarbxsql, sArrayKaarBx, "key0:arbxnr, arbxbenr, arbxzeilennr"); }
        private bool CreateTableKaarmmsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kaarmmsql, sArrayKaarMm, "key0:armmnr"); }
        private bool CreateTableKaarmmzusql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kaarmmzusql, sArrayKaarMmzu, "key0:armmzunr, armmzuzeilennr"); }
        private bool CreateTableKaarprbzsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kaarprbzsql, sArrayKaarPrBz, "key0:arprbzfilnr, arprbzprebene, arprbzarnrvon"); }
        private bool CreateTableKaarrzsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kaarrzsql, sArrayKaarRz, "key0:arrzrezeptnr"); }
        private bool CreateTableKaarrzzusql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kaarrzzusql, sArrayKaarRzzu, "key0:arrzzuarnr, arrzzurezeptnr, arrzzuzeilennr"); }
        private bool CreateTableKaarsgsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kaarsgsql, sArrayKaarSg, "key0:arsgnr"); }
        private bool CreateTableKabdBxsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kabdbxsql, sArrayKabdBx, "key0:bdbxnr, bdbxbenr, bdbxzeilennr"); }
        private bool CreateTableKagssql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_GS, kagssql, sArrayKags, "key0:gsnr, gssort"); }
        private bool CreateTableKakbsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kakbsql, sArrayKakb, "key0:kbnr"); }
        private bool CreateTableKakbXsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kakbxsql, sArrayKakbX, "key0:kbxnr, kbxzeilennr"); }
        private bool CreateTableKakbKosql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kakbkosql, sArrayKakbKo, "key0:kbkonr"); }
        private bool CreateTableKakbBusql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kakbbusql, sArrayKakbBu, "key0:kbbunr"); }
        private bool CreateTableKareszeitsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, false, kareszeitsql, sArrayKareszeit, "key0:id, ganr"); }
        private bool CreateTableKawhsql(int Status, bool Online) { return CreateTableMitIndizes(Status, Online, bDB_extern_AR, kawhsql, sArrayKawh, "key0:whnr"); }
        #endregion

        #region Indizes
        /// <summary>
        /// DictionaryIndex must be empty or end in a space ("IN DICTIONARY "), because it is joined
        /// directly before "ON". key0 is unique over three columns; key1 is not unique. Exceptions
        /// go to the caller.
        /// </summary>
        private void CreateIndexesKati(PsqlConnection _conIndex, string DictionaryIndex)
        {
            cmd.Connection = _conIndex;
            cmd.Parameters.Clear();
            cmd.CommandText = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + DictionaryIndex + "ON katisql (tibdkurz, titinr, tipos)";
            cmd.ExecuteNonQuery();
            cmd.CommandText = "CREATE INDEX key1 " + DictionaryIndex + "ON katisql (tiabdkurz, tiatinr, tibongedruckt, tiapos)";
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Adds only the unique key0 on katixsql; the caller supplies the connection and dictionary
        /// clause.
        /// </summary>
        private void CreateIndexesKatiX(PsqlConnection _conIndex, string DictionaryIndex)
        {
            cmd.Connection = _conIndex;
            cmd.Parameters.Clear();
            cmd.CommandText = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + DictionaryIndex + "ON katixsql (tixbdkurz, tixtinr, tixpos, tixzeilennr)";
            cmd.ExecuteNonQuery();
        }

        private void CreateIndexesKapr(PsqlConnection _conIndex, string DictionaryIndex)
        {
            // The kapr indexes are built by tab1501, on the connection given here.
            tab1501.CreateIndexesKapr(_conIndex, DictionaryIndex);
        }

        /// <summary>
        /// Adds only key3 to karzsql; any other karzsql indexes are not created here.
        /// </summary>
        private void CreateIndexKarzKey3(PsqlConnection _conIndex, string DictionaryIndex)
        {
            cmd.Connection = _conIndex;
            cmd.Parameters.Clear();
            cmd.CommandText = "CREATE INDEX key3 " + DictionaryIndex + "ON karzsql (rz3gakurz, rz3datum, rz3lfnr)";
            cmd.ExecuteNonQuery();
        }
        #endregion

        #region Umstellungen alter Datenbanken
        /// <summary>
        /// Stellt die Bedienerkurzzeichen von CHAR auf INTEGER um
        /// </summary>
        private bool BedienerNumerisch(bool Lokal)
        {
            try
            {
                // Lokal uses _conExec, which may be the connection last chosen by
                // CreateTableMitIndizes; otherwise _conEX is used. On failure it logs and returns
                // false without setting _errorNumber.
                cmd.Connection = Lokal ? _conExec : _conEX;
                cmd.Parameters.Clear();
                cmd.CommandText = "ALTER TABLE lorvoro MODIFY bdsqlkurz INTEGER NOT NULL";
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Umstellung lorvoro.bdsqlkurz: " + e.Message);
                return false;
            }
        }

        private bool TischplanNeu(PsqlConnection _conTischplan)
        {
            return true;
        }
        #endregion
    }
}
