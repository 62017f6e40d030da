// Stand-in für BtLib (Btrieve-Satzzugriff): nicht der Code des Herstellers.
// Record: die Feldwerte des aktuellen Satzes nach Spaltennamen; Schlüssel sind die Indizes keyN der Tabelle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pervasive.Data.SqlClient;

namespace BtLib
{
    public class Record : Hashtable
    {
        private readonly Ddf _ddf;
        private readonly string _tabelle;
        private readonly List<string> _spalten = new List<string>();
        private readonly List<string> _typen = new List<string>();
        private List<PsqlIndex> _indizes = new List<PsqlIndex>();
        private bool _offen;
        private short _indexNumber;
        private long? _posRowid;
        private object[] _posSchluessel;

        internal Record(Ddf ddf, string tableName) : base(StringComparer.OrdinalIgnoreCase)
        {
            _ddf = ddf;
            _tabelle = tableName;
            Beschreibung();
        }

        // Spalten und Indizes der Tabelle lesen, fehlende Felder mit ihrem Leerwert; fehlt die Tabelle, bleiben sie leer.
        private void Beschreibung()
        {
            _spalten.Clear();
            _typen.Clear();
            foreach (DataRow r in _ddf.Verbindung.GetSchema("Columns", new[] { _ddf.Verbindung.Database, _tabelle }).Rows)
            {
                _spalten.Add(r["COLUMN_NAME"].ToString());
                _typen.Add(r["NATIVE_DATA_TYPE"].ToString());
            }
            _indizes = _spalten.Count == 0 ? new List<PsqlIndex>() : _ddf.Verbindung.Indizes(_tabelle);
            foreach (string s in _spalten)
                if (!ContainsKey(s)) base[s] = Vorgabe(s);
        }

        public bool IsOpen { get { return _offen; } }

        public short IndexNumber
        {
            get { return _indexNumber; }
            set { _indexNumber = value; _posRowid = null; }
        }

        public string Index
        {
            set
            {
                int i = _indizes.FindIndex(x => x.Name.Equals(value, StringComparison.OrdinalIgnoreCase));
                IndexNumber = (short)Math.Max(i, 0);
            }
        }

        public short Open()
        {
            Beschreibung();
            if (_spalten.Count == 0) return (short)Btrieve.StatusCode.FileNotFound;
            _offen = true;
            return 0;
        }

        public void Close()
        {
            _offen = false;
            _posRowid = null;
        }

        // Schlüsselspalten: der Index keyN, sonst der N-te Index der Tabelle.
        private List<string> Schluessel()
        {
            PsqlIndex ix = _indizes.FirstOrDefault(x => x.Name.Equals("key" + _indexNumber, StringComparison.OrdinalIgnoreCase));
            if (ix == null && _indexNumber >= 0 && _indexNumber < _indizes.Count) ix = _indizes[_indexNumber];
            return ix == null ? new List<string>() : ix.Spalten;
        }

        private PsqlDbType Typ(string spalte)
        {
            string typ = _typen[_spalten.FindIndex(x => x.Equals(spalte, StringComparison.OrdinalIgnoreCase))];
            switch (typ)
            {
                case "INTEGER": case "INT": case "SMALLINT": case "BIGINT": case "TINYINT": return PsqlDbType.Integer;
                case "DECIMAL": case "NUMERIC": return PsqlDbType.Decimal;
                case "DOUBLE": case "FLOAT": case "REAL": return PsqlDbType.Double;
                case "DATE": return PsqlDbType.Date;
                case "TIME": return PsqlDbType.Time;
                case "TIMESTAMP": case "DATETIME": return PsqlDbType.TimeStamp;
                case "BIT": case "LOGICAL": case "BOOLEAN": return PsqlDbType.Boolean;
                default: return PsqlDbType.Char;
            }
        }

        private object Vorgabe(string spalte)
        {
            switch (Typ(spalte))
            {
                case PsqlDbType.Integer: case PsqlDbType.Boolean: return 0;
                case PsqlDbType.Decimal: return 0m;
                case PsqlDbType.Double: return 0d;
                case PsqlDbType.Date: case PsqlDbType.Time: case PsqlDbType.TimeStamp: return DateTime.MinValue;
                default: return string.Empty;
            }
        }

