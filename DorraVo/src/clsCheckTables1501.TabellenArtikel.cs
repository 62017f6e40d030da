/*
 * Creates a set of database tables, one per method, each with its key indexes, by sending SQL
 * statements through one shared command object. Every method takes the same path: pick the
 * connection from Online and bDB_extern_AR, clear the command's parameters, and set the class
 * fields sTable, sDictionaryTable and sDictionaryIndex. It then optionally drops the dictionary
 * entry and runs CREATE TABLE with the column list from Get_SQL_stringForCreateTable, followed by
 * the CREATE INDEX statements in order. Because cmd, sSQL, sTable and the dictionary strings are
 * class fields, the methods must run one at a time, and each call overwrites what the previous one
 * left. A failure stops the remaining statements for that table, is written to the log and leaves
 * _errorNumber at -3 for the caller.
 */
using System;
using System.Collections.Generic;
using Pervasive.Data.SqlClient;
using kalog;


namespace DorraVo
{
    partial class clsCheckTables1501
    {
        /// <summary>
        /// Creates the article table obrovik and its 23 indexes, key0 to key22, on the connection
        /// chosen from Online and bDB_extern_AR. Status 1 drops the dictionary entry before
        /// creating the table. Status 2 creates the table and its indexes in the dictionary with
        /// the file obrovik.mkd. Status 0 and any other value create them with no dictionary
        /// clause. A failure is logged and sets _errorNumber to -3; the method never resets
        /// _errorNumber on success, so the caller sees an earlier failure even if later tables
        /// succeed.
        /// </summary>
        internal void CreateTableObrovik(int Status, bool Online)
        {
            // Online chooses between the two live connections; offline always uses _conOFF,
            // whatever bDB_extern_AR holds.
            if (Online)
            {
                // With bDB_extern_AR set, the table goes to the external connection _conEX instead
                // of _con.
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            // cmd is shared by every method here, so clearing its parameters keeps values left by
            // an earlier command from being sent with these concatenated statements, which use no
            // parameters.
            cmd.Parameters.Clear();
            // sTable is set before the try block so the log message in both catch blocks can name
            // the table that failed.
            sTable = "obrovik";
            // Both dictionary strings are reset on every call; without this, a Status 2 call would
            // leave its IN DICTIONARY clauses behind for a later call with Status 0 or 1.
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            // Everything from the optional DROP to the last index sits in one try block, so the
            // first failing statement ends the work for this table.
            try
            {
                // The switch has no default branch, so any Status other than 1 or 2 keeps the
                // empty strings and behaves like 0.
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        // If the drop fails, the exception skips every CREATE statement below, so
                        // no table is created in that call.
                        cmd.ExecuteNonQuery();
                        // After the drop, execution falls through to the creates with both
                        // dictionary strings still empty, so Status 1 creates the table without
                        // any dictionary clause.
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        // The trailing space is needed because "ON " follows directly, giving
                        // "CREATE INDEX key1 IN DICTIONARY ON obrovik (arbez)". With the empty
                        // string the statement becomes "CREATE INDEX key1 ON obrovik (arbez)".
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // Worked example: Status 0 gives "CREATE TABLE obrovik (" and Status 2 gives
                // "CREATE TABLE obrovik IN DICTIONARY USING 'obrovik.mkd' (". The parenthesis is
                // left open, so the text from Get_SQL_stringForCreateTable has to supply the
                // column definitions and the closing parenthesis.
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // sArrayKaar supplies the column set; the index statements below name columns such
                // as arnr and arbez, which must exist in that set or the index creation fails.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaar, string.Empty);
                cmd.CommandText = sSQL;
                // The table is created before any index because each CREATE INDEX needs the table
                // to exist.
                cmd.ExecuteNonQuery();
                // key0 is the only unique index of this table, so each arnr may appear once, and
                // NOT MODIFIABLE keeps that key value from being changed by updates.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // The indexes are sent one statement at a time with no transaction around them; if
                // one fails, the table and the indexes made so far stay in place and the rest are
                // skipped.
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (arbez)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // key2 is a composite index; its column order, arkua2 then arnra2, decides which
                // lookups it can serve, so that order must be kept.
                sSQL = "CREATE INDEX key2 " + sDictionaryIndex + "ON " + sTable + " (arkua2, arnra2)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // key3 to key7 each index one of the arean_ columns a to e, with one single-column
                // index per column.
                sSQL = "CREATE INDEX key3 " + sDictionaryIndex + "ON " + sTable + " (arean_a)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key4 " + sDictionaryIndex + "ON " + sTable + " (arean_b)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key5 " + sDictionaryIndex + "ON " + sTable + " (arean_c)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key6 " + sDictionaryIndex + "ON " + sTable + " (arean_d)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key7 " + sDictionaryIndex + "ON " + sTable + " (arean_e)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // key8 to key21 index the arku_ columns a to n in letter order, again with one
                // single-column index each.
                sSQL = "CREATE INDEX key8 " + sDictionaryIndex + "ON " + sTable + " (arku_a)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key9 " + sDictionaryIndex + "ON " + sTable + " (arku_b)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key10 " + sDictionaryIndex + "ON " + sTable + " (arku_c)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key11 " + sDictionaryIndex + "ON " + sTable + " (arku_d)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key12 " + sDictionaryIndex + "ON " + sTable + " (arku_e)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key13 " + sDictionaryIndex + "ON " + sTable + " (arku_f)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key14 " + sDictionaryIndex + "ON " + sTable + " (arku_g)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key15 " + sDictionaryIndex + "ON " + sTable + " (arku_h)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key16 " + sDictionaryIndex + "ON " + sTable + " (arku_i)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key17 " + sDictionaryIndex + "ON " + sTable + " (arku_j)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key18 " + sDictionaryIndex + "ON " + sTable + " (arku_k)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key19 " + sDictionaryIndex + "ON " + sTable + " (arku_l)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key20 " + sDictionaryIndex + "ON " + sTable + " (arku_m)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                sSQL = "CREATE INDEX key21 " + sDictionaryIndex + "ON " + sTable + " (arku_n)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // The key names run without gaps from key0 to key22.
                sSQL = "CREATE INDEX key22 " + sDictionaryIndex + "ON " + sTable + " (arsortkzinv)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                // Database errors from the Pervasive provider land here and are handled the same
                // way as other exceptions below, by writing sTable and the message to the PAD_AR
                // log.
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                // -3 marks a failed table creation; these methods only ever set it and never clear
                // it.
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                // Any other exception, including one raised while building the column list, takes
                // the same path as a database error.
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaarxsql with one unique, unmodifiable key on arxnr and arxzeilennr, so each
        /// pair of those values may occur only once. The connection choice, the Status handling and
        /// the error handling are the same as in CreateTableObrovik.
        /// </summary>
        internal void CreateTableKaarxsql(int Status, bool Online)
        {
            // The connection choice matches the other methods here, so all of these tables land on
            // the same connection for the same Online and bDB_extern_AR values.
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            // sTable also sets the data file name, so Status 2 produces USING 'kaarxsql.mkd'.
            sTable = "kaarxsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // With Status 2 this becomes "CREATE TABLE kaarxsql IN DICTIONARY USING
                // 'kaarxsql.mkd' (", followed by the column list from sArrayKaarX.
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarX, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Rows that share one arxnr are told apart only by arxzeilennr; for example, a
                // second row with arxnr 5 and arxzeilennr 1 makes the insert fail on this key.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arxnr, arxzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaarprsql from sArrayKaarPr with one unique, unmodifiable key over three
        /// columns; the connection, Status and error handling follow CreateTableObrovik.
        /// </summary>
        internal void CreateTableKaarprsql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kaarprsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // The key columns arprnr, arprpreisebene and arprfilnr used below must be among
                // the columns that sArrayKaarPr defines.
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarPr, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Uniqueness covers the whole triple: (10, 1, 1) and (10, 1, 2) may both exist,
                // but a second (10, 1, 1) is rejected.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arprnr, arprpreisebene, arprfilnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaarlasql from sArrayKaarLa with a unique, unmodifiable key on arlanr and
        /// arlalagernr, following the same steps as the other methods.
        /// </summary>
        internal void CreateTableKaarlasql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kaarlasql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarLa, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Each arlanr may occur once per arlalagernr value, because the pair as a whole
                // must be unique.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arlanr, arlalagernr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaargrsql from sArrayKaarGr with a single-column unique key on argrnr.
        /// </summary>
        internal void CreateTableKaargrsql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kaargrsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarGr, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Each argrnr value may exist only once, and NOT MODIFIABLE prevents an update
                // from changing a stored key value.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (argrnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaarscsql from sArrayKaarSc, with a unique key on arsctransnr alone.
        /// </summary>
        internal void CreateTableKaarscsql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kaarscsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarSc, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // There is one row per arsctransnr value, so a second insert with the same value
                // fails on this key.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arsctransnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaarscarsql from sArrayKaarScar with a unique key on arscartransnr and arscarnr.
        /// </summary>
        internal void CreateTableKaarscarsql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kaarscarsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarScar, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Unlike the other key0 indexes in this file, this one leaves out NOT MODIFIABLE,
                // so updates may change arscartransnr or arscarnr as long as the pair stays
                // unique.
                sSQL = "CREATE UNIQUE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arscartransnr, arscarnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaarsczusql from sArrayKaarSczu with a unique, unmodifiable key on arsczutransnr
        /// and arsczuzeilennr.
        /// </summary>
        internal void CreateTableKaarsczusql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kaarsczusql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaarSczu, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // The pair must be unique: arsczutransnr 7 may have arsczuzeilennr 1, 2 and 3, but
                // not 2 twice.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (arsczutransnr, arsczuzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates obrovikfilter from sArrayFilterArtikel and adds no index at all. With Status 2,
        /// only the table goes into the dictionary.
        /// </summary>
        internal void CreateTableObrovikFilter(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "obrovikfilter";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // Worked example: Status 2 gives "CREATE TABLE obrovikfilter IN DICTIONARY USING
                // 'obrovikfilter.mkd' (", followed by the columns.
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The table name obrovikfilter does not follow the sArrayKaar naming of the other
                // tables. It is paired with sArrayFilterArtikel here, and the two names must be
                // kept together if either one changes.
                sSQL += Get_SQL_stringForCreateTable(sArrayFilterArtikel, string.Empty);
                cmd.CommandText = sSQL;
                // The try block ends after the table itself, so a failure here can only come from
                // the DROP or from CREATE TABLE.
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kawgsql from sArrayKawg with a unique, unmodifiable key on wgnr.
        /// </summary>
        internal void CreateTableKawgsql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kawgsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKawg, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // wgnr alone forms the whole key here, while kawgxsql below keys on wgxnr together
                // with wgxzeilennr.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (wgnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kawgxsql from sArrayKawgX with a unique, unmodifiable key on wgxnr and
        /// wgxzeilennr.
        /// </summary>
        internal void CreateTableKawgxsql(int Status, bool Online)
        {
            if (Online)
            {
                if (bDB_extern_AR)
                    _conExec = _conEX;
                else
                    _conExec = _con;
            }
            else
            {
                _conExec = _conOFF;
            }

            // Tabelle und Index erzeugen
            cmd.Connection = _conExec;
            cmd.Parameters.Clear();
            sTable = "kawgxsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0:
                        // nothing to do!!
                        break;
                    case 1:
                        // Delete Table / Dictionary
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:
                        // Create Table / Dictionary
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKawgX, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
                // Rows with one wgxnr are told apart by wgxzeilennr; for example, (3, 1) and (3,
                // 2) may coexist, but a second (3, 1) makes the insert fail.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (wgxnr, wgxzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException psqlEx)
            {
                // Every table in this file uses the same log target PAD_AR and the same error
                // value -3, so the table name in the log line is the only way to tell which one
                // failed.
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + psqlEx.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.PAD_AR, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.Standard);
                _errorNumber = -3;
            }
        }
    }
}
