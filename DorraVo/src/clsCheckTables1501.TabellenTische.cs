/*
 * Builds the database tables for clsCheckTables1501 with Pervasive SQL DDL, one method per table,
 * and every method runs the same steps. A method picks a connection from Online, attaches it to
 * the shared command cmd, and then acts on Status. Status 1 drops the dictionary entry first.
 * Status 2 defines the table in the dictionary with the file name table.mkd. Status 0 or any other
 * value simply creates the table. The column list comes from Get_SQL_stringForCreateTable with a
 * column array for that table, and 11 of the 15 methods then add a unique key0 index and sometimes
 * more keys. All methods write the same instance fields (_conExec, cmd, sTable, sSQL and the two
 * dictionary clauses), so calls must run one after another, and a failure is logged and sets
 * _errorNumber to -3 instead of being thrown.
 */
using System;

using kalog;
using kahelp;

using Pervasive.Data.SqlClient;

namespace DorraVo
{
  partial class clsCheckTables1501
  {
    #region DB create

    //01
    void CreateTableKagasqlStaaten(int Status, bool Online)
    {
      // Online selects _con, otherwise _conOFF. The choice is kept in _conExec so that the drop,
      // the create and the index statements below all run on the same connection.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      // cmd is shared by every method here, so its connection is set again on each call. Leftover
      // parameters from an earlier use are removed, because the statements below are plain
      // concatenated text with no parameters.
      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kagasqlstaaten";
      // Both clauses are cleared on every call because the fields outlive it. Without this, a
      // Status 0 call made after a Status 2 call would still carry the IN DICTIONARY text.
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        // Status 1 first runs the drop and then creates the table with no dictionary clause. If
        // the drop throws, control jumps to the catch and nothing is created. Status 2 only fills
        // the two clause fields. Status 0 and unknown values fall through to a plain create.
        switch (Status)
        {
          case 0:
            break;
          case 1:
            sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
            cmd.CommandText = sSQL;
            cmd.ExecuteNonQuery();
            break;
          case 2:
            // Example for Status 2: the table statement starts CREATE TABLE kagasqlstaaten IN
            // DICTIONARY USING 'kagasqlstaaten.mkd' (, and the index statement gets IN DICTIONARY
            // placed just before ON.
            sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
            sDictionaryIndex = "IN DICTIONARY ";
            break;
          default:
            break;
        }

        // The text ends with the opening bracket and nothing is appended after the helper's
        // result, so the string returned by Get_SQL_stringForCreateTable must hold the column
        // definitions and the closing bracket. Example for Status 0: CREATE TABLE kagasqlstaaten
        // (.
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        sSQL += Get_SQL_stringForCreateTable(sArrayKagastaaten, string.Empty);

        cmd.CommandText = sSQL;
        // If this statement throws, the index statement below is skipped through the catch.
        cmd.ExecuteNonQuery();

        // key0 is unique on staatid, so two rows with the same staatid are rejected. If only this
        // statement fails, the table created just above stays in place without key0.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (staatid)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        // The PsqlException branch and the general branch do the same thing, and neither rethrows.
        // The caller learns of the failure only through _errorNumber, which no method here resets
        // on success.
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //02
    void CreateTableKagabemsql(int Status, bool Online)
    {
      // Same steps as for kagasqlstaaten, with the column array sArrayKagabem. The connection
      // again depends on Online alone.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kagabemsql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        // For Status 1, a failing drop also prevents the create and the index, because the
        // exception leaves the try block.
        switch (Status)
        {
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
          default:
            break;
        }
        
        // Example for Status 0: CREATE TABLE kagabemsql ( followed by the columns built from
        // sArrayKagabem.
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        sSQL += Get_SQL_stringForCreateTable(sArrayKagabem, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // Example for Status 0: CREATE UNIQUE NOT MODIFIABLE INDEX key0 ON kagabemsql
        // (gabemsqlkurz).
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (gabemsqlkurz)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //03
    void CreateTableKagasqlFilter(int Status, bool Online)
    {
      // The detail filter table follows the same connection rule as the other tables, using Online
      // alone.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kagasqlfilter"; // Filter für Details
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // Columns come from sArrayFilterDetails. No index is created for this table, so the method
        // ends after the CREATE TABLE.
        sSQL += Get_SQL_stringForCreateTable(sArrayFilterDetails, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        // A failure here can come only from the drop or from the CREATE TABLE, since no index
        // statement follows.
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //04
    void CreateTableKakisql(int Status, bool Online)
    {
      // kakisql follows the common pattern with the column array sArrayKaki.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kakisql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The columns come from sArrayKaki. key0 below is unique on kikurz, so each kikurz value
        // may occur only once.
        sSQL += Get_SQL_stringForCreateTable(sArrayKaki, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (kikurz)";
        cmd.CommandText = sSQL;
        // If this index statement fails, kakisql already exists without key0. A later Status 0 run
        // would then try to create the existing table again.
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //05
    void CreateTableDalnenor(int Status, bool Online)
    {
      // Unlike the other tables, dalnenor goes to _conEX when Online is true and bDB_extern_LI is
      // set, and to _con otherwise. When Online is false it uses _conOFF, like the rest.
      if (Online)
      { // extern oder micros
        if (bDB_extern_LI) _conExec = _conEX; else _conExec = _con;
      }
      else
      { // DEMO DB für Testlisten, extern
        _conExec = _conOFF;
      }

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "dalnenor";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        // The Status handling matches the other methods, but with bDB_extern_LI set the drop runs
        // against _conEX.
        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The column array is sArrayKali, not an array named after dalnenor. key0 below is unique
        // on lisqlnr.
        sSQL += Get_SQL_stringForCreateTable(sArrayKali, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (lisqlnr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        // The log entry names dalnenor through sTable but does not show which of the three
        // connections was used.
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //06
    void CreateTableDalnenorFilter(int Status, bool Online)
    {
      // The connection choice is the same as for dalnenor. The list table and its filter table
      // therefore always end up on the same database.
      if (Online)
      { // extern oder micros
        if (bDB_extern_LI) _conExec = _conEX; else _conExec = _con;
      }
      else
      { // DEMO DB für Testlisten, extern
        _conExec = _conOFF;
      }

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      // Like the other filter tables, dalnenorfilter gets no index, so it has no key that blocks
      // duplicate rows.
      sTable = "dalnenorfilter";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        // Status 2 registers dalnenorfilter in the dictionary with the file name
        // dalnenorfilter.mkd.
        switch (Status)
        {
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
          default:
            break;
        }

        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // dalnenorfilter and kazasqlfilter are both built from sArrayFilter, so a change to that
        // array changes both tables.
        sSQL += Get_SQL_stringForCreateTable(sArrayFilter, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        // Errors are handled as in the other methods: logged, _errorNumber set to -3, and no
        // exception passed on.
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //07
    void CreateTableKatgsql(int Status, bool Online)
    {
      // katgsql follows the common pattern with the column array sArrayKatg and a connection
      // chosen by Online.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "katgsql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }

        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // Example for Status 2: CREATE TABLE katgsql IN DICTIONARY USING 'katgsql.mkd' ( followed
        // by the sArrayKatg columns.
        sSQL += Get_SQL_stringForCreateTable(sArrayKatg, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key0 is unique on tgnr alone.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (tgnr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //08
    void CreateTableKatgtisql(int Status, bool Online)
    {
      // katgtisql follows the common pattern with the column array sArrayKatgti.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "katgtisql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }

        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The columns must include tgtinr and tgtizeilennr, because the key below names them.
        sSQL += Get_SQL_stringForCreateTable(sArrayKatgti, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // Uniqueness applies to the pair. Example: rows (5, 1) and (5, 2) can both exist, but a
        // second (5, 1) is rejected.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (tgtinr, tgtizeilennr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //09
    void CreateTableKatisql(int Status, bool Online)
    {
      // katisql is one of two tables here that gets more than one index.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "katisql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }

        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The columns from sArrayKati must include every column named in key0 and key1 below.
        sSQL += Get_SQL_stringForCreateTable(sArrayKati, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key0 is unique over the combination tibdkurz, titinr, tipos. Two rows may share any one
        // or two of these values but not all three.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (tibdkurz, titinr, tipos)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key1 has no UNIQUE, so duplicate values are allowed. It is created only after key0
        // succeeds, so if key0 fails the table is left with no index at all.
        sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (tiabdkurz, tiatinr, tibongedruckt, tiapos)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //10
    void CreateTableKatixsql(int Status, bool Online)
    {
      // katixsql follows the common pattern with the column array sArrayKatix.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "katixsql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;
      
      try
      {

        switch (Status)
        {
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
          default:
            break;
        }

        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The columns from sArrayKatix must contain the four key columns used below.
        sSQL += Get_SQL_stringForCreateTable(sArrayKatix, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key0 is unique over four columns. A row differs from another as long as any one of
        // tixbdkurz, tixtinr, tixpos or tixzeilennr differs.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (tixbdkurz, tixtinr, tixpos, tixzeilennr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //11
    void CreateTableKazasql(int Status, bool Online)
    {
      // kazasql follows the common pattern with the column array sArrayKaza.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kazasql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The column list comes from sArrayKaza.
        sSQL += Get_SQL_stringForCreateTable(sArrayKaza, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key0 is unique on zakurz alone.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (zakurz)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //12
    void CreateTableKazatisql(int Status, bool Online)
    {
      // kazatisql follows the common pattern with the column array sArrayKazati.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kazatisql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The columns come from sArrayKazati, which must include zatikurz and zatizeilennr.
        sSQL += Get_SQL_stringForCreateTable(sArrayKazati, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // Unique on the pair: one zatikurz may have many zatizeilennr values, but each pair only
        // once.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (zatikurz, zatizeilennr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //13
    void CreateTableKazasqlFilter(int Status, bool Online)
    {
      // Unlike dalnenorfilter, which has the same column layout, this filter table uses only
      // Online to pick its connection. With bDB_extern_LI set, the two tables can therefore end up
      // on different databases.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kazasqlfilter";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }

        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // No index follows, so duplicate filter rows are not blocked by a key.
        sSQL += Get_SQL_stringForCreateTable(sArrayFilter, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //14
    void CreateTableKaztsql(int Status, bool Online)
    {
      // kaztsql is one of two tables here that gets more than one index; it gets three.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "kaztsql";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // The columns from sArrayKazt must contain ztganr, ztzinr and zttinr for the three keys
        // below.
        sSQL += Get_SQL_stringForCreateTable(sArrayKazt, string.Empty);

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key0 is unique on ztganr. The other two keys are created only after it succeeds.
        sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (ztganr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        // key1 and key2 are plain indexes and allow duplicates. If key1 fails, key2 is never
        // attempted, because the exception leaves the try block.
        sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (ztzinr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();

        sSQL = "CREATE INDEX key2 " + sDictionaryIndex + "ON " + sTable + " (zttinr)";
        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
      }
      catch (PsqlException pe)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }

    //15

    void CreateTableKatpsqltizu(int Status, bool Online)
    {
      // katpsqltizu follows the common pattern with the column array sArrayKatpsqltizu and has no
      // index statement.
      if (Online) _conExec = _con; else _conExec = _conOFF;

      cmd.Connection = _conExec;
      cmd.Parameters.Clear();
      sTable = "katpsqltizu";
      sDictionaryTable = string.Empty;
      sDictionaryIndex = string.Empty;

      try
      {

        switch (Status)
        {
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
          default:
            break;
        }
        
        sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
        // This is the only call that passes a non-empty second argument, "id"; every other method
        // passes string.Empty.
        sSQL += Get_SQL_stringForCreateTable(sArrayKatpsqltizu, "id");

        cmd.CommandText = sSQL;
        cmd.ExecuteNonQuery();
      }
      catch (PsqlException pe)
      {
        // With no index step, any failure logged here comes from the drop or the CREATE TABLE.
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + pe.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
      catch (Exception e)
      {
        log.Logfiles_write(clsKalog.enumTabellen.CreateTable, "Fehler bei Erstellen von Tabelle " + sTable + ": " + e.Message, clsKalog.enumLogModus.print);
        _errorNumber = -3;
      }
    }
    #endregion

  }
}