        private PsqlCommand Befehl(string sql)
        {
            return new PsqlCommand(sql, _ddf.Verbindung);
        }

        private void Parameter(PsqlCommand cmd, string spalte, object wert)
        {
            cmd.Parameters.Add(spalte, Typ(spalte)).Value = wert ?? Vorgabe(spalte);
        }

        public short Read(Operation op)
        {
            if (!_offen) return (short)Btrieve.StatusCode.FileNotOpen;
            // Taking the code modulo 50 drops any added multiple of 50, so an operation with a
            // get-key or lock bias still reads the whole record into the fields and sets the
            // position, without a lock; Btrieve returns only the key for the get-key bias of 50
            // and locks the record for the lock biases.
            int code = (int)op % 50;
            List<string> schluessel = Schluessel();
            var alle = schluessel.Concat(new[] { "rowid" }).ToList();
            string tupel = "(" + string.Join(", ", alle) + ")";
            string platz = "(" + string.Join(", ", alle.Select(x => "?")) + ")";
            string bedingung = string.Empty;
            bool abwaerts = false;
            bool nachPosition = code == (int)Operation.GetNext || code == (int)Operation.GetPrevious;
            PsqlCommand cmd = Befehl(string.Empty);
            switch (code)
            {
                case (int)Operation.GetEqual:
                    if (schluessel.Count == 0) return (short)Btrieve.StatusCode.InvalidKeyNumber;
                    bedingung = string.Join(" AND ", schluessel.Select(x => x + " = ?"));
                    foreach (string s in schluessel) Parameter(cmd, s, this[s]);
                    break;
                case (int)Operation.GetGreater:
                case (int)Operation.GetGreaterOrEqual:
                case (int)Operation.GetLess:
                case (int)Operation.GetLessOrEqual:
                    if (schluessel.Count == 0) return (short)Btrieve.StatusCode.InvalidKeyNumber;
                    abwaerts = code >= (int)Operation.GetLess;
                    string vergleich = code == (int)Operation.GetGreater ? " > " : code == (int)Operation.GetGreaterOrEqual ? " >= " : code == (int)Operation.GetLess ? " < " : " <= ";
                    bedingung = "(" + string.Join(", ", schluessel) + ")" + vergleich + "(" + string.Join(", ", schluessel.Select(x => "?")) + ")";
                    foreach (string s in schluessel) Parameter(cmd, s, this[s]);
                    break;
                case (int)Operation.GetFirst:
                    break;
                case (int)Operation.GetLast:
                    abwaerts = true;
                    break;
                case (int)Operation.GetNext:
                case (int)Operation.GetPrevious:
                    if (_posRowid == null) return (short)Btrieve.StatusCode.InvalidPositioning;
                    abwaerts = code == (int)Operation.GetPrevious;
                    bedingung = tupel + (abwaerts ? " < " : " > ") + platz;
                    for (int i = 0; i < schluessel.Count; i++) Parameter(cmd, schluessel[i], _posSchluessel[i]);
                    cmd.Parameters.Add("rowid", PsqlDbType.BigInt).Value = _posRowid.Value;
                    break;
                default:
                    return (short)Btrieve.StatusCode.InvalidOperation;
            }
            cmd.CommandText = "SELECT rowid, * FROM " + _tabelle + (bedingung == string.Empty ? string.Empty : " WHERE " + bedingung) +
                " ORDER BY " + string.Join(", ", alle.Select(x => x + (abwaerts ? " DESC" : string.Empty))) + " LIMIT 1";
            try
            {
                using (PsqlDataReader r = cmd.ExecuteReader())
                {
                    if (!r.Read())
                    {
                        if (!nachPosition) _posRowid = null;
                        return (short)(code == (int)Operation.GetEqual ? Btrieve.StatusCode.KeyValueNotFound : Btrieve.StatusCode.EndOfFile);
                    }
                    Uebernehmen(r, schluessel);
                }
            }
            catch (PsqlException ex)
            {
                throw new Exception(ex.Message, (int)Btrieve.StatusCode.InvalidOperation, ex);
            }
            return 0;
        }

