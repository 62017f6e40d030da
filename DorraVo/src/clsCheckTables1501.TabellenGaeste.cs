/*
 * Creates Pervasive SQL tables. Each table's column list comes from its own array, which
 * Get_SQL_stringForCreateTable turns into DDL text. Every method takes the same path: pick the
 * online or offline connection, point the shared command at it, set the table name, choose
 * dictionary clauses from Status, then run CREATE TABLE and any CREATE INDEX statements in order.
 * All methods write the same class fields (cmd, sSQL, sTable, sDictionaryTable, sDictionaryIndex,
 * _conExec), so one call must finish before the next starts. On any exception a method logs the
 * table name and message and sets _errorNumber to -3 instead of throwing.
 */
using System;
using System.Windows.Forms;
using Pervasive.Data.SqlClient;


namespace DorraVo
{
	partial class clsCheckTables1501
	{
		
		#region CreateTables
		
		
		
		/// <summary>
		/// Builds kabdrasql with one unique key over bdrasqlkurz plus bdrasqlzeilennr. Status 0, or
		/// any value other than 1 or 2, issues a plain CREATE TABLE. Status 1 first drops the
		/// table's dictionary entry. Status 2 adds IN DICTIONARY clauses so the table and its index
		/// are defined in the dictionary over the file kabdrasql.mkd. Online true runs on _con,
		/// false on _conOFF.
		/// </summary>
		internal void CreateTableKabdrasql(int Status, bool Online)
		{
			// The chosen connection is kept in _conExec, which the command is bound to on the next
			// step.
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			// cmd is shared by every create method, so it is re-pointed on each call; without this
			// it would run on whichever connection the previous call chose.
			cmd.Connection = _conExec;
			
			// Parameters left on the shared command by earlier use are removed; the DDL built here
			// is plain text and binds none.
			cmd.Parameters.Clear();
			
			// sTable is set before the try because every statement below and the log message in
			// the catch blocks read it.
			sTable = "kabdrasql";

			// Both clauses are reset so that IN DICTIONARY text left by an earlier Status 2 call
			// does not leak into this call; only case 2 sets them again.
			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					// Status 0 leaves both clauses empty, so the statement starts as "CREATE TABLE
					// kabdrasql (" and then the column text.
					case 0:
						{	break;
						}
					// Status 1 removes only the dictionary entry before the create. If this DROP
					// throws, control jumps to a catch block and the CREATE below never runs.
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					// Trace for Status 2: sDictionaryTable becomes "IN DICTIONARY USING
					// 'kabdrasql.mkd' ", so the next statement starts "CREATE TABLE kabdrasql IN
					// DICTIONARY USING 'kabdrasql.mkd' (". The trailing space keeps the clause
					// apart from the parenthesis.
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					// Any Status outside 0 to 2 behaves like 0: no drop, no dictionary clauses.
					default:
						{	break;
						}
	
				}
				
