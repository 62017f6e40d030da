/*
 * Creates tables and their key indexes in a Pervasive PSQL database by sending DDL text through
 * the shared command object cmd. Every method follows the same path: pick a connection from its
 * flags, point cmd at it, store the table name and dictionary clauses in shared fields, optionally
 * drop the table's dictionary entry, then run CREATE TABLE and one or two CREATE INDEX statements.
 * The column list comes from Get_SQL_stringForCreateTable, fed with a field array for that table.
 * Status selects plain creation (0), drop-then-create (1) or dictionary-only creation bound to the
 * file named table.mkd (2). Errors are not thrown to the caller; they are logged and leave
 * _errorNumber at -3, which callers have to inspect.
 */
using System;

using Pervasive.Data.SqlClient;

using Infragistics.Win.UltraWinListView;
using QUANERIX;
using OBDALIN;
using KAFANRSQL;
using KAFAUPSQL;
using KAFASTSQL;
using KAFAWAESQL;
using OBROVIK;
using LORVORO;
using KABESQL;
using KACDSQL;
using KACGSQL;
using KAGASQL;
using OBVARO;
using KAKISQL;
using KALASQL;
using DALNENOR;
using KATGSQL;
using KAWGSQL;
using KAWHSQL;
using KAZASQL;
using ZENLAVIO;
using KAPRARSQL;
using KAPRWGSQL;
using KAPRSTSQL;
using KAPRTGSQL;
using KAPRZASQL;
using KAPRZESQL;
using KAPRBASQL;
using KAPRTASQL;
using TELDANIA;
using KAWEBASQL;
using KAWEBVSQL;
using KAWEIVSQL;
using Tischplan;
using KAGSSQL;
using KAKBSQL;

