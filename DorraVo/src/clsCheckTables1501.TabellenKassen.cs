/*
 * Creates a series of database tables, one method per table, each running through the class's
 * shared command object `cmd` on either `_con` or `_conOFF`. Every method follows the same path.
 * It picks the connection, resets the shared SQL fragments and then acts on Status: create only,
 * drop the dictionary definition first, or write the definition into the dictionary bound to a
 * file named after the table. It then appends the column text from Get_SQL_stringForCreateTable to
 * a CREATE TABLE statement and, for some tables, adds indexes. The methods share `cmd`,
 * `_conExec`, `sTable`, `sSQL`, `sDictionaryTable`, `sDictionaryIndex` and `_errorNumber` as
 * fields, so each call must set them all before use. No exception escapes: failures are logged and
 * set `_errorNumber` to -3.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kalog;

namespace DorraVo
{   
    partial class clsCheckTables1501
    {
        //Anlegen von Tabellen (TPL-Bilder, ...)
        // TPL-Bilder
        internal void CreateTableKatpsqltipl(int Status, bool Online)
        {
            // `_conExec` is a field, so the connection chosen here stays in it after the method
            // returns, until the next Create call sets it again.
            if (Online) _conExec = _con; else _conExec = _conOFF;

            // `cmd` is one command object reused by every Create method. It has to be pointed at
            // the chosen connection on each call, or it would run against whichever connection the
            // previous call used.
            cmd.Connection = _conExec;
            // Removes parameters left on the shared `cmd` by earlier uses; the statements built
            // here are plain text and add none of their own.
            cmd.Parameters.Clear();

            // Set before the try so that both catch blocks can name the table in the log message.
            sTable = "katpsqltipl";
            // Both fragments are fields and are reset on every call. Without this, a preceding
            // Status 2 call would leave "IN DICTIONARY USING" with the previous table's .mkd name
            // in place for this table.
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    // An existing table is left as it is, so if it already exists the CREATE TABLE
                    // below throws and ends in the catch with `_errorNumber` at -3.
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        // Removes the table's definition from the dictionary. If this throws, for
                        // instance because there is nothing to drop, control jumps straight to the
                        // catch and no CREATE is attempted.
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        // For this table the fragment is "IN DICTIONARY USING 'katpsqltipl.mkd' ".
                        // The trailing space keeps it apart from the opening parenthesis added
                        // below.
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                // With Status 0 or 1 this gives "CREATE TABLE katpsqltipl (", and with Status 2
                // "CREATE TABLE katpsqltipl IN DICTIONARY USING 'katpsqltipl.mkd' (". Only the
                // opening parenthesis is written here.
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The returned text is appended straight after "(", so it has to carry the column
                // definitions from sArrayKatpsqltipl and the closing of the statement. "id" is
                // passed along with the array.
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqltipl, "id");
                cmd.CommandText = sSQL;
                // Runs the assembled CREATE on `_conExec`; an exception from here or from the DROP
                // is handled by the catches below.
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // The PSQL exception and the general one are handled identically: one line in the
                // error file with the table name and message, then -3.
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // `_errorNumber` is only ever written on failure and never reset on success, so a
                // -3 from an earlier table survives later successful calls unless a caller clears
                // it.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                // Any other exception is swallowed as well, so callers learn of a failure only
                // through `_errorNumber` and the error file.
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        // TPL-Raum
        internal void CreateTableKatpsqlraum(int Status, bool Online)
        {
            // Online true uses `_con`, false uses `_conOFF`. The choice lands in the shared field
            // `_conExec`.
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // The name appears in the DROP, in the CREATE and, with Status 2, in the file name
            // katpsqlraum.mkd.
            sTable = "katpsqlraum";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        // With Status 1 the statement is "DROP TABLE katpsqlraum IN DICTIONARY".
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        // Here the fragment becomes "IN DICTIONARY USING 'katpsqlraum.mkd' ".
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // "raumindex" is handed over in place of the "id" that most of the other tables
                // pass; the column array is sArrayKatpsqlraum.
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqlraum, "raumindex");
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // The -3 is the same code used for every table in this file, so the error file
                // line is the only place that says which table failed.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        // TPL-Label
        internal void CreateTableKatpsqllabel(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // The catch blocks read this field, so it must be assigned before anything inside the
            // try can throw.
            sTable = "katpsqllabel";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        // With Status 1 the statement is "DROP TABLE katpsqllabel IN DICTIONARY".
                        // A failure here skips the CREATE below.
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        // Gives "IN DICTIONARY USING 'katpsqllabel.mkd' " for Status 2.
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Yields e.g. "CREATE TABLE katpsqllabel (" followed by the text built from
                // sArrayKatpsqllabel.
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqllabel, "id");
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // Set only on failure; a successful run leaves whatever value `_errorNumber`
                // already had.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        // TPL-Bitmap (Bilder)
        internal void CreateTableKatpsqlbitm(int Status, bool Online)
        {
            // The connection has to be chosen before `cmd.Connection` is set two lines down, since
            // that assignment reads `_conExec`.
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 2 the dictionary entry is bound to the file katpsqlbitm.mkd.
            sTable = "katpsqlbitm";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The array sArrayKatpsqlbitm supplies the columns; the statement is complete only
                // after this text is appended.
                sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqlbitm, "id");
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // Reached both for a failed DROP and for a failed CREATE; the two cannot be told
                // apart by the error code.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }        
        }
        
        #region Kassen

        #region KAZI - Zusatzinformationen zu den Tischpiktogrammen
        /// <summary>
        /// Creates table kazisql from sArrayKazi and then two indexes on it. An empty key argument
        /// goes to Get_SQL_stringForCreateTable, and the keys come from the separate CREATE INDEX
        /// statements that follow.
        /// </summary>
        internal void CreateTableKazisql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Used in the table statement, in the ON clause of both index statements and, with
            // Status 2, in the file name kazisql.mkd.
            sTable = "kazisql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        // Unlike the table fragment, this one has no USING clause; the indexes
                        // join the table's dictionary definition.
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // string.Empty is passed instead of a key name; the keys for this table are
                // created by the two index statements below.
                sSQL += Get_SQL_stringForCreateTable(sArrayKazi, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Runs only after the table was created, because any earlier exception leaves the
                // try. With Status 2 the statement reads "CREATE NOT MODIFIABLE INDEX key0 IN
                // DICTIONARY ON kazisql (zizinr)", otherwise "CREATE NOT MODIFIABLE INDEX key0 ON
                // kazisql (zizinr)". Without UNIQUE, several rows may share a zizinr value.
                sSQL = "CREATE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (zizinr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // key1 on zitinr has neither UNIQUE nor NOT MODIFIABLE. If key0 failed, this
                // statement is never reached.
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (zitinr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                // The table, key0 and key1 statements all report through this same line. A logged
                // failure may therefore mean the table exists but one or both indexes are missing.
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        #endregion

        #region KARES - Reservierungen
        // kares
        internal void CreateTableKaressql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 1 the DROP runs against this name first; if no such table exists, the
            // DROP throws and nothing is created.
            sTable = "karessql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The column text comes from sArrayKares; no index statement follows for this
                // table.
                sSQL += Get_SQL_stringForCreateTable(sArrayKares, "id");
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }

        // karessql-settings
        internal void CreateTableKaressqlsettings(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 2 the file name becomes karessqlsettings.mkd, so the fragment reads "IN
            // DICTIONARY USING 'karessqlsettings.mkd' ".
            sTable = "karessqlsettings";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Appended after "CREATE TABLE karessqlsettings (" or after its Status 2 variant
                // with the dictionary clause.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaressqlsettings, "id");
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // The -3 sticks until something else resets `_errorNumber`.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        
        // karessql-gainfo
        internal void CreateTableKaressqlgainfo(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Each Create call overwrites `sTable`, so the value in the field always belongs to
            // the most recent call.
            sTable = "karessqlgainfo";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Only the column array differs from the neighbouring methods; the key argument is
                // again "id".
                sSQL += Get_SQL_stringForCreateTable(sArrayKaressqlgainfo, "id");
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // The error file message is "Fehler bei Erstellen von Tabelle karessqlgainfo: "
                // followed by the exception message.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        #endregion

        #region BonDisplay und BonDisplayEinst

        // BonDisplay
        internal void CreateTableBondisplay(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // The mixed-case name is used as written in every statement and in the Status 2 file
            // name 'BonDisplay.mkd'.
            sTable = "BonDisplay";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // string.Empty is passed as the key argument; the key is created by the index
                // statement that follows.
                sSQL += Get_SQL_stringForCreateTable(sArrayBondisplay, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // UNIQUE refuses a second row with an id already present, and NOT MODIFIABLE keeps
                // stored id values from being changed. With Status 2 the statement reads "CREATE
                // UNIQUE NOT MODIFIABLE INDEX key0 IN DICTIONARY ON BonDisplay (id)".
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (id)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // Also reached when the table was created but the index statement failed.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }

        // BonDisplayEinst
        internal void CreateTableBondisplayEinst(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 2 the dictionary entry is bound to the file 'BonDisplayEinst.mkd'.
            sTable = "BonDisplayEinst";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The array is sArrayBonDisplayEinst, spelled with a capital D as it stands.
                sSQL += Get_SQL_stringForCreateTable(sArrayBonDisplayEinst, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // Logged with the table name BonDisplayEinst, the only statement here being the
                // CREATE TABLE or a preceding DROP.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }

        #endregion

        #region zenlavio, kaprbosql, kaprboxsql

        // zenlavio
        internal void CreateTableZenlavio(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // This name is used for the table, for the Status 2 file zenlavio.mkd and for any log
            // line, including failures raised by CreateIndexesKapr.
            sTable = "zenlavio";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The column array here is sArrayKapr, not an array named after zenlavio; the
                // empty key argument leaves the keys to CreateIndexesKapr.
                sSQL += Get_SQL_stringForCreateTable(sArrayKapr, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // This call receives the same connection and dictionary fragment, so the indexes
                // go to the same database and the same dictionary as the table. It runs inside the
                // try, so its failures are logged under zenlavio.
                CreateIndexesKapr(_conExec, sDictionaryIndex);

            }
            catch (PsqlException ex)
            {
                // Catches failures from the table statement and from CreateIndexesKapr alike.
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }

        // kaprbosql
        internal void CreateTableKaprbosql(int Status, bool Online)
        {

            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 2 the table fragment reads "IN DICTIONARY USING 'kaprbosql.mkd' ".
            sTable = "kaprbosql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The empty key argument leaves the key to the explicit index statement below.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaprbo, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Example with Status 2: "CREATE UNIQUE NOT MODIFIABLE INDEX key0 IN DICTIONARY ON
                // kaprbosql (prboguid)". Each prboguid value may appear only once.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (prboguid)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // A failing index statement lands here too, after the table already exists.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        
        // kaprboxsql
        internal void CreateTableKaprboxsql(int Status, bool Online)
        {

            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // The same name feeds the DROP, the CREATE, the index ON clause and the Status 2 file
            // kaprboxsql.mkd.
            sTable = "kaprboxsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Empty key argument; the composite key is added by the index statement below.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaprbox, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Uniqueness applies to the pair: rows (G, 1) and (G, 2) with the same prboxguid G
                // are both accepted, but a second (G, 1) is refused.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (prboxguid, prboxzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // -3 is also set when only the index statement failed.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        
        // kaprzlsql
        internal void CreateTableKaprzlsql(int Status, bool Online)
        {

            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 1 the statement run first is "DROP TABLE kaprzlsql IN DICTIONARY".
            sTable = "kaprzlsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Empty key argument, as for the other tables in this region that add their keys
                // by separate index statements.
                sSQL += Get_SQL_stringForCreateTable(sArrayKaprzl, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Each przlguid value may appear only once, and a stored value cannot be changed.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (przlguid)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // Reached for a failed DROP, CREATE TABLE or CREATE INDEX alike.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        
        // kaprzlqusql
        internal void CreateTableKaprzlqusql(int Status, bool Online)
        {

            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // Status 2 binds the dictionary entry to the file kaprzlqusql.mkd.
            sTable = "kaprzlqusql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // The column text from sArrayKaprzlqu is appended after "CREATE TABLE kaprzlqusql
                // (".
                sSQL += Get_SQL_stringForCreateTable(sArrayKaprzlqu, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // As with kaprboxsql, uniqueness applies to the pair: one przlquguid may occur
                // with many przlquzeilennr values, but each pair only once.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (przlquguid, przlquzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                // Same error code as for every other table; only the logged name distinguishes
                // this one.
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        
        // karpsql
        internal void CreateTableKarpsql(int Status, bool Online)
        {
            if (Online) _conExec = _con; else _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            // With Status 2 the file name becomes karpsql.mkd.
            sTable = "karpsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;
            try
            {
                switch (Status)
                {
                    case 0: // do not drop existing table
                        break;
                    case 1:	// drop existing table
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2: // create a DynamicDictionary file for NonRelational accesss
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                }
                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // Empty key argument; the key over the two columns comes from the index statement
                // below.
                sSQL += Get_SQL_stringForCreateTable(sArrayKarp, string.Empty);
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Without UNIQUE, several rows may hold the same rpdatum and rprenr. The key
                // orders entries by rpdatum first, then by rprenr within the same rpdatum.
                sSQL = "CREATE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (rpdatum, rprenr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
            catch (Exception ex)
            {
                // Last catch in the file; like every other, it logs and sets -3 without
                // rethrowing.
                log.Logfiles_write(clsKalog.enumTabellen.ErrorFile, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, clsKalog.enumLogModus.write_no_to_log);
                _errorNumber = -3; // Tabelle nicht erzeugt
            }
        }
        
        #endregion
        #endregion
    }
}
