/*
 * Reads and writes one row of the table karessqlgainfo, keyed by a guest id, holding an info text
 * and three pairs of from/to times. Every command runs on the PsqlConnection given to the
 * constructor, which this class neither opens nor closes. The static GetGastinfo loads a row into
 * a new object. SaveZeiten uses ExistGastInfo to choose between UpdateZeiten and InsertZeiten.
 * InsertInfo, UpdateInfo and DeleteInfo touch only the id and info columns. InsertInfo and
 * UpdateInfo rethrow errors, while DeleteInfo, the time methods and the lookups catch them and
 * return false or a fallback object.
 */
using System;
using Pervasive.Data.SqlClient;
using System.Data;

namespace Reservierung.Classes
{
    class clsGastInfo
    {
        /// <summary>
        /// Every command below binds _id as Char(20) and _gainfo as Char(250).
        /// </summary>
        string _id;
        string _gainfo;
        string _zeitNFVon;
        string _zeitNFBis;
        string _zeitMEVon;
        string _zeitMEBis;
        string _zeitAEVon;
        string _zeitAEBis;

        public string Id
        {
            get { return _id; }
            set { _id = value; } 
        }


        public string ZeitNFVon
        {
            get { return _zeitNFVon; }
            set { _zeitNFVon = value; }
        }

        public string ZeitNFBis
        {
            get { return _zeitNFBis; }
            set { _zeitNFBis = value; }
        }

        public string ZeitMEVon
        {
            get { return _zeitMEVon; }
            set { _zeitMEVon = value; }
        }

        public string ZeitMEBis
        {
            get { return _zeitMEBis; }
            set { _zeitMEBis = value; }
        }

        public string ZeitAEVon
        {
            get { return _zeitAEVon; }
            set { _zeitAEVon = value; }
        }

        public string ZeitAEBis
        {
            get { return _zeitAEBis; }
            set { _zeitAEBis = value; }
        }



        public string Gainfo
        {
            get { return _gainfo; }
            set { _gainfo = value; }
        }


        PsqlConnection _pCon = null;
        /// <summary>
        /// The six time fields stay null after construction until they are set through the Zeit
        /// properties.
        /// </summary>
        public clsGastInfo(string id, string info, PsqlConnection pCon)
        {
            _id = id;
            _gainfo = info;
            _pCon = pCon;
        }

        public void InsertInfo()
        {
            try
            {
                // The placeholders are positional, so the parameters are added in column order, id
                // first and then info.
                string sqlStr = "INSERT INTO karessqlgainfo (id,karesgainfo) VALUES (?,?)";
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 20);
                id.Value = _id;
                PsqlParameter info = new PsqlParameter("info", PsqlDbType.Char, 250);
                info.Value = _gainfo;

                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(id);
                cmd.Parameters.Add(info);

                // The affected row count is not checked, so a call that returns only means the
                // statement ran.
                int ansInsert = cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                // Any failure, such as a duplicate id, is passed on to the caller.
                string s = err.Message;
                throw;
            }
        }

