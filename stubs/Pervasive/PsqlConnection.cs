// Stand-in für Pervasive.Data.SqlClient (PsqlConnection): nicht der Code des Herstellers.
// Jede Datenbank ist eine SQLite-Datei <PSQL_DATA>/<name>.db (PSQL_DATA, sonst ./psql); der Servername zählt nicht.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Pervasive.Data.SqlClient
{
    public class PsqlConnection : DbConnection
    {
        private string _connectionString = string.Empty;
        private string _database = string.Empty;
        private SqliteConnection _sqlite;
        private readonly List<string> _angehaengt = new List<string>();
        private string _datei;
        private PsqlTransaction _transaktion;
        // SQLite lässt je Datei einen Schreiber zu: hält eine Verbindung eine offene Transaktion, laufen die Befehle der
        // anderen Verbindungen des Programms auf dieselbe Datenbank in ihr (wie die Btrieve-Transaktion und die SQL-Sitzung
        // desselben Programms in einer Engine), statt auf ihre Sperre zu warten.
        private static readonly Dictionary<string, PsqlConnection> _inTransaktion = new Dictionary<string, PsqlConnection>();

        static PsqlConnection()
        {
            SqliteFunction.RegisterFunction(typeof(PsqlDatum));
        }

        public PsqlConnection() { }

        public PsqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return _connectionString; }
            // Only the database keys are read here; server, user, password and every other key in
            // the string are ignored, unlike the real provider, which connects with them.
            set
            {
                _connectionString = value ?? string.Empty;
                _database = string.Empty;
                foreach (string teil in _connectionString.Split(';'))
                {
                    int i = teil.IndexOf('=');
                    if (i < 0) continue;
                    string key = teil.Substring(0, i).Replace(" ", "").ToLower();
                    if (key == "databasename" || key == "serverdsn" || key == "database" || key == "dbq")
                        _database = teil.Substring(i + 1).Trim();
                }
            }
        }

        public override string Database { get { return _database; } }
        /// <summary>
        /// Always localhost in this stub, whatever server the connection string names; the real
        /// connection reports the server it was given.
        /// </summary>
        public override string DataSource { get { return "localhost"; } }
        /// <summary>
        /// Names the SQLite library version, not the version of a Pervasive engine as the real
        /// connection reports.
        /// </summary>
        public override string ServerVersion { get { return "SQLite " + SqliteConnection.SQLiteVersion; } }
        public override ConnectionState State { get { return _sqlite == null ? ConnectionState.Closed : ConnectionState.Open; } }

        internal SqliteConnection Sqlite { get { return _sqlite; } }

        internal PsqlTransaction Transaktion
        {
            get { return _transaktion; }
            set
            {
                _transaktion = value;
                if (_datei == null) return;
                lock (_inTransaktion)
                    if (value != null) _inTransaktion[_datei] = this;
                    else if (_inTransaktion.ContainsKey(_datei) && _inTransaktion[_datei] == this) _inTransaktion.Remove(_datei);
            }
        }

        // Die Verbindung, auf der die Befehle dieser laufen: die mit der offenen Transaktion auf dieselbe Datei, sonst sie selbst.
        internal PsqlConnection Ausfuehrend
        {
            get
            {
                lock (_inTransaktion)
                    return _transaktion == null && _datei != null && _inTransaktion.ContainsKey(_datei) ? _inTransaktion[_datei] : this;
            }
        }

        // Datenordner: Umgebungsvariable PSQL_DATA, sonst der Ordner psql im Arbeitsverzeichnis.
        public static string DataFolder
        {
            get
            {
                string pfad = Environment.GetEnvironmentVariable("PSQL_DATA");
                if (string.IsNullOrEmpty(pfad)) pfad = Path.Combine(Environment.CurrentDirectory, "psql");
                return pfad;
            }
        }

        public static string DatabaseFile(string name)
        {
            return Path.Combine(DataFolder, name.Trim().ToLower() + ".db");
        }

        public override void Open()
        {
            if (_sqlite != null) throw new InvalidOperationException("Die Verbindung ist bereits geöffnet.");
            string quelle = ":memory:";
            if (_database != string.Empty)
            {
                quelle = DatabaseFile(_database);
                if (!File.Exists(quelle))
                    throw new PsqlException("Datenbank " + _database + " ist nicht vorhanden.", -1206);
            }
            var con = new SqliteConnection("Data Source=" + quelle + ";Default Timeout=10" + (quelle == ":memory:" ? "" : ";Journal Mode=WAL"));
            con.Open();
            using (var cmd = con.CreateCommand())
            {
                // These catalog views carry zero for every data type, size, decimal and flag value
                // and give field offsets as column positions, so code reading X$File or X$Field
                // here gets names but not the real dictionary's types or sizes.
                cmd.CommandText =
                    "CREATE TEMP VIEW \"X$File\" AS SELECT rowid AS \"Xf$Id\", name AS \"Xf$Name\", name || '.mkd' AS \"Xf$Loc\", 0 AS \"Xf$Flags\" FROM main.sqlite_master WHERE type = 'table';" +
                    "CREATE TEMP VIEW \"X$Field\" AS SELECT m.rowid * 1000 + p.cid AS \"Xe$Id\", m.rowid AS \"Xe$File\", p.name AS \"Xe$Name\", 0 AS \"Xe$DataType\", p.cid AS \"Xe$Offset\", 0 AS \"Xe$Size\", 0 AS \"Xe$Dec\", 0 AS \"Xe$Flags\" " +
                    "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table';";
                cmd.ExecuteNonQuery();
            }
            _sqlite = con;
            _datei = quelle == ":memory:" ? null : Path.GetFullPath(quelle);
        }

        public override void Close()
        {
            if (_sqlite == null) return;
            _sqlite.Close();
            _sqlite.Dispose();
            _sqlite = null;
            _angehaengt.Clear();
            Transaktion = null;
        }

        public override void ChangeDatabase(string databaseName)
        {
            bool offen = _sqlite != null;
            Close();
            _database = databaseName;
            if (offen) Open();
        }

        public new PsqlTransaction BeginTransaction()
        {
            return (PsqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        }

        /// <summary>
        /// The requested isolation level is ignored; every transaction starts with SQLite's
        /// default, whereas an ADO.NET provider begins the transaction at the level asked for.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (_sqlite == null) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
            Transaktion = new PsqlTransaction(this, _sqlite.BeginTransaction());
            return Transaktion;
        }

        public new PsqlCommand CreateCommand()
        {
            return new PsqlCommand(string.Empty, this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        // Hängt die Datenbanken an, die die Anweisung als db.tabelle nennt; die eigene heißt main.
        internal string Anhaengen(string sql)
        {
            return Regex.Replace(sql, @"(?<![\w$.])([A-Za-z_]\w*)\.(?=[A-Za-z_])", m =>
            {
                string name = m.Groups[1].Value.ToLower();
                if (name == _database.ToLower()) return "main.";
                if (_angehaengt.Contains(name)) return m.Value;
                if (name == "main" || name == "temp" || !File.Exists(DatabaseFile(name))) return m.Value;
                using (var cmd = _sqlite.CreateCommand())
                {
                    cmd.CommandText = "ATTACH DATABASE @pfad AS \"" + name + "\"";
                    cmd.Parameters.AddWithValue("@pfad", DatabaseFile(name));
                    cmd.ExecuteNonQuery();
                }
                _angehaengt.Add(name);
                return m.Value;
            });
        }

        /// <summary>
        /// Without arguments this returns the Tables collection; in ADO.NET the parameterless
        /// GetSchema returns the MetaDataCollections list.
        /// </summary>
        public override DataTable GetSchema()
        {
            return GetSchema("Tables");
        }

        public override DataTable GetSchema(string collectionName)
        {
            return GetSchema(collectionName, null);
        }

        // Tables, Columns, Indexes; Einschränkungen: { Datenbank, Tabelle }.
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            if (_sqlite == null) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
            // Only the table restriction (second value) is honoured; the database restriction is
            // ignored, since every query reads only this connection's main database.
            string nurTabelle = restrictionValues != null && restrictionValues.Length > 1 ? restrictionValues[1] : null;
            var tabellen = new List<string>();
            using (var cmd = _sqlite.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' ORDER BY name";
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        if (nurTabelle == null || string.Equals(nurTabelle, r.GetString(0), StringComparison.OrdinalIgnoreCase))
                            tabellen.Add(r.GetString(0));
            }
            var dt = new DataTable(collectionName);
            switch (collectionName.ToLower())
            {
                case "tables":
                    dt.Columns.Add("TABLE_CATALOG");
                    dt.Columns.Add("TABLE_SCHEMA");
                    dt.Columns.Add("TABLE_NAME");
                    dt.Columns.Add("TABLE_TYPE");
                    foreach (string t in tabellen) dt.Rows.Add(_database, string.Empty, t, "TABLE");
                    break;
                case "columns":
                    dt.Columns.Add("TABLE_CATALOG");
                    dt.Columns.Add("TABLE_NAME");
                    dt.Columns.Add("COLUMN_NAME");
                    dt.Columns.Add("ORDINAL_POSITION", typeof(int));
                    dt.Columns.Add("NATIVE_DATA_TYPE");
                    dt.Columns.Add("DATA_TYPE");
                    dt.Columns.Add("IS_NULLABLE");
                    dt.Columns.Add("COLUMN_HASDEFAULT");
                    dt.Columns.Add("COLUMN_DEFAULT");
                    dt.Columns.Add("CHARACTER_MAXIMUM_LENGTH");
                    dt.Columns.Add("NUMERIC_PRECISION");
                    dt.Columns.Add("NUMERIC_SCALE");
                    foreach (string t in tabellen)
                        foreach (object[] sp in Abfrage("PRAGMA main.table_info(\"" + t + "\")"))
                        {
                            string typ = sp[2].ToString();
                            Match m = Regex.Match(typ, @"^\s*(\w+)(?:\s+REAL)?\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?");
                            string name = m.Groups[1].Value.ToUpper();
                            dt.Rows.Add(_database, t, sp[1].ToString(), Convert.ToInt32(sp[0]) + 1, name, name,
                                Convert.ToInt64(sp[3]) == 0 ? "true" : "false", sp[4] is DBNull ? "false" : "true", sp[4] is DBNull ? null : sp[4].ToString(),
                                name.Contains("CHAR") ? m.Groups[2].Value : string.Empty, m.Groups[2].Value, m.Groups[3].Value);
                        }
                    break;
                case "indexes":
                    dt.Columns.Add("TABLE_CATALOG");
                    dt.Columns.Add("TABLE_NAME");
                    dt.Columns.Add("INDEX_NAME");
                    dt.Columns.Add("COLUMN_NAME");
                    dt.Columns.Add("ORDINAL_POSITION", typeof(int));
                    dt.Columns.Add("UNIQUE", typeof(bool));
                    foreach (string t in tabellen)
                        foreach (PsqlIndex ix in Indizes(t))
                            for (int i = 0; i < ix.Spalten.Count; i++)
                                dt.Rows.Add(_database, t, ix.Name, ix.Spalten[i], i + 1, ix.Eindeutig);
                    break;
                default:
                    throw new ArgumentException("Unbekannte Schema-Sammlung: " + collectionName);
            }
            return dt;
        }

        // Indizes einer Tabelle in Anlegereihenfolge, mit dem Namen, den der Aufrufer vergeben hat.
        public List<PsqlIndex> Indizes(string tabelle)
        {
            var liste = new List<PsqlIndex>();
            foreach (object[] ix in Abfrage("SELECT name, sql FROM main.sqlite_master WHERE type = 'index' AND tbl_name = '" + tabelle.Replace("'", "''") + "' ORDER BY rowid"))
            {
                string name = ix[0].ToString();
                var index = new PsqlIndex();
                index.Name = name.StartsWith(tabelle + "_", StringComparison.OrdinalIgnoreCase) ? name.Substring(tabelle.Length + 1) : name;
                index.Eindeutig = ix[1] is DBNull || ix[1].ToString().TrimStart().ToUpper().StartsWith("CREATE UNIQUE");
                foreach (object[] sp in Abfrage("PRAGMA main.index_info(\"" + name + "\")"))
                    index.Spalten.Add(sp[2].ToString());
                liste.Add(index);
            }
            // Ein INTEGER PRIMARY KEY ist in SQLite die Satznummer und hat keinen eigenen Index; Btrieve nimmt den
            // Primärschlüssel als ersten Schlüssel.
            List<object[]> schluessel = Abfrage("PRAGMA main.table_info(\"" + tabelle.Replace("\"", "") + "\")").FindAll(sp => Convert.ToInt64(sp[5]) > 0);
            if (schluessel.Count == 1 && schluessel[0][2].ToString().ToUpper() == "INTEGER")
                liste.Insert(0, new PsqlIndex { Name = "PRIMARY", Eindeutig = true, Spalten = { schluessel[0][1].ToString() } });
            return liste;
        }

        private List<object[]> Abfrage(string sql)
        {
            var zeilen = new List<object[]>();
            using (var cmd = _sqlite.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var werte = new object[r.FieldCount];
                        r.GetValues(werte);
                        zeilen.Add(werte);
                    }
            }
            return zeilen;
        }
    }

    // Ein Index einer Tabelle, wie GetSchema("Indexes") und BtLib ihn sehen.
    public class PsqlIndex
    {
        public string Name;
        public bool Eindeutig;
        public List<string> Spalten = new List<string>();
    }
}