        // Feldwerte des gelesenen Satzes in den Record, Position merken. Logische Felder als 0/1 wie im Btrieve-Satz.
        private void Uebernehmen(PsqlDataReader r, List<string> schluessel)
        {
            _posRowid = r.GetInt64(0);
            for (int i = 1; i < r.FieldCount; i++)
            {
                string spalte = r.GetName(i);
                object wert = r.GetValue(i);
                if (wert is DBNull) wert = Vorgabe(spalte);
                if (wert is bool) wert = (bool)wert ? 1 : 0;
                base[spalte] = wert;
            }
            _posSchluessel = schluessel.Select(s => base[s]).ToArray();
        }

        public short Write(Operation op)
        {
            if (!_offen) return (short)Btrieve.StatusCode.FileNotOpen;
            var spalten = _spalten.Where(ContainsKey).ToList();
            PsqlCommand cmd;
            if (op == Operation.Insert)
                cmd = Befehl("INSERT INTO " + _tabelle + " (" + string.Join(", ", spalten) + ") VALUES (" + string.Join(", ", spalten.Select(x => "?")) + ")");
            else if (op == Operation.Update)
            {
                if (_posRowid == null) return (short)Btrieve.StatusCode.InvalidPositioning;
                cmd = Befehl("UPDATE " + _tabelle + " SET " + string.Join(", ", spalten.Select(x => x + " = ?")) + " WHERE rowid = ?");
            }
            else return (short)Btrieve.StatusCode.InvalidOperation;
            foreach (string s in spalten) Parameter(cmd, s, this[s]);
            if (op == Operation.Update) cmd.Parameters.Add("rowid", PsqlDbType.BigInt).Value = _posRowid.Value;
            try
            {
                if (cmd.ExecuteNonQuery() == 0) return (short)Btrieve.StatusCode.InvalidPositioning;
            }
            catch (PsqlException ex)
            {
                if (ex.Number == -4994) return (short)Btrieve.StatusCode.DuplicateKeyValue;
                throw new Exception(ex.Message, (int)Btrieve.StatusCode.InvalidOperation, ex);
            }
            long rowid = op == Operation.Insert ? Convert.ToInt64(Befehl("SELECT last_insert_rowid()").ExecuteScalar()) : _posRowid.Value;
            List<string> schluessel = Schluessel();
            using (PsqlDataReader r = Befehl("SELECT rowid, * FROM " + _tabelle + " WHERE rowid = " + rowid).ExecuteReader())
                if (r.Read()) Uebernehmen(r, schluessel);
            return 0;
        }

        public short Delete()
        {
            if (!_offen) return (short)Btrieve.StatusCode.FileNotOpen;
            if (_posRowid == null) return (short)Btrieve.StatusCode.InvalidPositioning;
            PsqlCommand cmd = Befehl("DELETE FROM " + _tabelle + " WHERE rowid = ?");
            cmd.Parameters.Add("rowid", PsqlDbType.BigInt).Value = _posRowid.Value;
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (PsqlException ex)
            {
                throw new Exception(ex.Message, (int)Btrieve.StatusCode.InvalidOperation, ex);
            }
            return 0;
        }

        // Leere Tabelle mit den Spalten des Satzes.
        public DataTable GetDataTable()
        {
            var dt = new DataTable(_tabelle);
            foreach (string s in _spalten)
            {
                object v = Vorgabe(s);
                dt.Columns.Add(s, Typ(s) == PsqlDbType.Boolean ? typeof(int) : v.GetType());
            }
            return dt;
        }

        // Alle Sätze der Tabelle als DataSet mit einer Tabelle dieses Namens.
        public DataSet GetDataSet()
        {
            var ds = new DataSet();
            using (var da = new PsqlDataAdapter(Befehl("SELECT * FROM " + _tabelle)))
                da.Fill(ds, _tabelle);
            return ds;
        }

        public void GetNumOfRecords(out int anzahl)
        {
            anzahl = Convert.ToInt32(Befehl("SELECT COUNT(*) FROM " + _tabelle).ExecuteScalar());
        }

        // Alle Felder auf ihren Leerwert.
        public void ClearData()
        {
            foreach (string s in _spalten) base[s] = Vorgabe(s);
        }

        public override void Clear()
        {
            base.Clear();
            ClearData();
        }
    }
}
