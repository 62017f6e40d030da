// Stand-in für System.Data.SqlServerCe (SQL Server Compact Edition auf dem Windows-Mobile-Gerät).
// Nicht der Code des Herstellers: nur die Teile, die das Projekt aufruft, weitergereicht an SQLite
// (Mono.Data.Sqlite). Die .sdf-Datei ist eine SQLite-Datei. Ein Pfad der Data Source liegt auf dem
// Gerät, also im selben Ordner wie beim RAPI-Stand-in: die Umgebungsvariable RAPI_DEVICE, sonst
// der Ordner "device" im Arbeitsverzeichnis. Übersetzt wird nur, was SQL CE kann und SQLite nicht:
// "DELETE tabelle" ohne FROM und "INT IDENTITY(1,1) PRIMARY KEY". Parameter ohne "@" bekommen es.
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeException : Exception
    {
        public SqlCeException(Exception inner) : base(inner.Message, inner) { }
    }

    public class SqlCeConnection
    {
        internal readonly SqliteConnection con;

        public SqlCeConnection(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source\s*=\s*'?([^';]*)'?", RegexOptions.IgnoreCase);
            string sDatei = m.Groups[1].Value.Replace('\\', '/');
            string sGeraet = Environment.GetEnvironmentVariable("RAPI_DEVICE");
            sDatei = Path.Combine(string.IsNullOrEmpty(sGeraet) ? Path.Combine(Environment.CurrentDirectory, "device") : sGeraet, sDatei.TrimStart('/'));
            con = new SqliteConnection("Data Source=" + sDatei);
        }

        public void Open()
        {
            try { con.Open(); }
            catch (SqliteException ex) { throw new SqlCeException(ex); }
        }

        public void Close()
        {
            con.Close();
        }
    }

    public class SqlCeParameter
    {
        internal readonly SqliteParameter par;

        internal SqlCeParameter(SqliteParameter p)
        {
            par = p;
        }

        public object Value
        {
            get { return par.Value; }
            set { par.Value = value; }
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteCommand cmd;

        internal SqlCeParameterCollection(SqliteCommand c)
        {
            cmd = c;
        }

        public SqlCeParameter Add(string parameterName, SqlDbType type)
        {
            SqliteParameter p = new SqliteParameter(parameterName.StartsWith("@") ? parameterName : "@" + parameterName);
            cmd.Parameters.Add(p);
            return new SqlCeParameter(p);
        }

        public void Clear()
        {
            cmd.Parameters.Clear();
        }
    }

    public class SqlCeCommand
    {
        internal readonly SqliteCommand cmd = new SqliteCommand();
        private SqlCeConnection connection;

        public SqlCeCommand()
        {
            Parameters = new SqlCeParameterCollection(cmd);
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public SqlCeConnection Connection
        {
            get { return connection; }
            set { connection = value; cmd.Connection = value.con; }
        }

        public string CommandText
        {
            get { return cmd.CommandText; }
            set
            {
                string s = Regex.Replace(value, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", RegexOptions.IgnoreCase);
                cmd.CommandText = Regex.Replace(s, @"\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)\s+PRIMARY\s+KEY", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            }
        }

        public SqlCeDataReader ExecuteReader()
        {
            try { return new SqlCeDataReader(cmd.ExecuteReader()); }
            catch (SqliteException ex) { throw new SqlCeException(ex); }
        }

        public int ExecuteNonQuery()
        {
            try { return cmd.ExecuteNonQuery(); }
            catch (SqliteException ex) { throw new SqlCeException(ex); }
        }
    }

    public class SqlCeDataReader
    {
        private readonly SqliteDataReader dr;

        internal SqlCeDataReader(SqliteDataReader r)
        {
            dr = r;
        }

        public bool Read() { return dr.Read(); }
        public void Close() { dr.Close(); }
        public bool IsClosed { get { return dr.IsClosed; } }
        public int GetInt32(int i) { return Convert.ToInt32(dr.GetValue(i)); }
        public string GetString(int i) { return (string)dr.GetValue(i); }
        public object GetValue(int i) { return dr.GetValue(i); }
    }

    public class SqlCeDataAdapter
    {
        public SqlCeCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet, string srcTable)
        {
            try { return new SqliteDataAdapter(SelectCommand.cmd).Fill(dataSet, srcTable); }
            catch (SqliteException ex) { throw new SqlCeException(ex); }
        }
    }
}
