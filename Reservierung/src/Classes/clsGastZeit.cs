/*
 * Stores, changes and reads one guest time span in the table kareszeitsql, where a row is found by
 * the pair of id and ganr. Each instance keeps the connection it was built with and writes its
 * current field values through InsertZeit, UpdateZeit or DeleteZeit, while the static GetGastZeit
 * builds a new instance from the first matching row. All statements use positional ? placeholders,
 * so the order of the Parameters.Add calls must follow the placeholder order in each SQL string.
 * Insert and update pass errors on to the caller; delete, the existence check and the lookup hide
 * them.
 */
using System;

using Pervasive.Data.SqlClient;
using System.Data;

namespace Reservierung.Classes
{
    /// <summary>
    /// One time span for a guest in kareszeitsql, identified by the pair of id and ganr.
    /// </summary>
    class clsGastZeit
    {
        /// <summary>
        /// Bound as Char of length 50 in every statement, while ganr is bound with length 20.
        /// </summary>
        string _id;
        string _ganr;
        DateTime _zeitVon;
        DateTime _zeitBis;

        public string Id
        {
            get { return _id; }
            set { _id = value; } 
        }


        public string Ganr
        {
            get { return _ganr; }
            set { _ganr = value; }
        }

        public DateTime ZeitVon
        {
            get { return _zeitVon; }
            set { _zeitVon = value; }
        }


        public DateTime ZeitBis
        {
            get { return _zeitBis; }
            set { _zeitBis = value; }
        }


        /// <summary>
        /// Set only by the constructor and used by every instance method; the class never opens or
        /// closes this connection itself.
        /// </summary>
        PsqlConnection _pCon = null;
        /// <summary>
        /// Stores the values as given, with no check that zeitbis lies after zeitvon or that either
        /// key is filled.
        /// </summary>
        public clsGastZeit(string id, string ganr, DateTime zeitvon, DateTime zeitbis, PsqlConnection pCon)
        {
            _id = id;
            _ganr = ganr;
            _zeitVon = zeitvon;
            _zeitBis = zeitbis;
            _pCon = pCon;
        }

        /// <summary>
        /// Adds a new row for this id and ganr pair from the current field values.
        /// </summary>
        public void InsertZeit()
        {
            try
            {
                string sqlStr = "INSERT INTO kareszeitsql (id,ganr,zeitvon,zeitbis) VALUES (?,?,?,?)";
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 50);
                id.Value = _id;
                PsqlParameter ganr = new PsqlParameter("ganr", PsqlDbType.Char, 20);
                ganr.Value = _ganr;
                // TimeStamp sends the whole DateTime, so the date part of the span is stored as
                // well as the clock time.
                PsqlParameter zeitvon = new PsqlParameter("zeitvon", PsqlDbType.TimeStamp);
                zeitvon.Value = _zeitVon;
                PsqlParameter zeitbis = new PsqlParameter("zeitbis", PsqlDbType.TimeStamp);
                zeitbis.Value = _zeitBis;

                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                // Added in the same order as the column list id, ganr, zeitvon, zeitbis, because
                // binding goes by position.
                cmd.Parameters.Add(id);
                cmd.Parameters.Add(ganr);
                cmd.Parameters.Add(zeitvon);
                cmd.Parameters.Add(zeitbis);

                int ansInsert = cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string s = err.Message;
                // A rejected insert, for example one the table refuses as a duplicate, reaches the
                // caller as the original exception.
                throw;
            }
        }

