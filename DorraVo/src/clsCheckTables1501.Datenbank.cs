/*
 * Opens the Pervasive PSQL connections used by clsCheckTables1501 and creates a missing database
 * on demand. OpenDatabase is the entry point. It clears _errorNumber and calls TryOpenDB, which
 * opens the online, offline or optional external connection as bOffline and the mode allow. It
 * then runs CheckTablesAndFiles and points _conExec at the connection later statements use. When
 * an open fails with PsqlException number -1206 or -3398, TryOpenDB calls a CreateDatabase method,
 * which runs CREATE DATABASE on a server-level connection and registers an ODBC data source.
 * TryOpenDB and the create methods catch every exception and report failure only through
 * _errorNumber (-1, -3, -8) or a false return.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Pervasive.Data.SqlClient;
using Microsoft.Win32;

namespace DorraVo
{
    partial class clsCheckTables1501
    {
        #region "--- Oeffnen der SQL-Datenbank        

        /// <summary>
        /// Callers must read _errorNumber afterwards, where 0 means success. Modus 1 opens by
        /// bOffline and checks tables, Modus 2 opens only the offline connection, and any other
        /// value opens by bOffline but skips CheckTablesAndFiles.
        /// </summary>
        public void OpenDatabase(int Modus)
        {
            _errorNumber = 0;

            // With no lock file nothing is opened and _conExec and sDataPath keep their previous
            // values; the log names sParam, not sLockfile.
            if (string.IsNullOrEmpty(sLockfile))
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "Fehler beim Auslesen der Datei " + sParam);
                _errorNumber = -1;
            }
            else
            {
                // Passing true limits TryOpenDB to the offline connection, whatever bOffline says.
                TryOpenDB(Modus == 2);
                
                if (_errorNumber != 0)
                {
                    // An early return also leaves _conExec and sDataPath unswitched.
                    return;
                }

                // Example: Modus 1 with bOffline false opens _con (and _conEX if bDB_extern), then
                // calls CheckTablesAndFiles(true) and sets _conExec to _con.
                if (Modus == 1) CheckTablesAndFiles(!bOffline);
                if (Modus == 2) CheckTablesAndFiles(false);
                // This must come after TryOpenDB, because any CreateDatabase method it triggers
                // overwrites _conExec with its own server-level connection. Switching sDataPath
                // here also makes later code that reads sDataPath use the offline path.
                if (bOffline)
                {
                    _conExec = _conOFF;
                    sDataPath = sDataPathOFF;
                }
                else
                {
                    _conExec = _con;
                    // _conOFF is only created lazily in TryOpenDB, so it may still be null here.
                    if (_conOFF != null)
                        if (_conOFF.State == ConnectionState.Open)
                            _conOFF.Close();
                }
            }
        }
        #endregion

        #region "--- Oeffnen der SQL-Datenbank        

        /// <summary>
        /// NurOffline true opens only _conOFF. Otherwise bOffline false opens _con and then, if
        /// bDB_extern, _conEX, while bOffline true opens only _conOFF. Connections are created once
        /// and only opened while Closed, so repeated calls reuse an already open connection.
        /// </summary>
        internal void TryOpenDB(bool NurOffline)
        {
            if (!NurOffline && !bOffline)
            {
                try
                {
                    // The connection string is read only when _con is first created; a later
                    // change to sConnectionString does not reach an existing _con.
                    if (_con == null) _con = new PsqlConnection(sConnectionString);

                    if (_con.State == ConnectionState.Closed) _con.Open();
                }
                catch (PsqlException PsqlEx)
                {
                    // nicht vorhandene Tabelle -1206
                    if (PsqlEx.Number == -1206 || PsqlEx.Number == -3398)
                    {
                        // After a successful creation the connection is opened; _errorNumber stays 0
                        // unless that open fails.
                        if (!this.CreateDatabase()) _errorNumber = -1;
                        else
                        {
                            // The same _con object is opened again now that the database exists.
                            try { _con.Open(); }
                            catch (Exception exOpen)
                            {
                                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Online: " + exOpen.Message);
                                _errorNumber = -1;
                            }
                        }
                    }
                    else if (PsqlEx.Number == -1903)
                    {
                        // Unlike the other branches, -1903 is mapped to -8 without writing a log
                        // entry.
                        _errorNumber = -8;
                    }
                    else
                    {
                        this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Online: " + PsqlEx.Message);
                        _errorNumber = -1;
                    }
                    // After a successful creation and reopen, _errorNumber is still 0, so control
                    // falls through to the external block.
                    if (_errorNumber != 0) return;
                }
                catch (Exception ex)
                {
                    this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Online: " + ex.Message);
                    _errorNumber = -1;
                    return;
                }
            }

            // This reduces to NurOffline or bOffline; the single | evaluates both sides, which
            // have no side effects.
            if ((!NurOffline && bOffline)|NurOffline)
            {
                try
                {
                    if (_conOFF == null) _conOFF = new PsqlConnection(sConnectionStringOFF);

                    if (_conOFF.State == ConnectionState.Closed) _conOFF.Open();
                }
                catch (PsqlException PsqlEx)
                {
                    // nicht vorhandene Tabelle -1206
                    if (PsqlEx.Number == -1206 || PsqlEx.Number == -3398)
                    {
                        if (!this.CreateDatabaseOFF()) _errorNumber = -1;
                        else
                        {
                            try { _conOFF.Open(); }
                            catch (Exception exOpen)
                            {
                                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Offline: " + exOpen.Message);
                                _errorNumber = -3;
                            }
                        }
                    }
                    else if (PsqlEx.Number == -1903)
                    {
                        _errorNumber = -8;
                    }
                    else
                    {
                        this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Offline: " + PsqlEx.Message);
                        // Offline open failures report -3, while a failed CreateDatabaseOFF still
                        // yields -1, so the code tells which stage failed.
                        _errorNumber = -3;
                    }
                    // This return skips nothing: the external block below needs NurOffline and
                    // bOffline both false, which excludes this block.
                    return;
                }
                catch (Exception ex)
                {
                    this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Offline: " + ex.Message);
                    _errorNumber = -3;
                    return;
                }
            }

            // The external database is opened only on the online path when bDB_extern is set. Its
            // errors set _errorNumber but the method ends here anyway.
            if (!NurOffline && !bOffline && bDB_extern)
            {
                try
                {
                    if (_conEX == null) _conEX = new PsqlConnection(sConnectionStringEX);

                    if (_conEX.State == ConnectionState.Closed) _conEX.Open();
                }
                catch (PsqlException PsqlEx)
                {
                    // nicht vorhandene Tabelle -1206
                    if (PsqlEx.Number == -1206 || PsqlEx.Number == -3398)
                    {
                        // A failed creation reports -1, the same code as on the online side.
                        if (!this.CreateDatabaseEX()) _errorNumber = -1;
                    }
                    else if (PsqlEx.Number == -1903)
                    {
                        _errorNumber = -8;
                    }
                    else
                    {
                        this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Extern: " + PsqlEx.Message);
                        _errorNumber = -3;
                    }
                }
                catch (Exception ex)
                {
                    this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Extern: " + ex.Message);
                    _errorNumber = -3;
                }
            }
        }
        #endregion

        #region "--- Datenbanken anlegen, wenn nicht existent

        /// <summary>
        /// Datenbank erstellen, wenn nicht vorhanden
        /// </summary>
        private bool CreateDatabase()
        {
            // The connection names only the server and no database, because the target database
            // may not exist yet. It replaces the shared _conExec, which OpenDatabase reassigns
            // afterwards.
            try
            {
                _conExec = new PsqlConnection();
                _conExec.ConnectionString = "Server Name=" + this.sServer;
                _conExec.Open();

                // IF NOT EXISTS makes a repeat run harmless. A null path becomes an empty string,
                // and each quote is doubled, so a path D:\a'b is written as 'D:\a''b'.
                this.sSQL = "CREATE DATABASE IF NOT EXISTS " + this.sDatabase +
                            " DICTIONARY_PATH '" + (this.sDataPath ?? "").Replace("'", "''") +
                            "' DATA_PATH '" + (this.sDataPath ?? "").Replace("'", "''") +
                            "' ENCODING 'CP1252'";
                this.cmd.Connection = this._conExec;
                this.cmd.CommandText = this.sSQL;
                // The shared cmd may still hold parameters from an earlier statement, and leftover
                // parameters would be sent with this one.
                this.cmd.Parameters.Clear();
                this.cmd.ExecuteNonQuery();

                // If the new database cannot be selected, the catch below returns false before any
                // registry value is written.
                _conExec.ChangeDatabase(this.sDatabase);

                // Writing under HKLM needs write access to that hive. CreateSubKey also opens an
                // existing key, so a rerun overwrites the values.
                RegistryKey regKeyDB = Registry.LocalMachine.CreateSubKey("SOFTWARE\\ODBC\\ODBC.INI\\" + this.sDatabase, RegistryKeyPermissionCheck.Default);
                regKeyDB.SetValue("Description", this.sDatabase, RegistryValueKind.String);
                regKeyDB.SetValue("DBQ", this.sDatabase, RegistryValueKind.String);
                regKeyDB.SetValue("Driver", "C:\\Program Files\\Pervasive Software\\PSQL\\bin\\w3odbcci.dll", RegistryValueKind.String);
                regKeyDB.SetValue("OpenMode", "0", RegistryValueKind.String);
                regKeyDB.SetValue("Original Driver", "C:\\Program Files\\Pervasive Software\\PSQL\\bin\\w3odbcci.dll", RegistryValueKind.String);
                regKeyDB.Close();

                // Only this success path closes the connection; TryOpenDB then opens its own
                // connection to the new database.
                _conExec.Close();
                return true;
            }
            catch (PsqlException PsqlEx)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Online: " + PsqlEx.Message);
            }
            catch (Exception ex)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Online: " + ex.Message);
            }
            // Reached only after a logged exception; TryOpenDB turns false into _errorNumber -1.
            return false;
        }

        /// <summary>
        /// Same steps as CreateDatabase, but with the offline server, database name and data path,
        /// and the log prefix DB-Offline.
        /// </summary>
        private bool CreateDatabaseOFF()
        {
            try
            {
                _conExec = new PsqlConnection();
                _conExec.ConnectionString = "Server Name=" + this.sServerOFF;
                _conExec.Open();

                this.sSQL = "CREATE DATABASE IF NOT EXISTS " + this.sDatabaseOFF +
                            " DICTIONARY_PATH '" + (this.sDataPathOFF ?? "").Replace("'", "''") +
                            "' DATA_PATH '" + (this.sDataPathOFF ?? "").Replace("'", "''") +
                            "' ENCODING 'CP1252'";
                this.cmd.Connection = this._conExec;
                this.cmd.CommandText = this.sSQL;
                this.cmd.Parameters.Clear();
                this.cmd.ExecuteNonQuery();

                _conExec.ChangeDatabase(this.sDatabaseOFF);

                RegistryKey regKeyDB = Registry.LocalMachine.CreateSubKey("SOFTWARE\\ODBC\\ODBC.INI\\" + this.sDatabaseOFF, RegistryKeyPermissionCheck.Default);
                regKeyDB.SetValue("Description", this.sDatabaseOFF, RegistryValueKind.String);
                regKeyDB.SetValue("DBQ", this.sDatabaseOFF, RegistryValueKind.String);
                regKeyDB.SetValue("Driver", "C:\\Program Files\\Pervasive Software\\PSQL\\bin\\w3odbcci.dll", RegistryValueKind.String);
                regKeyDB.SetValue("OpenMode", "0", RegistryValueKind.String);
                regKeyDB.SetValue("Original Driver", "C:\\Program Files\\Pervasive Software\\PSQL\\bin\\w3odbcci.dll", RegistryValueKind.String);
                regKeyDB.Close();

                _conExec.Close();
                return true;
            }
            catch (PsqlException PsqlEx)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Offline: " + PsqlEx.Message);
            }
            catch (Exception ex)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Offline: " + ex.Message);
            }
            return false;
        }

        /// <summary>
        /// The external database is created on the online server sServer, using sDatabaseEX and
        /// sDataPathEX, and its errors are logged with the prefix DB-Artikel.
        /// </summary>
        private bool CreateDatabaseEX()
        {
            try
            {
                _conExec = new PsqlConnection();
                _conExec.ConnectionString = "Server Name=" + this.sServer;
                _conExec.Open();

                this.sSQL = "CREATE DATABASE IF NOT EXISTS " + this.sDatabaseEX +
                            " DICTIONARY_PATH '" + (this.sDataPathEX ?? "").Replace("'", "''") +
                            "' DATA_PATH '" + (this.sDataPathEX ?? "").Replace("'", "''") +
                            "' ENCODING 'CP1252'";
                this.cmd.Connection = this._conExec;
                this.cmd.CommandText = this.sSQL;
                this.cmd.Parameters.Clear();
                this.cmd.ExecuteNonQuery();

                _conExec.ChangeDatabase(this.sDatabaseEX);

                RegistryKey regKeyDB = Registry.LocalMachine.CreateSubKey("SOFTWARE\\ODBC\\ODBC.INI\\" + this.sDatabaseEX, RegistryKeyPermissionCheck.Default);
                regKeyDB.SetValue("Description", this.sDatabaseEX, RegistryValueKind.String);
                regKeyDB.SetValue("DBQ", this.sDatabaseEX, RegistryValueKind.String);
                regKeyDB.SetValue("Driver", "C:\\Program Files\\Pervasive Software\\PSQL\\bin\\w3odbcci.dll", RegistryValueKind.String);
                regKeyDB.SetValue("OpenMode", "0", RegistryValueKind.String);
                regKeyDB.SetValue("Original Driver", "C:\\Program Files\\Pervasive Software\\PSQL\\bin\\w3odbcci.dll", RegistryValueKind.String);
                regKeyDB.Close();

                _conExec.Close();
                return true;
            }
            catch (PsqlException PsqlEx)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Artikel: " + PsqlEx.Message);
            }
            catch (Exception ex)
            {
                this.log.Logfiles_write(kalog.clsKalog.enumTabellen.WAM1501, "DB-Artikel: " + ex.Message);
            }
            return false;
        }

        #endregion
    }
}