				// The opening parenthesis is written here, and Get_SQL_stringForCreateTable
				// appends the column definitions for sArrayKabdra; the empty second argument is
				// passed through unchanged.
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				sSQL += Get_SQL_stringForCreateTable(sArrayKabdra, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// key0 can only be built once the table exists. It is unique over the pair, so
				// rows may share bdrasqlkurz when bdrasqlzeilennr differs. With Status 2,
				// sDictionaryIndex places IN DICTIONARY between the index name and ON.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (bdrasqlkurz, bdrasqlzeilennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				// A PsqlException and any other exception take the same path. Statements that
				// already ran are not undone, so if only the index fails, the table stays without
				// key0.
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				// _errorNumber is only ever set to -3 in these methods and never cleared, so a
				// value of -3 may come from any earlier failed call.
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables


		
		
		/// <summary>
		/// Builds lorvorofilter with the same Status rules as the routine above. It takes its
		/// columns from sArrayFilter, the same array kacdsqlfilter uses, and it creates no index.
		/// </summary>
		internal void CreateTableLorvoroFilter(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			// This name appears in the DROP, in the CREATE and in the error log for this method.
			sTable = "lorvorofilter";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				// Status handling is the same as in CreateTableKabdrasql; with Status 2 the table
				// is defined over lorvorofilter.mkd.
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// sArrayFilter also supplies CreateTableKacdsqlFilter, so editing that array
				// changes the columns of both tables.
				sSQL += Get_SQL_stringForCreateTable(sArrayFilter, string.Empty);
				
				cmd.CommandText = sSQL;
				// No index statement follows, so a successful CREATE TABLE is the last step here
				// and the table gets no key.
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		

		#region CreateTables
		
		
		/// <summary>
		/// Builds kabesql with a single unique key on besqlnr, using the same Status and Online
		/// rules as CreateTableKabdrasql.
		/// </summary>
		internal void CreateTableKabesql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			// With Status 2 the data file named in the USING clause is kabesql.mkd.
			sTable = "kabesql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// The column list comes from sArrayKabe; the key0 statement below expects that
				// list to include besqlnr.
				sSQL += Get_SQL_stringForCreateTable(sArrayKabe, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// key0 is unique on besqlnr alone, so no two rows may share a besqlnr value.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (besqlnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				// Errors from any of the three statements land here with the same message, so the
				// log does not say which statement failed.
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion

		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kacgsql with a unique key on cgnr, following the same Status and Online rules as
		/// the other create methods.
		/// </summary>
		internal void CreateTableKacgsql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kacgsql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns are taken from sArrayKacg; the index below expects a cgnr column among
				// them.
				sSQL += Get_SQL_stringForCreateTable(sArrayKacg, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// The index runs only if CREATE TABLE succeeded, because an exception there skips
				// straight to the catch.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (cgnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kacdsql with two indexes: key0, unique on cdnr, and key1, not unique, on
		/// cdpersonalnr.
		/// </summary>
		internal void CreateTableKacdsql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kacdsql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Column definitions come from sArrayKacd and must include both cdnr and
				// cdpersonalnr for the two index statements below.
				sSQL += Get_SQL_stringForCreateTable(sArrayKacd, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// key0 must be created before key1; if it fails, key1 is skipped because control
				// leaves the try block.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (cdnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
				// key1 omits UNIQUE, so many rows may share one cdpersonalnr. It receives the same
				// IN DICTIONARY clause as key0 when Status is 2.
				sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (cdpersonalnr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion


		#region CreateTables
		
		
		/// <summary>
		/// Builds kacdarsql with one unique key over cdarnr plus cdarzeilennr, under the same
		/// Status and Online rules.
		/// </summary>
		internal void CreateTableKacdarsql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kacdarsql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKacdar.
				sSQL += Get_SQL_stringForCreateTable(sArrayKacdar, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// The key is unique over the pair, so one cdarnr may have many rows with different
				// cdarzeilennr values.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (cdarnr, cdarzeilennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables


		
		
		/// <summary>
		/// Builds kacdsqlfilter from sArrayFilter, the same column array as lorvorofilter. It
		/// creates no index.
		/// </summary>
		internal void CreateTableKacdsqlFilter(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			// This table takes its columns from sArrayFilter, like lorvorofilter, and its Status 2
			// data file is kacdsqlfilter.mkd.
			sTable = "kacdsqlfilter";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// The CREATE TABLE is the only statement after the switch, so a failure here
				// leaves no kacdsqlfilter table at all.
				sSQL += Get_SQL_stringForCreateTable(sArrayFilter, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kagasql with three indexes run in order: key0, unique on gasqlkurz; key1 on
		/// gasqlke plus gasqltinrka; and key2 on gasqlkartennr.
		/// </summary>
		internal void CreateTableKagasql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagasql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKaga and must include every column named in the three
				// index statements below.
				sSQL += Get_SQL_stringForCreateTable(sArrayKaga, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// key0 is the only unique index here; the two after it allow duplicate values.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (gasqlkurz)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
				// key1 spans two columns in the order gasqlke, then gasqltinrka.
				sSQL = "CREATE INDEX key1 " + sDictionaryIndex + "ON " + sTable + " (gasqlke, gasqltinrka)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
				// key2 runs last; if key0 or key1 throws, this index is never created, while the
				// table and any earlier indexes remain.
				sSQL = "CREATE INDEX key2 " + sDictionaryIndex + "ON " + sTable + " (gasqlkartennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kagamosql with one unique key over gamosqlkurz plus gamosqlzeilennr, under the
		/// same Status and Online rules.
		/// </summary>
		internal void CreateTableKagamosql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagamosql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKagamo.
				sSQL += Get_SQL_stringForCreateTable(sArrayKagamo, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// Uniqueness is over the pair, so one gamosqlkurz may appear once for each
				// distinct gamosqlzeilennr.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (gamosqlkurz, gamosqlzeilennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kagarasql with one unique key over garasqlkurz plus garasqlzeilennr, under the
		/// same Status and Online rules.
		/// </summary>
		internal void CreateTableKagarasql(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagarasql";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKagara.
				sSQL += Get_SQL_stringForCreateTable(sArrayKagara, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
								
				// The key allows repeated garasqlkurz values as long as garasqlzeilennr differs.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (garasqlkurz, garasqlzeilennr)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables


		
		
		/// <summary>
		/// Builds kagasqlmotive with a single unique key on motivid.
		/// </summary>
		internal void CreateTableKagasqlMotive(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagasqlmotive";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKagamotive, which must include motivid for the index
				// below.
				sSQL += Get_SQL_stringForCreateTable(sArrayKagamotive, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
				// With Status 2 this becomes "CREATE UNIQUE NOT MODIFIABLE INDEX key0 IN
				// DICTIONARY ON kagasqlmotive (motivid)".
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (motivid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kagasqlorte under the same Status and Online rules, with no CREATE INDEX
		/// statement afterwards.
		/// </summary>
		internal void CreateTableKagasqlOrte(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagasqlorte";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// This is the only call in these methods that passes a non-empty second argument,
				// "ortid"; every other table passes string.Empty.
				sSQL += Get_SQL_stringForCreateTable(sArrayKagaorte, "ortid");
				
				cmd.CommandText = sSQL;
				// The method ends after this statement, so the table's structure rests entirely on
				// the text returned above.
				cmd.ExecuteNonQuery();
				
				
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kagasqltitel with a single unique key on titelid.
		/// </summary>
		internal void CreateTableKagasqlTitel(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagasqltitel";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKagatitel, which must include titelid.
				sSQL += Get_SQL_stringForCreateTable(sArrayKagatitel, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
				// key0 can only succeed after the CREATE TABLE above has run without error.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (titelid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
			}
			catch (PsqlException ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion
		
		#region CreateTables
		
		
		/// <summary>
		/// Builds kagasqlanreden with a single unique key on anredeid, under the same Status and
		/// Online rules.
		/// </summary>
		internal void CreateTableKagasqlAnreden(int Status, bool Online)
		{
			if (Online)
				_conExec = _con;
			else
				_conExec = _conOFF;
			
			cmd.Connection = _conExec;
			
			cmd.Parameters.Clear();
			
			sTable = "kagasqlanreden";

			sDictionaryTable = string.Empty;

			sDictionaryIndex = string.Empty;

			try {
				switch (Status) {
						
					case 0:
						{	break;
						}
					case 1:
						{	sSQL = "DROP TABLE " + sTable + " IN DICTIONARY";
							cmd.CommandText = sSQL;
							cmd.ExecuteNonQuery();
							break;
						}
					case 2:
						{	sDictionaryTable = "IN DICTIONARY USING '" + sTable + ".mkd' ";
							sDictionaryIndex = "IN DICTIONARY ";
							break;
						}
					default:
						{	break;
						}
	
				}
				
				sSQL = "CREATE TABLE " + sTable + " " + sDictionaryTable + "(";
				// Columns come from sArrayKagaanreden, which must include anredeid.
				sSQL += Get_SQL_stringForCreateTable(sArrayKagaanreden, string.Empty);
				
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
				
				// With Status 0 this becomes "CREATE UNIQUE NOT MODIFIABLE INDEX key0 ON
				// kagasqlanreden (anredeid)", because sDictionaryIndex is empty.
				sSQL = "CREATE UNIQUE NOT MODIFIABLE INDEX key0 " + sDictionaryIndex + "ON " + sTable + " (anredeid)";
				cmd.CommandText = sSQL;
				cmd.ExecuteNonQuery();
			}
			catch (PsqlException ex)
			{
				// As in every method here, the failure is logged and _errorNumber is set to -3, so
				// callers must check that field to see that the create failed.
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
			catch (Exception ex)
			{
				log.Logfiles_write(kalog.clsKalog.enumTabellen.ifsqlfehler, "Fehler bei Erstellen von Tabelle " + sTable + ": " + ex.Message, kalog.clsKalog.enumLogModus.nichts);
				_errorNumber = -3;
			}
		}

		#endregion

	}
}