namespace DorraVo
{
    partial class clsCheckTables1501
    {
        /// <summary>
        /// Creates kalocksql with a unique key0 on locksqlkey and a second, non-unique key1 on
        /// locksqlwsnr. Unlike the other methods here it takes StatusDB, which chooses between the
        /// two online connections. Status works as in the other methods: 0 creates, 1 drops the
        /// dictionary entry first, 2 creates in the dictionary only.
        /// </summary>
        internal void CreateTableKalocksql(int Status, int StatusDB, bool Online)
        {
            // Online selects one of the server connections; offline always uses _conOFF regardless
            // of StatusDB.
            if (Online)
            {
                // StatusDB 0 selects _con and 1 selects _conEX. Any other value assigns nothing,
                // so _conExec keeps whatever connection an earlier call left in it.
                if (StatusDB == 0) _conExec = _con;
                if (StatusDB == 1) _conExec = _conEX;
            }
            else
            {
                // In offline mode StatusDB is ignored entirely.
                _conExec = _conOFF;
            }
            // cmd is shared by all create methods, so it is re-pointed at the chosen connection on
            // every call. Parameters are cleared because all statements below are built as plain
            // text and leftover parameters from earlier use of cmd would otherwise still be
            // attached.
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // sTable feeds both the SQL text and the log message in the catch blocks, so it is set
            // before the try block.
            this.sTable = "kalocksql";
            // Both dictionary clauses are reset to empty on every call; without this, a previous
            // call with Status 2 would leave "IN DICTIONARY ..." behind and it would leak into
            // this table's statements even for Status 0 or 1.
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                // Status 0 adds nothing. Values outside 0 to 2 match no case and behave exactly
                // like 0, producing a plain CREATE TABLE.
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        // IN DICTIONARY limits the drop to the data dictionary entry in PSQL,
                        // leaving the data file in place. If the drop fails, for example because
                        // the table is not defined, control jumps to a catch block and the CREATE
                        // statements below never run.
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // For Status 2 the table is defined in the dictionary only and bound to a
                        // file named after the table, e.g. "IN DICTIONARY USING 'kalocksql.mkd' ".
                        // The trailing space keeps the following "(" separated from the file name.
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        // The index statements get the matching dictionary-only clause, so with
                        // Status 2 neither table nor index creation builds new physical
                        // structures.
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // The statement ends with an open parenthesis; with Status 0 it reads "CREATE
                // TABLE kalocksql (" and with Status 2 "CREATE TABLE kalocksql IN DICTIONARY USING
                // 'kalocksql.mkd' (".
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // The text from Get_SQL_stringForCreateTable is appended directly after "(", so it
                // has to supply the column definitions and close the statement. The empty second
                // argument is passed the same way by all create methods here.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKalock, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();

                // UNIQUE rejects duplicate locksqlkey values, and in PSQL NOT MODIFIABLE prevents
                // changing a key value after the row is stored. Example with Status 0: "CREATE
                // UNIQUE NOT MODIFIABLE INDEX key0 ON kalocksql (locksqlkey)".
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (locksqlkey)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // key1 has no UNIQUE, so several rows may share one locksqlwsnr. It runs only
                // after key0 succeeded; if key0 fails, key1 is skipped while the table itself
                // already exists.
                this.sSQL = "CREATE INDEX key1 " + this.sDictionaryIndex + "ON " + this.sTable + " (locksqlwsnr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                // The message carries the table name and the provider's text; OldLog and Std
                // select the log target and mode.
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                // -3 marks a failed table creation. The field is only ever set here, never reset
                // on success, so one failure stays visible across later successful calls.
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                // Non-PSQL exceptions, such as failures inside the column-list helper, are handled
                // the same way as PsqlException.
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafasql with one unique, non-modifiable key0 on fakey. This and the methods
        /// below take no StatusDB, so online mode always uses _con and never _conEX.
        /// </summary>
        internal void CreateTableKafaSql(int Status, bool Online)
        {
            // The connection choice is a single if/else, so _conExec is always assigned here and
            // no earlier value carries over.
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Only the table name, the field array and the key column differ from the sibling
            // methods; the Status handling and error path are identical.
            this.sTable = "kafasql";
            this.sDictionaryTable = String.Empty;
            // Reset so a Status 2 clause from an earlier table does not carry into this one.
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        // Dictionary-only drop; a failure here skips creation and ends in the
                        // catch blocks with _errorNumber -3.
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Binds the dictionary definition to "kafasql.mkd".
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // sArrayKafa supplies the column definitions and the closing of the statement.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafa, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Example with Status 2: "CREATE UNIQUE NOT MODIFIABLE INDEX key0 IN DICTIONARY ON
                // kafasql (fakey)".
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fakey)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                // The same -3 is used for every table, so the log text is the only place that
                // names which table failed.
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafaxsql, keyed uniquely on faxzeilennr alone.
        /// </summary>
        internal void CreateTableKafaxSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // The name also determines the bound file for Status 2, here 'kafaxsql.mkd'.
            this.sTable = "kafaxsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // The column set comes from sArrayKafaX; a wrong array would create the table with
                // another table's columns under this name.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaX, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // A single-column unique key: two rows with the same faxzeilennr are rejected on
                // insert.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (faxzeilennr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                // A failure in the index step leaves kafaxsql created but without key0, with
                // _errorNumber at -3.
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafalwsql with a unique, non-modifiable key0 on falwkey.
        /// </summary>
        internal void CreateTableKafaLwSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Sets the shared table name used by the statements and the log message.
            this.sTable = "kafalwsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        // With Status 1 the drop runs before the create on the same connection;
                        // both statements fail together in one catch path.
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaLw.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaLw, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Status 0 gives "CREATE UNIQUE NOT MODIFIABLE INDEX key0 ON kafalwsql (falwkey)".
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (falwkey)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                // Callers see only the value -3, not the exception.
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafanrsql with a unique, non-modifiable key0 on fanrkey.
        /// </summary>
        internal void CreateTableKafaNrSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafanrsql.mkd'.
            this.sTable = "kafanrsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaNr.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaNr, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Only key0 is created for this table; no secondary index follows.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fanrkey)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafaesql with a two-column unique key on faeart and faenr.
        /// </summary>
        internal void CreateTableKafaESql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafaesql.mkd'.
            this.sTable = "kafaesql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaE.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaE, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Uniqueness applies to the pair: rows (faeart 1, faenr 5) and (faeart 2, faenr 5)
                // may coexist, but a second (1, 5) is rejected. The column order also sets the
                // sort order of the index, faeart first.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (faeart, faenr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafaupsql, keyed uniquely on faupsortnr.
        /// </summary>
        internal void CreateTableKafaUpSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafaupsql.mkd'.
            this.sTable = "kafaupsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaUp.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaUp, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Because the key is NOT MODIFIABLE, a stored faupsortnr cannot be changed through
                // an update in PSQL.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (faupsortnr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafastsql with a unique, non-modifiable key0 on fastkey.
        /// </summary>
        internal void CreateTableKafaStSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafastsql.mkd'.
            this.sTable = "kafastsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaSt.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaSt, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Status 0 gives "CREATE UNIQUE NOT MODIFIABLE INDEX key0 ON kafastsql (fastkey)".
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fastkey)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafawaesql with a unique, non-modifiable key0 on fawaekey.
        /// </summary>
        internal void CreateTableKafaWaeSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafawaesql.mkd'.
            this.sTable = "kafawaesql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaWae.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaWae, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Only key0 is created for this table.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fawaekey)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafapsql, keyed uniquely on fapwsnr, so the table holds at most one row per
        /// fapwsnr value.
        /// </summary>
        internal void CreateTableKafaPSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafapsql.mkd'.
            this.sTable = "kafapsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaP.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaP, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Single-column key; compare kafapxsql below, where the same kind of number is
                // combined with a line number.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fapwsnr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafapxsql with a two-column unique key on fapxwsnr and fapxzeilennr.
        /// </summary>
        internal void CreateTableKafaPxSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafapxsql.mkd'.
            this.sTable = "kafapxsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaPx.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaPx, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Uniqueness applies to the pair, so one fapxwsnr may appear on many rows as long
                // as each has a different fapxzeilennr, e.g. (3, 1) and (3, 2) but not (3, 1)
                // twice.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fapxwsnr, fapxzeilennr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafapprsql with a two-column unique key on fapprwsnr and fapprzeilennr.
        /// </summary>
        internal void CreateTableKafaPprSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafapprsql.mkd'.
            this.sTable = "kafapprsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaPpr.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaPpr, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Same pair-uniqueness rule as kafapxsql: fapprwsnr repeats are allowed when
                // fapprzeilennr differs.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fapprwsnr, fapprzeilennr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafapbssql, the only table in this group with a three-column key.
        /// </summary>
        internal void CreateTableKafaPbsSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafapbssql.mkd'.
            this.sTable = "kafapbssql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaPbs.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaPbs, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // The triple fapbswsnr, fapbsnr, fapbszeilennr must be unique as a whole; (1, 2,
                // 3) and (1, 2, 4) may coexist, a second (1, 2, 3) is rejected. Rows sort first by
                // fapbswsnr, then fapbsnr, then fapbszeilennr.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fapbswsnr, fapbsnr, fapbszeilennr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
        /// <summary>
        /// Creates kafapcomsql with a two-column unique key on fapcomwsnr and fapcomzeilennr.
        /// </summary>
        internal void CreateTableKafaPcomSql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds this table to 'kafapcomsql.mkd'.
            this.sTable = "kafapcomsql";
            this.sDictionaryTable = String.Empty;
            this.sDictionaryIndex = String.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        break;
                    case 1:
                        this.sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
                        cmd.CommandText = this.sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        this.sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
                        this.sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                this.sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
                // Columns come from sArrayKafaPcom.
                this.sSQL += Get_SQL_stringForCreateTable(this.sArrayKafaPcom, String.Empty);
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
                // Pair uniqueness as in kafapxsql: fapcomwsnr may repeat when fapcomzeilennr
                // differs.
                this.sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (fapcomwsnr, fapcomzeilennr)";
                cmd.CommandText = this.sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                // As in the other methods, a failure here does not undo a CREATE TABLE that
                // already succeeded.
                this._errorNumber = -3;
            }
            catch (Exception e)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.OldLog, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + e.Message, kalog.clsKalog.enumLogModus.Std);
                this._errorNumber = -3;
            }
        }
    }
}
