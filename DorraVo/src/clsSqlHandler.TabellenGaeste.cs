/*
 * Creates a set of Pervasive PSQL tables, one per method, each from its own column array and with
 * its own key index, all by the same steps. Each method points the shared cmd at a connection,
 * chosen from Online and for most tables an extern flag, and keeps it in _conExec. It then fills
 * the shared sTable, sDictionaryTable, sDictionaryIndex and sSQL fields and runs its statements in
 * order. Status 0 makes a plain create, Status 1 drops the dictionary entry first, and Status 2
 * only records an existing .mkd data file in the dictionary. On any exception the method logs,
 * sets _errorNumber to -3 and returns false.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;
using kalog;
using kahelp;

namespace DorraVo
{
	public partial class clsSqlHandler
	{
		#region CreateTable
		/// <summary>
		/// Builds kagamosql from sArrayKagamo with a two-column unique key and returns true once
		/// both statements have run. Status picks the variant and Online picks the connection.
		/// </summary>
		private bool CreateTableKagamosql(int Status, bool Online)
		{
			// This overwrites the shared _conExec field, so later commands on this handler keep
			// using the connection chosen here. Online with bDB_extern_GA set uses _conEX, online
			// without it uses _con, and offline always uses _conOFF.
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			// cmd is a shared field, so its connection is set to the one just chosen and
			// parameters left from an earlier command are cleared before the DDL runs.
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			// sTable is set before the try so that the log text in the catch blocks names this
			// table even when the very first statement throws.
			this.sTable = "kagamosql";
			// Both clauses are fields, so they are reset to empty on every call; without this a
			// previous Status 2 call would leave IN DICTIONARY text behind for this create.
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				// Any Status other than 1 or 2, including negative values, matches no action here
				// and so leads to the same plain create as 0.
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						// In PSQL, IN DICTIONARY removes only the table definition from the data
						// dictionary and leaves the data file. If this drop throws, the create
						// below is skipped and false is returned.
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						// After the drop, sDictionaryTable is still empty, so the create below
						// runs exactly as it does for Status 0.
						cmd.ExecuteNonQuery();
						break;
					case 2:
						// With IN DICTIONARY USING, the create only records the table in the
						// dictionary over the data file named after it, here 'kagamosql.mkd'. The
						// trailing space keeps the opening parenthesis apart.
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				// Example: Status 0 gives "CREATE TABLE kagamosql (" and Status 2 gives "CREATE
				// TABLE kagamosql IN DICTIONARY USING 'kagamosql.mkd' (". Only the opening
				// parenthesis is added here, so the text returned for sArrayKagamo continues from
				// it.
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagamo, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// Runs only after the table statement succeeded. With an empty sDictionaryIndex
				// the text reads "key0 ON kagamosql (...)". UNIQUE rejects a second row with the
				// same gamosqlkurz and gamosqlzeilennr pair.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (gamosqlkurz, gamosqlzeilennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				// Both catch blocks write the same message to the same log target, so a driver
				// error and any other exception end the same way.
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			// Reached only after an exception; a successful call leaves _errorNumber as it was. If
			// only the index statement failed, the table from the first statement stays without
			// key0.
			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Same steps as CreateTableKagamosql for kagarasql, with columns from sArrayKagara and a
		/// key over garasqlkurz and garasqlzeilennr.
		/// </summary>
		private bool CreateTableKagarasql(int Status, bool Online)
		{
			// Every kaga table in this file follows bDB_extern_GA, so online they all land
			// together on _conEX or all on _con.
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagarasql";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagara, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// Two-part key: a garasqlkurz value may occur many times, but only once with each
				// garasqlzeilennr.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (garasqlkurz, garasqlzeilennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagasqlmotive with motivid as the unique key and then fills it with default
		/// rows, unless it only records an existing data file.
		/// </summary>
		private bool CreateTableKagasqlMotive(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagasqlmotive";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagamotive, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// motivid alone is the key, so key0 rejects any two default rows below that share
				// a motivid.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (motivid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// Defaults are written for every Status except 2. Status 2 only records an
				// existing data file, so its rows are left as they are. An exception from this
				// insert is caught below, so false comes back although the table and index already
				// exist.
				if (Status != 2) Vorgaben_einfuegen("motivid, motiv", clsSpalten.sVorgabeMotive);
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagasqlorte from sArrayKagaorte and seeds it with default places unless Status
		/// is 2.
		/// </summary>
		private bool CreateTableKagasqlOrte(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagasqlorte";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				// This is the only method here that passes a non-empty second argument, ortid. It
				// also issues no CREATE INDEX statement of its own.
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagaorte, "ortid");
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// The default rows fill ortid, ort, plz and staatid. If this insert throws, the
				// table just created stays in place and the method returns false.
				if (Status != 2) Vorgaben_einfuegen("ortid, ort, plz, staatid", clsSpalten.sVorgabeOrte);
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagasqltitel with titelid as the unique key and seeds it with default rows,
		/// except for Status 2.
		/// </summary>
		private bool CreateTableKagasqlTitel(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagasqltitel";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagatitel, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// key0 on titelid alone, so each titelid may appear once, including among the
				// default rows inserted next.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (titelid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// Seeds three columns, titelid, briefkopf and briefanrede, from
				// clsSpalten.sVorgabeTitel. This happens only after the index exists, so key0
				// already checks these rows.
				if (Status != 2) Vorgaben_einfuegen("titelid, briefkopf, briefanrede", clsSpalten.sVorgabeTitel);
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Unlike titel, staaten and motive, kagasqlanreden is not seeded here; it is created empty
		/// with a unique anredeid key.
		/// </summary>
		private bool CreateTableKagasqlAnreden(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagasqlanreden";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagaanreden, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (anredeid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagasqlstaaten with staatid as the unique key and seeds it unless Status is 2.
		/// </summary>
		private bool CreateTableKagasqlStaaten(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagasqlstaaten";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagastaaten, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (staatid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// Seeds the two columns staatid and staat from clsSpalten.sVorgabeStaaten. As with
				// the other seeded tables, an insert failure returns false even though the table
				// and key0 already exist.
				if (Status != 2) Vorgaben_einfuegen("staatid, staat", clsSpalten.sVorgabeStaaten);
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagabemsql from sArrayKagabem with a single-column key; no default rows are
		/// written.
		/// </summary>
		private bool CreateTableKagabemsql(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagabemsql";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagabem, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// gabemsqlkurz alone is unique here, so each value can hold only one row.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (gabemsqlkurz)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagabmsql from sArrayKagabm with a two-column key over gabmkurz and gabmarnr; no
		/// default rows are written.
		/// </summary>
		private bool CreateTableKagabmsql(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagabmsql";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKagabm, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// Both columns together form key0, so a gabmkurz value repeats only with different
				// gabmarnr values.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (gabmkurz, gabmarnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kagasqlfilter from sArrayFilterDetails and ends right after the create; no index
		/// statement and no default rows follow.
		/// </summary>
		private bool CreateTableKagasqlFilter(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_GA ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kagasqlfilter";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				// sArrayFilterDetails is used here; dalnenorfilter further down is built from
				// sArrayFilter instead.
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayFilterDetails, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates kakisql from sArrayKaki with kikurz as the unique key.
		/// </summary>
		private bool CreateTableKakisql(int Status, bool Online)
		{
			// Follows bDB_extern_KI rather than bDB_extern_GA, so online this table can be on a
			// different connection from the kaga tables.
			_conExec = Online ? (bDB_extern_KI ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "kakisql";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKaki, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// kikurz alone forms key0, so each kikurz value can occur in only one row.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (kikurz)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Same steps as CreateTableKagamosql, for dalnenor, with lisqlnr as the single unique key.
		/// </summary>
		private bool CreateTableDalnenor(int Status, bool Online)
		{
			// Both dalnenor and dalnenorfilter follow bDB_extern_LI.
			_conExec = Online ? (bDB_extern_LI ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "dalnenor";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				// Columns come from sArrayKali, even though the table is named dalnenor.
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKali, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// key0 makes each lisqlnr unique.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (lisqlnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Same steps as CreateTableKagamosql, for dalnenorfilter, built from sArrayFilter. No index
		/// statement is issued.
		/// </summary>
		private bool CreateTableDalnenorFilter(int Status, bool Online)
		{
			_conExec = Online ? (bDB_extern_LI ? this._conEX : this._con ) : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "dalnenorfilter";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				// The column array is sArrayFilter, not the sArrayFilterDetails used for
				// kagasqlfilter.
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayFilter, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		/// <summary>
		/// Creates katgsql from sArrayKatg with tgnr as the unique key.
		/// </summary>
		private bool CreateTableKatgsql(int Status, bool Online)
		{
			// No extern flag is checked here: online always means _con, even when the other tables
			// were sent to _conEX.
			_conExec = Online ? this._con : this._conOFF;
			cmd.Connection = _conExec;
			cmd.Parameters.Clear();

			this.sTable = "katgsql";
			this.sDictionaryTable = string.Empty;
			this.sDictionaryIndex = string.Empty;
			try
			{
				switch(Status)
				{
					case 0:
						break; 
					case 1:
						sSQL = "DROP TABLE " + this.sTable + " IN DICTIONARY";
						cmd.CommandText = this.sSQL;
						cmd.ExecuteNonQuery();
						break;
					case 2:
						sDictionaryTable = "IN DICTIONARY USING '" + this.sTable + ".mkd' ";
						sDictionaryIndex = "IN DICTIONARY ";
						break;
				}
				sSQL = "CREATE TABLE " + this.sTable + " " + this.sDictionaryTable + "(";
				sSQL = sSQL + Get_SQL_stringForCreateTable(this.sArrayKatg, string.Empty);
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				// key0 on tgnr alone, so each tgnr value appears once.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + this.sDictionaryIndex + "ON " + this.sTable + " (tgnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				return true;
			}
			catch(Pervasive.Data.SqlClient.PsqlException ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}
			catch(Exception ex)
			{
				log.Logfiles_write(clsKalog.enumTabellen.UPASTICHWORTE, "Fehler bei Erstellen von Tabelle " + this.sTable + ": " + ex.Message);
			}

			_errorNumber = -3;
			return false;
		}
		#endregion CreateTable
	}
}
