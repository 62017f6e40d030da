/*
 * Creates the Pervasive SQL tables for the table-plan and related data, one private method per
 * table, each of which can first drop the old definition or register the table in the dictionary.
 * Every method follows the same path: it picks the online or offline connection, binds the shared
 * command to it, builds a CREATE TABLE statement from a column array, runs it, and for some tables
 * adds indexes. All methods overwrite the same class fields (cmd, _conExec, sTable, sSQL,
 * sDictionaryTable, sDictionaryIndex), so they must not run at the same time on one instance. A
 * failure is logged under the table name, sets _errorNumber to -3 and returns false; success
 * returns true.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;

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
using KAGSSQL;
using OBVARO;
using KAKBSQL;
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

using kalog;

namespace DorraVo {
    public partial class clsSqlHandler {

        #region Tabellenanlage

        #region private bool CreateTableKatgtisql(int Status, bool Online)
        /// <summary>
        /// Creates katgtisql with a unique key on the pair (tgtinr, tgtizeilennr). Status selects
        /// the mode: 1 drops the dictionary definition first, 2 creates the table and index in the
        /// dictionary backed by katgtisql.mkd, and 0 or any other value creates them with no
        /// dictionary clause.
        /// </summary>
        private bool CreateTableKatgtisql(int Status, bool Online) {

            // Only _conExec is set here; cmd is the object that actually runs the statements, so
            // it must be pointed at the chosen connection on the next line before any
            // ExecuteNonQuery.
            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            // None of these statements use parameters, and cmd is shared with other methods, so
            // clearing stops leftover parameters from an earlier call being sent with the DDL.
            cmd.Parameters.Clear();

            sTable = "katgtisql";
            // The clause fields are reset on every call; without this, a Status 2 run of an
            // earlier method would leak its IN DICTIONARY clause into a later Status 0 or 1 run.
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    // There is no default branch, so any Status other than 1 or 2 behaves like 0:
                    // a plain create with empty dictionary clauses.
                    case 0:
                        break;

                    case 1:
                        // After the drop the clause strings stay empty, so the create below runs
                        // without IN DICTIONARY. If the drop throws, for example because the table
                        // is not known, control jumps to the catch and no create is attempted.
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        // The trailing space matters because the "(" is appended directly after
                        // this text. For this table the clause reads IN DICTIONARY USING
                        // 'katgtisql.mkd' followed by a space.
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                // Example: with Status 0 this gives "CREATE TABLE katgtisql (", with Status 2
                // "CREATE TABLE katgtisql IN DICTIONARY USING 'katgtisql.mkd' (". The column text
                // from the helper follows the opening parenthesis.
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKatgti, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // The index can only be built after the CREATE TABLE above has run. With Status 2
                // it reads CREATE UNIQUE NOT MODIFIABLE INDEX key0 IN DICTIONARY ON katgtisql
                // (tgtinr, tgtizeilennr), so rows that repeat the same pair are rejected.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                       "ON " + sTable + " (tgtinr, tgtizeilennr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // True is only reached when every statement in the try block ran without an
                // exception.
                return true;
            }
            catch (PsqlException e) {
                // Driver errors and all other exceptions get the same log line and the same
                // result. If the index step fails, the table created before it stays in place even
                // though the method reports false.
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            // The jump target is shared by both catch blocks; -3 is the error code these create
            // methods set on failure.
            setException:
            _errorNumber = -3;
            return false;
        }
        #endregion private bool CreateTableKatgtisql(int Status, bool Online)

        #region private bool CreateTableKatisql(int Status, bool Online)
        /// <summary>
        /// Creates katisql with the same Status handling as the other methods. Index creation is
        /// handed to CreateIndexesKati instead of being written inline.
        /// </summary>
        private bool CreateTableKatisql(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "katisql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {

                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKati, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // The helper receives the connection actually used and the same index clause, so
                // its indexes go to the same database and, with Status 2, into the dictionary as
                // well. An exception thrown inside it ends up in the catches below.
                CreateIndexesKati(_conExec, sDictionaryIndex);

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKatisql(int Status, bool Online)

        #region private bool CreateTableKatixsql(int Status, bool Online)
        /// <summary>
        /// Creates katixsql from sArrayKatix. Like katisql, its indexes come from a separate helper
        /// called after the table exists.
        /// </summary>
        private bool CreateTableKatixsql(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "katixsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {

                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKatix, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // CreateIndexesKatiX, not CreateIndexesKati, is used here; it receives the same
                // connection and dictionary clause as the table.
                CreateIndexesKatiX(_conExec, sDictionaryIndex);

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKatixsql(int Status, bool Online)

        #region private bool CreateTableKazasql(int Status, bool Online)
        /// <summary>
        /// Creates kazasql with a single unique key on zakurz, so each zakurz value can appear only
        /// once.
        /// </summary>
        private bool CreateTableKazasql(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kazasql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaza, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // With Status 0 or 1 the clause is empty and the text reads CREATE UNIQUE NOT
                // MODIFIABLE INDEX key0 ON kazasql (zakurz).
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                       "ON " + sTable + " (zakurz)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKazasql(int Status, bool Online)

        #region private bool CreateTableKazatisql(int Status, bool Online)
        /// <summary>
        /// Creates kazatisql, whose key combines zatikurz with zatizeilennr. One zatikurz can
        /// therefore have many rows as long as their zatizeilennr values differ.
        /// </summary>
        private bool CreateTableKazatisql(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kazatisql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKazati, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Example: rows (A, 1) and (A, 2) are both accepted, while a second (A, 1) fails
                // against this unique key.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                       "ON " + sTable + " (zatikurz, zatizeilennr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKazatisql(int Status, bool Online)

        #region private bool CreateTableKazasqlFilter(int Status, bool Online)
        /// <summary>
        /// Creates kazasqlfilter from sArrayFilter and builds no index in this method, so the table
        /// has only what the column text defines.
        /// </summary>
        private bool CreateTableKazasqlFilter(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kazasqlfilter";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayFilter, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // The Status 2 index clause is set but not used, because this table has no index
                // statement.
                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKazasqlFilter(int Status, bool Online)

        #region private bool CreateTableKaztsql(int Status, bool Online)
        /// <summary>
        /// Creates kaztsql with three indexes: a unique key0 on ztganr and non-unique key1 and key2
        /// on ztzinr and zttinr. They are created one after another, so a failure part way leaves
        /// the earlier ones in place.
        /// </summary>
        private bool CreateTableKaztsql(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kaztsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKazt, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Only key0 enforces uniqueness: every ztganr value may occur once.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                       "ON " + sTable + " (ztganr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // key1 is not unique, so many rows may share a ztzinr value.
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex +
                       "ON " + sTable + " (ztzinr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // key2 is likewise not unique and is the last statement; true is returned only if
                // it succeeds too.
                sSQL = "CREATE INDEX key2 " + sDictionaryIndex +
                       "ON " + sTable + " (zttinr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;
        }
        #endregion private bool CreateTableKaztsql(int Status, bool Online)

        #region private bool CreateTableKatpsqltipl(int Status, bool Online)
        /// <summary>
        /// Creates katpsqltipl without any index in this method. The column array and the second
        /// helper argument decide its structure.
        /// </summary>
        private bool CreateTableKatpsqltipl(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "katpsqltipl";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Passes "id" as the second argument, unlike the empty string used for the tables
                // that build their own key indexes in this file.
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqltipl, "id");

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKatpsqltipl(int Status, bool Online)

        #region private bool CreateTableKatpsqlraum(int Status, bool Online)
        /// <summary>
        /// Creates katpsqlraum. It is the only table here whose second helper argument is
        /// "raumindex" instead of "id" or an empty string.
        /// </summary>
        private bool CreateTableKatpsqlraum(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "katpsqlraum";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The column list comes from sArrayKatpsqlraum together with "raumindex"; no index
                // statement follows.
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqlraum, "raumindex");

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKatpsqlraum(int Status, bool Online)

        #region private bool CreateTableKatpsqllabel(int Status, bool Online)
        /// <summary>
        /// Creates katpsqllabel with the same drop, dictionary and error handling as the other
        /// methods, passing "id" to the helper and adding no index.
        /// </summary>
        private bool CreateTableKatpsqllabel(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "katpsqllabel";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqllabel, "id");

                cmd.CommandText = sSQL;
                // With Status 2 the table is registered as katpsqllabel.mkd, the name being built
                // from sTable.
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKatpsqllabel(int Status, bool Online)

        #region private bool CreateTableKatpsqlbitm(int Status, bool Online)
        /// <summary>
        /// Creates katpsqlbitm from sArrayKatpsqlbitm with "id" as second argument. Only the CREATE
        /// TABLE runs, plus the drop when Status is 1.
        /// </summary>
        private bool CreateTableKatpsqlbitm(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "katpsqlbitm";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqlbitm, "id");

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKatpsqlbitm(int Status, bool Online)

        #region private bool CreateTableKazisql(int Status, bool Online)
        /// <summary>
        /// Creates kazisql. Unlike the other methods, its online connection depends on
        /// bDB_extern_ZI, so the table can end up in a different database from the others created
        /// online.
        /// </summary>
        private bool CreateTableKazisql(int Status, bool Online) {

            // Online with bDB_extern_ZI uses _conEX. Online without it uses _con. Offline
            // always uses _conOFF.
            _conExec = Online ? (bDB_extern_ZI ? _conEX : _con) : _conOFF;
            // cmd follows whichever of the three connections was chosen, so the drop, create and
            // both indexes all go to that same database.
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kazisql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";

                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKazi, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // key0 is NOT MODIFIABLE but, unlike the key0 indexes of the other tables, not
                // UNIQUE, so several rows may share a zizinr value.
                sSQL = "CREATE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                       "ON " + sTable + " (zizinr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // key1 on zitinr is a plain index; it is created only after key0 succeeded.
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex +
                       "ON " + sTable + " (zitinr)";

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKazisql(int Status, bool Online)

        #region private bool CreateTableKaressql(int Status, bool Online)
        /// <summary>
        /// Creates karessql from sArrayKares with "id" as second helper argument and no index
        /// statement.
        /// </summary>
        private bool CreateTableKaressql(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "karessql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKares, "id");
                cmd.CommandText = sSQL;
                // A failure here, for example because the table already exists when Status is 0,
                // is caught below and returns false.
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKaressql(int Status, bool Online)

        #region private bool CreateTableKaressqlsettings(int Status, bool Online)
        /// <summary>
        /// Creates karessqlsettings; apart from its name and column array, the steps match
        /// karessql.
        /// </summary>
        private bool CreateTableKaressqlsettings(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "karessqlsettings";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaressqlsettings, "id");
                cmd.CommandText = sSQL;
                // When this succeeds the method returns true straight away, since no index
                // follows.
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            return false;

        }
        #endregion private bool CreateTableKaressqlsettings(int Status, bool Online)

        #region private bool CreateTableKaressqlgainfo(int Status, bool Online)
        /// <summary>
        /// Creates karessqlgainfo from sArrayKaressqlgainfo, again passing "id" and building no
        /// index.
        /// </summary>
        private bool CreateTableKaressqlgainfo(int Status, bool Online) {

            _conExec = Online ? _con : _conOFF;
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "karessqlgainfo";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try {
                switch (Status) {
                    case 0:
                        break;

                    case 1:
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaressqlgainfo, "id");
                cmd.CommandText = sSQL;
                // With Status 2 this statement reads CREATE TABLE karessqlgainfo IN DICTIONARY
                // USING 'karessqlgainfo.mkd' ( followed by the helper's column text.
                cmd.ExecuteNonQuery();

                return true;
            }
            catch (PsqlException e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }
            catch (Exception e) {
                log.Logfiles_write(clsKalog.enumTabellen.KATLOGALL, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.NOSQL);
                goto setException;
            }

            setException:
            _errorNumber = -3;
            // As in every method here, false comes together with _errorNumber set to -3 and a log
            // entry that names karessqlgainfo.
            return false;

        }
        #endregion private bool CreateTableKaressqlgainfo(int Status, bool Online)
        #endregion Tabellenanlage
    }
}
