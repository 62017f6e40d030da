// Stand-in für Pervasive.Data.SqlClient (PsqlParameter, PsqlParameterCollection): nicht der Code des Herstellers.
// Parameter stehen in Pervasive-SQL als ? und werden in der Reihenfolge der Sammlung gebunden.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;

namespace Pervasive.Data.SqlClient
{
    public class PsqlParameter : DbParameter
    {
        private PsqlDbType _psqlDbType = PsqlDbType.VarChar;
        private bool _typGesetzt;

        public PsqlParameter() { }

        public PsqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        public PsqlParameter(string parameterName, PsqlDbType dbType)
        {
            ParameterName = parameterName;
            PsqlDbType = dbType;
        }

        public PsqlParameter(string parameterName, PsqlDbType dbType, int size) : this(parameterName, dbType)
        {
            Size = size;
        }

        public PsqlDbType PsqlDbType
        {
            get { return _psqlDbType; }
            set { _psqlDbType = value; _typGesetzt = true; }
        }

        public override DbType DbType { get; set; }
        /// <summary>
        /// Direction and SourceVersion start at 0 here, and 0 is a member of neither
        /// ParameterDirection (Input is 1) nor DataRowVersion (Current is 512); ADO.NET parameters
        /// start as Input and Current.
        /// </summary>
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            _typGesetzt = false;
        }

        // Der Wert so, wie er in SQLite steht: Datum als yyyy-MM-dd, Zeit als HH:mm:ss, Logisch als 0/1.
        internal object SqliteWert()
        {
            object v = Value;
            if (v == null || v is DBNull) return DBNull.Value;
            if (!_typGesetzt)
            {
                if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                if (v is bool) return (bool)v ? 1 : 0;
                if (v is decimal) return (double)(decimal)v;
                return v;
            }
            DateTime datum;
            if (v is string && (_psqlDbType == PsqlDbType.Date || _psqlDbType == PsqlDbType.Time || _psqlDbType == PsqlDbType.TimeStamp)
                && DateTime.TryParse((string)v, out datum)) v = datum;
            try
            {
                switch (_psqlDbType)
                {
                    case PsqlDbType.Date:
                        return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : v;
                    case PsqlDbType.Time:
                        if (v is TimeSpan) v = DateTime.MinValue.Add((TimeSpan)v);
                        return v is DateTime ? ((DateTime)v).ToString("HH:mm:ss", CultureInfo.InvariantCulture) : v;
                    case PsqlDbType.TimeStamp:
                        return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : v;
                    case PsqlDbType.Boolean:
                        if (v is string) return ((string)v).Trim() == "1" || ((string)v).Trim().ToLower() == "true" ? 1 : 0;
                        return Convert.ToBoolean(v) ? 1 : 0;
                    case PsqlDbType.Integer:
                    case PsqlDbType.SmallInt:
                    case PsqlDbType.BigInt:
                        return v is string && ((string)v).Trim() == string.Empty ? 0L : Convert.ToInt64(v);
                    case PsqlDbType.Numeric:
                    case PsqlDbType.Decimal:
                    case PsqlDbType.Double:
                        return v is string && ((string)v).Trim() == string.Empty ? 0d : Convert.ToDouble(v);
                    default:
                        if (v is bool) return (bool)v ? "1" : "0";
                        return v is string ? v : Convert.ToString(v);
                }
            }
            catch (FormatException)
            {
                return v;
            }
            catch (InvalidCastException)
            {
                return v;
            }
        }
    }

    public class PsqlParameterCollection : DbParameterCollection
    {
        private readonly List<PsqlParameter> _liste = new List<PsqlParameter>();

        public PsqlParameter Add(PsqlParameter value)
        {
            _liste.Add(value);
            return value;
        }

        public PsqlParameter Add(string parameterName, PsqlDbType dbType)
        {
            return Add(new PsqlParameter(parameterName, dbType));
        }

        public PsqlParameter Add(string parameterName, PsqlDbType dbType, int size)
        {
            return Add(new PsqlParameter(parameterName, dbType, size));
        }

        public PsqlParameter AddWithValue(string parameterName, object value)
        {
            return Add(new PsqlParameter(parameterName, value));
        }

        public void AddRange(PsqlParameter[] values)
        {
            _liste.AddRange(values);
        }

        public new PsqlParameter this[int index]
        {
            get { return _liste[index]; }
            set { _liste[index] = value; }
        }

        public new PsqlParameter this[string parameterName]
        {
            get { return _liste[IndexOf(parameterName)]; }
            set { _liste[IndexOf(parameterName)] = value; }
        }

        public override int Add(object value)
        {
            _liste.Add((PsqlParameter)value);
            return _liste.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object v in values) Add(v);
        }

        public override void Clear() { _liste.Clear(); }
        public override bool Contains(object value) { return _liste.Contains((PsqlParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)_liste).CopyTo(array, index); }
        public override int Count { get { return _liste.Count; } }
        public override IEnumerator GetEnumerator() { return _liste.GetEnumerator(); }
        public override int IndexOf(object value) { return _liste.IndexOf((PsqlParameter)value); }

        public override int IndexOf(string parameterName)
        {
            return _liste.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { _liste.Insert(index, (PsqlParameter)value); }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }
        public override void Remove(object value) { _liste.Remove((PsqlParameter)value); }
        public override void RemoveAt(int index) { _liste.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { _liste.RemoveAt(IndexOf(parameterName)); }
        public override object SyncRoot { get { return this; } }
        protected override DbParameter GetParameter(int index) { return _liste[index]; }
        protected override DbParameter GetParameter(string parameterName) { return this[parameterName]; }
        protected override void SetParameter(int index, DbParameter value) { _liste[index] = (PsqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { this[parameterName] = (PsqlParameter)value; }
    }
}
