// Stand-in für Pervasive.Data.SqlClient (PsqlDataReader): nicht der Code des Herstellers.
// Liest über Mono.Data.Sqlite und gibt die .NET-Typen der Pervasive-Spalten zurück (INTEGER als Int32).
using System;
using System.Text.RegularExpressions;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Pervasive.Data.SqlClient
{
    public class PsqlDataReader : DbDataReader
    {
        private readonly SqliteDataReader _r;
        private readonly PsqlConnection _schliessen;

        // Spalten, die die Abfrage als CAST(... AS BIT) AS Name liefert: Pervasive gibt sie als Boolean
        private readonly System.Collections.Generic.HashSet<string> _bit = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);

        // Spalten, die die Abfrage als CAST(... AS DATETIME) AS Name liefert: Pervasive gibt sie als DateTime
        private readonly System.Collections.Generic.HashSet<string> _datum = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Column types are inferred from declared SQLite types and from CAST patterns found in the
        /// command text, so an expression without such a cast keeps SQLite's storage type (long,
        /// double or string); the real reader takes each column's type from the engine.
        /// </summary>
        internal PsqlDataReader(SqliteDataReader r, PsqlConnection schliessen, string sql = null)
        {
            _r = r;
            _schliessen = schliessen;
            if (sql != null)
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sql, @"CAST\s*\((?:[^()]|\([^()]*\))*?\s+AS\s+BIT\s*\)\s+AS\s+'?(\w+)'?", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    _bit.Add(m.Groups[1].Value);
            if (sql != null)
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(sql, @"CAST\s*\((?:[^()]|\([^()]*\))*?\s+AS\s+DATETIME\s*\)\s+AS\s+'?(\w+)'?", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                    _datum.Add(m.Groups[1].Value);
        }

        private bool IstBit(int i)
        {
            return _bit.Count > 0 && _bit.Contains(_r.GetName(i));
        }

        private bool IstDatum(int i)
        {
            return _datum.Count > 0 && _datum.Contains(_r.GetName(i));
        }

        private bool IstInteger(int i)
        {
            string typ = (_r.GetDataTypeName(i) ?? string.Empty).ToUpper();
            return typ == "INTEGER" || typ == "INT" || typ.StartsWith("INTEGER(") || typ == "IDENTITY" || typ == "AUTOINC";
        }

        // DECIMAL-Spalten und berechnete Spalten mit Kommazahl: Pervasive gibt sie als Decimal
        private bool IstDezimal(int i)
        {
            string typ = (_r.GetDataTypeName(i) ?? string.Empty).ToUpper();
            return typ.StartsWith("DECIMAL") || typ.StartsWith("NUMERIC") || typ == string.Empty && _r.GetFieldType(i) == typeof(double);
        }

        public override object GetValue(int ordinal)
        {
            object v;
            try
            {
                v = _r.GetValue(ordinal);
            }
            catch (FormatException)
            {
                // Ein Nulldatum (0 oder leer) gibt es in SQLite nicht als Datum: wie ein fehlender Wert.
                v = DBNull.Value;
            }
            // COUNT liefert bei Pervasive INTEGER, auch als Unterabfrage ohne Alias
            if (v is long && (IstInteger(ordinal) || Regex.IsMatch(_r.GetName(ordinal), @"^\(?(SELECT\s+)?COUNT\s*\(", RegexOptions.IgnoreCase))) return (int)(long)v;
            if (IstBit(ordinal) && !(v is DBNull)) return Convert.ToInt64(v) != 0;
            if (IstDatum(ordinal) && !(v is DateTime)) return DBNull.Value;
            if (IstDezimal(ordinal) && (v is double || v is long)) return Convert.ToDecimal(v);
            return v;
        }

        public override Type GetFieldType(int ordinal)
        {
            return IstBit(ordinal) ? typeof(bool) : IstDatum(ordinal) ? typeof(DateTime) : IstInteger(ordinal) ? typeof(int) : IstDezimal(ordinal) ? typeof(decimal) : _r.GetFieldType(ordinal);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override bool GetBoolean(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is string) return ((string)v).Trim() == "1" || ((string)v).Trim().ToLower() == "true";
            return Convert.ToBoolean(v);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            object v = GetValue(ordinal);
            if (v is TimeSpan) return DateTime.Today.Add((TimeSpan)v);
            if (v is string) return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            return (DateTime)v;
        }

        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override Guid GetGuid(int ordinal) { return new Guid(GetString(ordinal)); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return Regex.Replace(_r.GetDataTypeName(ordinal) ?? string.Empty, @"\s+REAL\b", string.Empty, RegexOptions.IgnoreCase); }
        public override string GetName(int ordinal) { return _r.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _r.GetOrdinal(name); }
        public override bool IsDBNull(int ordinal) { return _r.IsDBNull(ordinal); }
        public override int FieldCount { get { return _r.FieldCount; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override int RecordsAffected { get { return _r.RecordsAffected; } }
        public override bool HasRows { get { return _r.HasRows; } }
        public override bool IsClosed { get { return _r.IsClosed; } }
        public override int Depth { get { return 0; } }
        public override bool NextResult() { return _r.NextResult(); }
        public override bool Read() { return _r.Read(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        /// <summary>
        /// Only the DataType column of the schema table is adjusted here, and bit columns keep
        /// SQLite's type; all other schema details are as SQLite reports them, not Pervasive
        /// metadata.
        /// </summary>
        public override DataTable GetSchemaTable()
        {
            DataTable dt = _r.GetSchemaTable();
            for (int i = 0; i < dt.Rows.Count && i < FieldCount; i++)
                if (IstInteger(i)) dt.Rows[i]["DataType"] = typeof(int);
                else if (IstDatum(i)) dt.Rows[i]["DataType"] = typeof(DateTime);
                else if (IstDezimal(i)) dt.Rows[i]["DataType"] = typeof(decimal);
            return dt;
        }

        public override void Close()
        {
            _r.Close();
            if (_schliessen != null) _schliessen.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && !_r.IsClosed) Close();
            base.Dispose(disposing);
        }
    }
}