        /// <summary>
        /// Changes only the start and end of the row with this id and ganr; the key columns
        /// themselves are never rewritten.
        /// </summary>
        public void UpdateZeit()
        {
            try
            {
                // The positional order is the two times, then id, then ganr, matching SET before
                // WHERE.
                string sqlStr = "UPDATE kareszeitsql SET zeitvon = ?, zeitbis = ? WHERE id = ? AND ganr = ?";
                PsqlParameter zeitvon = new PsqlParameter("zeitvon", PsqlDbType.TimeStamp);
                zeitvon.Value = _zeitVon;
                PsqlParameter zeitbis = new PsqlParameter("zeitbis", PsqlDbType.TimeStamp);
                zeitbis.Value = _zeitBis;
                // Building the command before the key parameters exist does no harm, because
                // parameters are only bound when the command runs.
                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 50);
                id.Value = _id;
                PsqlParameter ganr = new PsqlParameter("ganr", PsqlDbType.Char, 20);
                ganr.Value = _ganr;

                cmd.Parameters.Add(zeitvon);
                cmd.Parameters.Add(zeitbis);
                cmd.Parameters.Add(id);
                cmd.Parameters.Add(ganr);
                // When no row matches both keys the update affects zero rows and no exception is
                // raised.
                int ansInsert = cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string s = err.Message;
                throw;
            }
        }

        /// <summary>
        /// Unlike insert and update, a failure here is caught and dropped, so the caller cannot
        /// tell whether the row was removed.
        /// </summary>
        public void DeleteZeit()
        {
            try
            {
                // Both keys are required, so the other spans that share the same id are left in
                // place.
                string sqlStr = "DELETE kareszeitsql WHERE id = ? and ganr = ?";
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 50);
                id.Value = _id;
                PsqlParameter ganr = new PsqlParameter("ganr", PsqlDbType.Char, 20);
                ganr.Value = _ganr;
                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(id);
                cmd.Parameters.Add(ganr);
                int ansInsert = cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string s = err.Message;
            }
        }


        /// <summary>
        /// Looks up the row by both keys. If one is found, the stored key values are copied back
        /// into this object. Any error is reported as false.
        /// </summary>
        public bool ExistGastInfo()
        {
            try
            {
                string sqlStr = "SELECT * FROM kareszeitsql WHERE id = ? and ganr = ?";

                PsqlParameter _ID = new PsqlParameter("ID", PsqlDbType.Char, 50);
                _ID.Value = _id;
                PsqlParameter pGanr = new PsqlParameter("ganr", PsqlDbType.Char, 20);
                pGanr.Value = _ganr;

                DataTable tab = new DataTable();
                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(_ID);
                cmd.Parameters.Add(pGanr);
                PsqlDataAdapter da = new PsqlDataAdapter(cmd);
                da.Fill(tab);
                // Only the first row is read; the loop returns on its first pass, and an empty
                // result falls through to false.
                foreach (DataRow r in tab.Rows)
                {
                    _id = r[0].ToString();
                    _ganr = r[1].ToString();
                    return true;
                }
                return false;
            }
            catch (Exception err)
            {
                string s = err.Message;
                return false;
            }

        }

        

        /// <summary>
        /// Returns null both when no row exists and when reading fails, so callers cannot tell the
        /// two apart. Columns are read by position: id, ganr, start, end. A value that
        /// DateTime.Parse cannot read under the current culture also ends in null.
        /// </summary>
        public static clsGastZeit GetGastZeit(string id, string ganr, PsqlConnection pCon)
        {
            try
            {
                string sqlStr = "SELECT * FROM kareszeitsql WHERE id = ? and ganr = ?";

                PsqlParameter _ID = new PsqlParameter("ID", PsqlDbType.Char, 50);
                _ID.Value = id;
                PsqlParameter pGanr = new PsqlParameter("ganr", PsqlDbType.Char, 20);
                pGanr.Value = ganr;

                DataTable tab = new DataTable();
                PsqlCommand cmd = new PsqlCommand(sqlStr, pCon);
                cmd.Parameters.Add(_ID);
                cmd.Parameters.Add(pGanr);
                PsqlDataAdapter da = new PsqlDataAdapter(cmd);
                da.Fill(tab);
                foreach (DataRow r in tab.Rows)
                {
                    // Positions 0 and 1 must stay id and ganr, because the columns of SELECT * are
                    // read by index.
                    string _id = r[0].ToString();
                    string _ganr = r[1].ToString();
                    // The stored value is turned into text and parsed back, so a format that
                    // cannot be read sends control to the catch block.
                    DateTime _zeitVon = DateTime.Parse(r[2].ToString());
                    DateTime _zeitBis = DateTime.Parse(r[3].ToString());
                    return new clsGastZeit(_id,_ganr,_zeitVon,_zeitBis,pCon);

                }
                // Reached when no row matches the pair, giving null just as a failed read does.
                return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
