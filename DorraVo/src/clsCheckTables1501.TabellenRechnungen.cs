/*
 * Creates Pervasive PSQL tables and their indexes by building DDL text and running it through the
 * shared command `cmd`. Each CreateTable method picks the online or offline connection into
 * `_conExec` and resets the shared `sTable`, `sDictionaryTable` and `sDictionaryIndex`. It then
 * acts on `Status`, builds the column list with Get_SQL_stringForCreateTable and adds the indexes.
 * Errors are logged and recorded as `_errorNumber = -3` rather than thrown. The zenlavio index
 * helpers let exceptions reach their caller. CloseDB_Connection closes every connection field
 * separately at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Pervasive.Data.SqlClient;
using Infragistics.Win;

using System.Windows.Forms;
using readParam;
using kalog;


namespace DorraVo
{
    /// <summary>
    /// KeineAktion is set to 0 explicitly, so TischeAutomAbrechnen and Datenexport take 1 and 2 by
    /// their order of declaration.
    /// </summary>
    public enum TA_Rueck
    { 
        KeineAktion=0,
        TischeAutomAbrechnen,
        Datenexport
    };

    partial class clsCheckTables1501
    {

        /// <summary>
        /// Status 0, or any value other than 1 or 2, creates the table and index with no dictionary
        /// clause. Status 1 first drops the table's dictionary entry, then creates without a
        /// dictionary clause. Status 2 only defines the table and index in the dictionary, over the
        /// data file karpxsql.mkd.
        /// </summary>
        internal void CreateTableKarpxsql(int Status, Boolean Online)
        {
            // `_conExec` keeps this choice after the method returns, and CloseDB_Connection later
            // closes it along with the others.
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            // `cmd` is shared by every method here, and none of these statements use parameters,
            // so leftovers from an earlier call are removed.
            cmd.Parameters.Clear();

            sTable="karpxsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        // The IN DICTIONARY clause limits the drop to the dictionary definition.
                        // If it throws, the catch below skips the CREATE statements entirely.
                        sSQL="DROP TABLE "+ sTable+ " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        // Trailing space is required because "(" follows directly. With Status 2
                        // the statement reads "CREATE TABLE karpxsql IN DICTIONARY USING
                        // 'karpxsql.mkd' (...)".
                        sDictionaryTable = "IN DICTIONARY USING '"+ sTable+".mkd' ";
                        // Also ends in a space because "ON" is appended right after it in the
                        // index statement.
                        sDictionaryIndex="IN DICTIONARY ";                               
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                // An empty primary-key name makes the helper strip the final ", " and close the
                // parenthesis, so the table gets no PRIMARY KEY clause.
                sSQL += Get_SQL_stringForCreateTable(sArrayKarpx, string.Empty);

                cmd.CommandText = sSQL;
                // If table creation fails, the exception jumps past the index statement, so no
                // partial index is attempted.
                cmd.ExecuteNonQuery();

                // The unique key is the pair rpxguid plus rpxzeilennr. NOT MODIFIABLE means key
                // values cannot be changed once a row is stored.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (rpxguid, rpxzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

            }
            catch (PsqlException ex)
            {
                // Both catch blocks do the same thing. The table name is taken from `sTable`,
                // which still holds this method's table because it was set before the try.
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Follows the same Status rules as CreateTableKarpxsql. It adds two indexes: a unique,
        /// non-modifiable key0 and a non-unique key1.
        /// </summary>
        internal void CreateTableKarzsql(int Status, Boolean Online)
        {
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "karzsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;            
            
            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKarz, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (rzdatum, rzrenr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // key1 is non-unique, so several rows may share the same rzadatum and rzalfnr. It
                // runs only if key0 succeeded.
                sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (rzadatum, rzalfnr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Follows the same Status rules as CreateTableKarpxsql, with a single three-column unique
        /// key.
        /// </summary>
        internal void CreateTableKarzxsql(int Status, Boolean Online)
        {
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "karzxsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKarzx, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Uniqueness applies to the combination of date, rzxrenr and rzxzeilennr, not to
                // any column alone.
                sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (rzxdatum, rzxrenr, rzxzeilennr)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Follows the same Status rules as CreateTableKarpxsql.
        /// </summary>
        internal void CreateTableKazesql(int Status, Boolean Online)
        {
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kazesql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                         cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaze, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                // Unlike the karpxsql, karzsql and karzxsql keys, this unique key omits NOT
                // MODIFIABLE, so key columns may be updated.
                sSQL = "CREATE UNIQUE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (zecomputerdatum, zebdcommiskurz, zesort)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates table zenlaviofilter from `sArrayKaprFilter` under the same Status rules, with a
        /// unique key on filterid.
        /// </summary>
        internal void CreateTableKaprFilter(int Status, Boolean Online)
        {
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "zenlaviofilter";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaprFilter, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "CREATE UNIQUE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (filterid)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Creates kaweivsqlfilter from `sArrayKaweivFilter` under the same Status rules, again
        /// keyed uniquely on filterid.
        /// </summary>
        internal void CreateTableKaweivFilter(int Status, Boolean Online)
        {
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kaweivsqlfilter";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaweivFilter, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "CREATE UNIQUE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (filterid)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// Follows the same Status rules as CreateTableKarpxsql, with a unique key on cctjdatum and
        /// cctjsort.
        /// </summary>
        internal void CreateTableKaCctjsql(int Status, Boolean Online)
        {
            if (Online)
                _conExec = _con;
            else
                _conExec = _conOFF;

            cmd.Connection = _conExec;
            cmd.Parameters.Clear();

            sTable = "kacctjsql";
            sDictionaryTable = string.Empty;
            sDictionaryIndex = string.Empty;

            try
            {
                switch (Status)
                {
                    case 0: //nichts
                        break;
                    case 1:  // loeschen und neu
                        sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
                        cmd.CommandText = sSQL;
                        cmd.ExecuteNonQuery();
                        break;
                    case 2:  // neu 
                        sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
                        sDictionaryIndex = "IN DICTIONARY ";
                        break;
                    default:
                        break;
                }

                sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
                sSQL += Get_SQL_stringForCreateTable(sArrayKaCctj, string.Empty);

                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();

                sSQL = "CREATE UNIQUE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (cctjdatum, cctjsort)";
                cmd.CommandText = sSQL;
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
            catch (Exception ex)
            {
                log.Logfiles_write(clsKalog.enumTabellen.Bak, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, 0);
                _errorNumber = -3;
            }
        }

        /// <summary>
        /// bestehende Indexes fuer kapr-Tablle loeschen
        /// </summary>
        private void DeleteIndexesKapr(PsqlConnection _conIndex, string DictionaryIndex)
        {
            // There is no try/catch here, so a failed drop propagates to the caller. Indexes after
            // the failing one are then left in place.
            cmd.Connection = _conIndex;
            cmd.Parameters.Clear();


            // `DictionaryIndex` follows the index name after a space. Either "IN DICTIONARY " or
            // an empty string gives valid text.
            sSQL = "DROP INDEX zenlavio.key0 " + DictionaryIndex ;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();

            sSQL = "DROP INDEX zenlavio.key1 " + DictionaryIndex;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();

            sSQL = "DROP INDEX zenlavio.key2 " + DictionaryIndex;
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs with no error handling, so the caller must catch exceptions. `DictionaryIndex` must
        /// be empty or end in a space, because "ON" is appended right after it.
        /// </summary>
        internal void CreateIndexesKapr(PsqlConnection _conIndex, string DictionaryIndex)
        {
            cmd.Connection = _conIndex;
            cmd.Parameters.Clear();

            // key0 and key2 are unique while key1 is not. A failure on one index stops the later
            // ones from being created.
            sSQL = "CREATE UNIQUE INDEX key0 " + DictionaryIndex + "ON zenlavio (prdatum, prsort)";
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "CREATE INDEX key1 " + DictionaryIndex + "ON zenlavio (prloedatum, prloeke, prloerenr, prloearnr)";
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            sSQL = "CREATE UNIQUE INDEX key2 " + DictionaryIndex + "ON zenlavio (prart, prdatum2, prsort2)";
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Each row of `sArray` holds name, type, size, scale and a nullability flag at indexes 0
        /// to 4, so every row needs at least five columns. The result starts with the first column
        /// definition and ends with ")". This closes the "(" the caller already wrote after CREATE
        /// TABLE.
        /// </summary>
        internal string Get_SQL_stringForCreateTable(string[,] sArray, string PrimaryKeyFieldName)
        {
            string sOut = string.Empty;
            // GetLength(0) counts rows of the two-dimensional array, one per table column.
            for (int i = 0; i < sArray.GetLength(0); i++)
            {
                sOut = sOut + sArray[i, 0] + " " + sArray[i, 1];
                // Size is emitted only when present. Example: {"x","CHAR","20","",...} yields "x
                // CHAR(20)", and a scale of "2" with size "10" yields "(10,2)".
                if (!string.IsNullOrEmpty(sArray[i, 2]))
                {
                    sOut = sOut + "(" + sArray[i, 2];
                    // A scale without a size is ignored, because this check sits inside the size
                    // branch.
                    if (!string.IsNullOrEmpty(sArray[i, 3]))
                        sOut = sOut + "," + sArray[i, 3];
                    sOut = sOut + ")";
                }
                // Membership is an exact string match on the type. Only listed types get any
                // DEFAULT, and other columns get none.
                if (sListDatatypesWithDefault.Contains(sArray[i, 1]))
                {
                    // These four column names get fixed defaults whatever their type. Example:
                    // cdgueltigdatb gets " DEFAULT 991231 ".
                    switch (sArray[i, 0])
                    {
                        case "fakdispbonsofortdr":
                            sOut += " DEFAULT 1 ";
                            break;
                        case "cdgueltigdatv":
                            sOut += " DEFAULT 101 ";
                            break;
                        case "cdgueltigdatb":
                            sOut += " DEFAULT 991231 ";
                            break;
                        case "zagsanzahl": // muss mit 1 vorbesetzt werden...
                            sOut += " DEFAULT 1 ";
                            break;
                        default:

                            // Only the exact type strings CHAR and VARCHAR receive an empty-string
                            // default. Every other listed type gets 0.
                            if (sArray[i, 1] == "CHAR" || sArray[i, 1] == "VARCHAR")
                            {
                                sOut += " DEFAULT '' ";
                            }
                            else
                            {
                                sOut += " DEFAULT 0 ";
                            }
                            break;
                    }
                }
                // Only the exact lowercase text "false" adds NOT NULL. Any other value, including
                // null or "False", leaves the column nullable. Example:
                // {"zagsanzahl","INTEGER","","","false"}, with INTEGER listed, gives "zagsanzahl
                // INTEGER DEFAULT 1  NOT NULL, ".
                if (sArray[i, 4] == "false")
                    sOut += " NOT NULL";
                // Every column is followed by ", ". The final one is either stripped or followed
                // by the PRIMARY KEY clause below.
                sOut += ", ";
            }
            // Removing two characters drops the last ", ". With no rows at all, `sOut` is empty,
            // and Remove(-2) throws ArgumentOutOfRangeException, which the Create methods catch
            // and log.
            if (PrimaryKeyFieldName == string.Empty)
            {
                sOut = sOut.Remove(sOut.Length - 2);
            }
            else
            {
                // Here the trailing ", " is kept so the primary key clause reads as one more
                // element of the column list.
                sOut = sOut + "PRIMARY KEY (" + PrimaryKeyFieldName + ")";
            }
            sOut += ")";
            return sOut;
        }

        /// <summary>
        /// Each connection is closed in its own try block, so an exception from one, for example a
        /// null field, does not stop the others from being closed.
        /// </summary>
        public void CloseDB_Connection()
        {
            try
            {
                if (_con.State == ConnectionState.Open)
                    _con.Close();
            }
            catch { }

            try
            {
                if (_conOFF.State == ConnectionState.Open)
                    _conOFF.Close();
            }
            catch { }

            try
            {
                // When `_conExec` was last set by a Create method above, it is the same object as
                // `_con` or `_conOFF`. It is then already closed by the time this check runs.
                if (_conExec.State == ConnectionState.Open)
                    _conExec.Close();
            }
            catch { }

            try
            {
                if (_conEX.State == ConnectionState.Open)
                    _conEX.Close();
            }
            catch { }
        }

    }
    
}
