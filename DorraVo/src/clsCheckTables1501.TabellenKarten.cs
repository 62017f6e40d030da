/*
 * Builds a set of PSQL tables, one method per table. Each method creates the table from a column
 * array and then, for every table except kawgsqlfilter, adds one or more indexes named key0 to
 * key3. Every method follows the same path: pick a connection from Online (and, in the first seven
 * methods, from bDB_extern_AR), bind it to the shared command, apply the Status mode, then run
 * CREATE TABLE and each CREATE INDEX in order. The Status modes are 0 for a plain create, 1 to
 * drop the dictionary definition first, and 2 to define the table in the dictionary over an
 * existing .mkd file. The methods share cmd, _conExec, sTable, sSQL and the two dictionary-clause
 * fields, so calls on one instance have to run one after another. A failing step is logged, sets
 * _errorNumber to -3 instead of throwing, and skips every later step.
 */
using System;

using readParam;
using kalog;

using System.Windows.Forms;
using System.Data.SqlClient;
using Pervasive.Data.SqlClient;

namespace DorraVo
{
    partial class clsCheckTables1501
    {
        #region create tables

        /// <summary>
        /// Creates kawgsqlfilter from sArrayFilter with no index at all, so it is the only table
        /// here without a key0. A Status value other than 0, 1 or 2 matches no case and behaves
        /// exactly like 0.
        /// </summary>
        internal void CreateTableKawgsqlFilter(int Status, bool Online)
        {
            // Online selects the live database: _conEX when bDB_extern_AR is set, otherwise _con.
            // Offline always uses _conOFF. The choice is kept in _conExec and then bound to the
            // shared command.
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            // cmd is reused by every method in this class. Clearing its parameters keeps any left
            // from an earlier use from travelling with these DDL statements, which take none.
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // The dictionary clauses are fields, and only case 2 sets them, so they are reset on
            // every call. Without this, a Status 2 call would leave IN DICTIONARY text behind for
            // the next table's Status 0 or 1 call.
            sTable = "kawgsqlfilter";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            // The drop, the create and any index statements share one try. The first failing
            // statement therefore ends the method, and no step that already ran is undone here.
            try
            {
                switch (Status)
                {
                    case 0:        // Startup
                        break;
                    case 1:
                        // Status 1 drops only the dictionary definition, so the .mkd data file is
                        // left in place. The create below then runs without dictionary clauses,
                        // because they stay empty in this case. If the drop fails, the create is
                        // skipped and only _errorNumber shows it.
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Status 2 only prepares text: the table is declared in the dictionary
                        // over the existing file kawgsqlfilter.mkd instead of creating a new file.
                        // The statement then starts CREATE TABLE kawgsqlfilter IN DICTIONARY USING
                        // 'kawgsqlfilter.mkd' (.
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The statement built so far ends with the opening parenthesis, so the text
                // returned for sArrayFilter has to supply the column list and close it. With
                // Status 0 the command reads CREATE TABLE kawgsqlfilter ( followed by that text,
                // with one space from the empty dictionary clause.
                sSQL += Get_SQL_stringForCreateTable(sArrayFilter, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                // Both catch blocks do the same thing: they log the table name and the message to
                // ausproto and set _errorNumber to -3. Nothing is rethrown, and these methods
                // never set _errorNumber back to another value, so callers see a failure only by
                // checking it.
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates obvaro with a unique key on kakurz. It uses the same Status and Online rules as
        /// CreateTableKawgsqlFilter.
        /// </summary>
        internal void CreateTableObvaro(int Status, bool Online)
        {
            // Same connection rule as kawgsqlfilter: Online goes to _conEX when bDB_extern_AR is
            // set, otherwise to _con.
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "obvaro";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns of obvaro come from sArrayKaka, and the create has to succeed before
                // key0 below can refer to kakurz.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaka, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (kakurz)";

                // With Status 2 the index text reads CREATE UNIQUE NOT MODIFIABLE INDEX key0 IN
                // DICTIONARY ON obvaro (kakurz). Otherwise sDictionaryIndex is empty and it reads
                // CREATE UNIQUE NOT MODIFIABLE INDEX key0 ON obvaro (kakurz). If this statement
                // fails, obvaro stays created without key0 and only _errorNumber reports it.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kakaeksql from sArrayKakaek with a unique, non-modifiable key0 over kaekkurz and
        /// kaekzeilennr. It uses the same Status and connection rules as the methods above.
        /// </summary>
        internal void CreateTableKakaeksql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kakaeksql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
                        break;
                    case 1:
                        // Only the dictionary entry for kakaeksql is removed; the create that
                        // follows redefines it without the IN DICTIONARY clause.
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKakaek; kaekkurz and kaekzeilennr must be among them
                // for key0 to be created.
                sSQL += Get_SQL_stringForCreateTable(sArrayKakaek, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (kaekkurz, kaekzeilennr)";

                // key0 is composite, so only the pair must be unique: two rows may share kaekkurz
                // if their kaekzeilennr differs. Rows are ordered by kaekkurz first, then by
                // kaekzeilennr.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kakakusql from sArrayKakaku with a three-column unique key0. The same Status
        /// modes and connection choice apply.
        /// </summary>
        internal void CreateTableKakakusql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kakakusql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKakaku, which must define kakukurz, kakuindex and
                // kakuindexug for the key below.
                sSQL += Get_SQL_stringForCreateTable(sArrayKakaku, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (kakukurz, kakuindex, kakuindexug)";

                // A row is rejected only when kakukurz, kakuindex and kakuindexug all match an
                // existing row. NOT MODIFIABLE means none of the three can be changed by an update
                // once stored.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates obvarofarben with a unique key on id.
        /// </summary>
        internal void CreateTableObvarofarben(int Status, bool Online)
        {
            // Online honours bDB_extern_AR here as well, so the table goes to _conEX or _con;
            // offline it goes to _conOFF.
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "obvarofarben";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The column definitions for obvarofarben are taken from sArrayKakafarben.
                sSQL += Get_SQL_stringForCreateTable(sArrayKakafarben, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (id)";

                // key0 covers id alone, so every row needs a distinct id, and that id cannot be
                // updated afterwards.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kakabssql from sArrayKakabs with a unique, non-modifiable key0 on kabskurz and
        /// kabswsnr, using the same connection and Status rules as above.
        /// </summary>
        internal void CreateTableKakabssql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kakabssql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKakabs, built into the same CREATE TABLE form as the
                // other tables.
                sSQL += Get_SQL_stringForCreateTable(sArrayKakabs, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (kabskurz, kabswsnr)";

                // A kabskurz value may repeat as long as each of its rows has a different
                // kabswsnr.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kalasql from sArrayKala with a single-column unique key0 on lasqlnr. This is the
        /// last method that checks bDB_extern_AR for the online connection.
        /// </summary>
        internal void CreateTableKalasql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kalasql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKala.
                sSQL += Get_SQL_stringForCreateTable(sArrayKala, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (lasqlnr)";

                // Each lasqlnr may occur once, and NOT MODIFIABLE means it cannot be changed later
                // by an update.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kalksql with four indexes, key2 (storage, article, date, sort) with duplicates, the
        /// others unique. Unlike the other tables here, none of them is NOT MODIFIABLE, so their key
        /// values may be updated.
        /// </summary>
        internal void CreateTableKalksql(int Status, bool Online)
        {
            // The connection choice is the same as in the methods above: _conEX or _con when
            // online, _conOFF when offline.
            if (Online)
            {
                if (bDB_extern_AR) _conExec = this._conEX;
                else _conExec = this._con;
            }
            else
            {
                _conExec = this._conOFF;
            }

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kalksql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKalk, and they must include every column named by
                // the four indexes below.
                sSQL += Get_SQL_stringForCreateTable(sArrayKalk, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE INDEX key0 " + sDictionaryIndex +
                        "ON kalksql (lkdatum, lksortierung, lkekarnr, lksort)";

                // These index statements write kalksql directly instead of using sTable, so
                // renaming the table means changing both. With Status 2 this reads CREATE UNIQUE
                // INDEX key0 IN DICTIONARY ON kalksql (lkdatum, lksortierung, lkekarnr, lksort).
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE INDEX key1 " + sDictionaryIndex +
                        "ON kalksql (lkart1, lkekarnr1, lkdatum1, lksort1)";

                // The indexes are built strictly in the order key0, key1, key2, key3. If key1
                // fails, key0 already exists, while key2 and key3 are never created.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE INDEX key2 " + sDictionaryIndex +
                        "ON kalksql (lklagernrnum2, lkekarnr2, lkdatum2, lksort2)";

                // Each index uses its own suffixed column set (lklagernrnum2, lkekarnr2, lkdatum2,
                // lksort2 here), so the four keys are independent of each other's columns.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE INDEX key3 " + sDictionaryIndex +
                        "ON kalksql (lkekarnr3, lklagernrnum3, lkdatum3, lksortierung3, lksort3)";

                // key3 is the widest key, spanning five columns; uniqueness is checked across all
                // five together.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Online ignores bDB_extern_AR from here on and always uses _con; offline uses _conOFF.
        /// The other steps match the methods above.
        /// </summary>
        internal void CreateTableKawzsql(int Status, bool Online)
        {
            if (Online) _conExec = this._con;
            else _conExec = this._conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kawzsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKawz.
                sSQL += Get_SQL_stringForCreateTable(sArrayKawz, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (wzbenr, wzdatum, wzart, wzbelegnr)";

                // key0 is unique and non-modifiable over wzbenr, wzdatum, wzart and wzbelegnr, so
                // those four together identify a row.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex +
                        "ON " + sTable + " (wzbenr1, wzlinr, wzdatum1)";

                // key1 has no UNIQUE and no NOT MODIFIABLE. Several rows may share wzbenr1, wzlinr
                // and wzdatum1, and these columns can be updated.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kawpsql from sArrayKawp. Online always uses _con; offline uses _conOFF.
        /// </summary>
        internal void CreateTableKawpsql(int Status, bool Online)
        {
            if (Online) _conExec = this._con;
            else _conExec = this._conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kawpsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The column definitions for kawpsql are taken from sArrayKawp.
                sSQL += Get_SQL_stringForCreateTable(sArrayKawp, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (wpbenr, wpdatum, wpart, wpbelegnr, wparnr)";

                // Neither index on kawpsql is UNIQUE, so unlike the tables above, no key here
                // stops duplicate rows. Neither index is NOT MODIFIABLE either.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex +
                        "ON " + sTable + " (wpbenr1, wpart1, wparnr1, wpdatum1)";

                // key1 orders by wpbenr1, wpart1, wparnr1 and then wpdatum1. It is created only if
                // key0 succeeded.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaketisql from sArrayKaketi with a two-column unique key0. Online always uses
        /// _con.
        /// </summary>
        internal void CreateTableKaketisql(int Status, bool Online)
        {
            if (Online) _conExec = this._con;
            else _conExec = this._conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kaketisql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
                        break;
                    case 1:
                        // Status 1 drops the kaketisql dictionary entry before the create; if that
                        // drop fails, nothing is created.
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;

                    case 2:
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKaketi.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaketi, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (ketisqlke, ketisqltinr)";

                // The pair ketisqlke and ketisqltinr must be unique, and neither value can be
                // changed after the row is stored.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates lorvoro with a unique key on bdsqlkurz. Online always uses _con.
        /// </summary>
        internal void CreateTableLorvoro(int Status, bool Online)
        {
            if (Online) _conExec = this._con;
            else _conExec = this._conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "lorvoro";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns of lorvoro come from sArrayKabd.
                sSQL += Get_SQL_stringForCreateTable(sArrayKabd, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (bdsqlkurz)";

                // With Status 2 this reads CREATE UNIQUE NOT MODIFIABLE INDEX key0 IN DICTIONARY
                // ON lorvoro (bdsqlkurz). It runs only after the create above succeeded.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kabdtisql from sArrayKabdti with a unique, non-modifiable key0 on bdtisqlkurz
        /// and bdtisqlzeilennr. Online always uses _con.
        /// </summary>
        internal void CreateTableKabdtisql(int Status, bool Online)
        {
            if (Online) _conExec = this._con;
            else _conExec = this._conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kabdtisql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0:        // Startup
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

                //Tabelle anlegen
                sSQL = "CREATE TABLE " + sTable + " " +
                        sDictionaryTable +
                        "(";
                // The columns come from sArrayKabdti; the returned text has to close the
                // parenthesis opened above.
                sSQL += Get_SQL_stringForCreateTable(sArrayKabdti, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                //Key anlegen
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex +
                        "ON " + sTable + " (bdtisqlkurz, bdtisqlzeilennr)";

                // bdtisqlkurz may repeat across rows as long as bdtisqlzeilennr differs, and
                // neither value can be changed by an update.
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (Pervasive.Data.SqlClient.PsqlException exsql)
            {
                // As in every method here, the error is logged to ausproto and stored as -3 in
                // _errorNumber. The caller continues without an exception.
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + exsql.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ausproto, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Programmverlauf);
                _errorNumber = -3;
            }
        }

        #endregion
    }
}