        public void UpdateInfo()
        {
            try
            {
                // Info is added before id to match the order of the two question marks. An id with
                // no row updates nothing.
                string sqlStr = "UPDATE karessqlgainfo SET karesgainfo = ? WHERE id = ?";
                PsqlParameter info = new PsqlParameter("karesgainfo", PsqlDbType.Char, 250);
                info.Value = _gainfo;
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 20);
                id.Value = _id;

                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(info);
                cmd.Parameters.Add(id);

                int ansInsert = cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string s = err.Message;
                throw;
            }

        }

        public void DeleteInfo()
        {
            try 
            {
                // Unlike InsertInfo and UpdateInfo, a failure here is caught and not rethrown, so
                // the caller gets no sign of whether a row was removed.
                string sqlStr = "DELETE karessqlgainfo WHERE id = ?";
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 20);
                id.Value = _id;
                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(id);
                int ansInsert = cmd.ExecuteNonQuery();
            }
            catch (Exception err)
            {
                string s = err.Message;
            }
        }


        /// <summary>
        /// Returns true when a row for _id exists, and as a side effect overwrites _id with the
        /// first column of that row. Any read error also gives false.
        /// </summary>
        public bool ExistGastInfo()
        {
            try
            {
                string sqlStr = "SELECT * FROM karessqlgainfo WHERE id = ?";

                PsqlParameter _ID = new PsqlParameter("ID", PsqlDbType.Char, 20);
                _ID.Value = _id;

                DataTable tab = new DataTable();
                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(_ID);
                PsqlDataAdapter da = new PsqlDataAdapter(cmd);
                da.Fill(tab);
                // The loop returns on its first pass, so only the first row counts. With zero rows
                // it falls through to false.
                foreach (DataRow r in tab.Rows)
                {
                    _id = r[0].ToString();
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
        /// Chooses between update and insert by looking for an existing row. Because ExistGastInfo
        /// reports false on a read error, a failing lookup leads to an insert. The result is false
        /// when UpdateZeiten or InsertZeiten itself fails, since both catch their own errors
        /// and return false, which is passed on here.
        /// </summary>
        public bool SaveZeiten()
        {
            try
            {
                bool saved;
                if (ExistGastInfo())
                {
                    saved = UpdateZeiten();
                }
                else
                {
                    saved = InsertZeiten();
                }
                
                return saved;
            }
            catch (Exception)
            {
                return false;
            }
        }


        /// <summary>
        /// Writes a new row with id, info and all six times. Returns true once the statement ran,
        /// and false on any exception.
        /// </summary>
        public bool InsertZeiten()
        {
            try
            {
                string sqlStr = "INSERT INTO karessqlgainfo (id,karesgainfo,zeitnfvon,zeitnfbis,zeitmevon,zeitmebis,zeitaevon,zeitaebis) VALUES (?,?,?,?,?,?,?,?)";
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 20);
                id.Value = _id;
                PsqlParameter info = new PsqlParameter("info", PsqlDbType.Char, 250);
                info.Value = _gainfo;
                // The time parameter names repeat in pairs. Since the statement uses question
                // marks, the order of Parameters.Add below has to follow the column list.
                PsqlParameter zeitnfVon = new PsqlParameter("zeitnf", PsqlDbType.Time, 5);
                zeitnfVon.Value = _zeitNFVon;
                PsqlParameter zeitnfBis = new PsqlParameter("zeitnf", PsqlDbType.Time, 5);
                zeitnfBis.Value = _zeitNFBis;
                PsqlParameter zeitmeVon = new PsqlParameter("zeitme", PsqlDbType.Time, 5);
                zeitmeVon.Value = _zeitMEVon;
                PsqlParameter zeitmeBis = new PsqlParameter("zeitme", PsqlDbType.Time, 5);
                zeitmeBis.Value = _zeitMEBis;
                PsqlParameter zeitaeVon = new PsqlParameter("zeitae", PsqlDbType.Time, 5);
                zeitaeVon.Value = _zeitAEVon;
                PsqlParameter zeitaeBis = new PsqlParameter("zeitae", PsqlDbType.Time, 5);
                zeitaeBis.Value = _zeitAEBis;

                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(id);
                cmd.Parameters.Add(info);
                cmd.Parameters.Add(zeitnfVon);
                cmd.Parameters.Add(zeitnfBis);
                cmd.Parameters.Add(zeitmeVon);
                cmd.Parameters.Add(zeitmeBis);
                cmd.Parameters.Add(zeitaeVon);
                cmd.Parameters.Add(zeitaeBis);

                int ansInsert = cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                string s = err.Message;
            }
            return false;
        }

        /// <summary>
        /// Private counterpart of InsertZeiten for an existing id. Id is added last because its
        /// placeholder sits in the WHERE clause, after the seven SET values.
        /// </summary>
        private bool UpdateZeiten()
        {
            try
            {
                string sqlStr = "UPDATE karessqlgainfo SET karesgainfo = ?,zeitnfvon = ?,zeitnfbis = ?,zeitmevon = ?,zeitmebis = ?,zeitaevon = ?,zeitaebis = ?  WHERE id = ? ";
                PsqlParameter id = new PsqlParameter("id", PsqlDbType.Char, 20);
                id.Value = _id;
                PsqlParameter info = new PsqlParameter("info", PsqlDbType.Char, 250);
                info.Value = _gainfo;
                PsqlParameter zeitnfVon = new PsqlParameter("zeitnf", PsqlDbType.Time, 5);
                zeitnfVon.Value = _zeitNFVon;
                PsqlParameter zeitnfBis = new PsqlParameter("zeitnf", PsqlDbType.Time, 5);
                zeitnfBis.Value = _zeitNFBis;
                PsqlParameter zeitmeVon = new PsqlParameter("zeitme", PsqlDbType.Time, 5);
                zeitmeVon.Value = _zeitMEVon;
                PsqlParameter zeitmeBis = new PsqlParameter("zeitme", PsqlDbType.Time, 5);
                zeitmeBis.Value = _zeitMEBis;
                PsqlParameter zeitaeVon = new PsqlParameter("zeitae", PsqlDbType.Time, 5);
                zeitaeVon.Value = _zeitAEVon;
                PsqlParameter zeitaeBis = new PsqlParameter("zeitae", PsqlDbType.Time, 5);
                zeitaeBis.Value = _zeitAEBis;

                PsqlCommand cmd = new PsqlCommand(sqlStr, _pCon);
                cmd.Parameters.Add(info);
                cmd.Parameters.Add(zeitnfVon);
                cmd.Parameters.Add(zeitnfBis);
                cmd.Parameters.Add(zeitmeVon);
                cmd.Parameters.Add(zeitmeBis);
                cmd.Parameters.Add(zeitaeVon);
                cmd.Parameters.Add(zeitaeBis);
                cmd.Parameters.Add(id);

                int ansInsert = cmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                string s = err.Message;
            }
            return false;
        }



        /// <summary>
        /// Loads the row for id into a new object with only id and info filled in; the times are
        /// not read. With no matching row the result has an empty id and info, and on any error it
        /// has a fixed id and text, so callers always get an object and never null.
        /// </summary>
        public static clsGastInfo GetGastinfo(string id, PsqlConnection pCon)
        {
            try
            {
                string sqlStr = "SELECT * FROM karessqlgainfo WHERE id = ?";

                PsqlParameter _ID = new PsqlParameter("ID", PsqlDbType.Char, 20);
                _ID.Value = id;

                DataTable tab = new DataTable();
                PsqlCommand cmd = new PsqlCommand(sqlStr, pCon);
                cmd.Parameters.Add(_ID);
                PsqlDataAdapter da = new PsqlDataAdapter(cmd);
                da.Fill(tab);
                foreach (DataRow r in tab.Rows)
                {
                    // Columns are read by position, so the first two columns of the table must be
                    // the id and the info text.
                    string _id = r[0].ToString();
                    string info = r[1].ToString();
                    return new clsGastInfo(_id, info, pCon);
                }
                return new clsGastInfo(string.Empty, string.Empty, pCon);
            }
            catch (PsqlException errSql)
            {
                string s = errSql.Message;
                return new clsGastInfo("111", "keine Info", pCon);
            }
            catch (Exception)
            {
                return new clsGastInfo("111", "keine Info", pCon);
            }
        }


    }
}
