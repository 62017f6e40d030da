/*
 * Reads and updates bon display rows, archive rows, article data and settings in a Pervasive PSQL
 * database, and turns the rows into BonDisplayData objects, summed rows, plain DataTables or
 * ListViewItems. The constructor opens one connection, and every method reuses it, reopening it
 * when it is closed. Most reads replace the shared da and ds fields with a new adapter and DataSet
 * before filling. Status-filtered reads go through private GetDataTable helpers that bind values
 * from the status and status2 fields and Variablen.Kennzeichen in a fixed order, so public methods
 * store that pair first. Failures mostly become null, an empty result or false; some helpers log
 * PsqlExceptions and replace the connection.
 */
using System;
using System.Data;
using System.IO;
using Infragistics.Win.UltraWinListView;
using Pervasive.Data.SqlClient;
using Pelrivex.Kasse.Display.Utils;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Pelrivex.Kasse.Display
{
	/// <summary>
	/// Each instance owns one connection plus the adapter, DataSet and status fields that its
	/// methods overwrite on every query, so overlapping calls on one instance would share that
	/// state.
	/// </summary>
	public class GetDisplayBonsPvsw
	{
		/// <summary>
		/// Bound to the first STATUS marker by the GetDataTable helpers and by
		/// GetDataTableKumArtikel. Every assignment to this field in the class stores "O", so in
		/// practice the first marker always receives "O".
		/// </summary>
		private String status;
		/// <summary>
		/// Bound to the second STATUS marker, so reads through GetDataTable match rows whose STATUS
		/// is either status or this value; every assignment stores "F".
		/// </summary>
		private String status2;
		/// <summary>
		/// Opened by the constructor and reopened on demand by each method; some catch blocks
		/// replace it with a new connection from DisplayConnectionPvsw.
		/// </summary>
		public PsqlConnection conn;
		/// <summary>
		/// Replaced by a new adapter in most reads; it holds the SelectCommand of the last query.
		/// </summary>
		private PsqlDataAdapter da;
		/// <summary>
		/// Most reads assign a new DataSet before filling, and the DataTable they return is a
		/// member of that DataSet.
		/// </summary>
		private DataSet ds;
		#region Constructor
		
        /// <summary>
        /// Opens the connection at once so the first query can run without a check. It also seeds
        /// the status pair with "O" and "F", which methods that never assign the pair, such as
        /// GetOpenBonsProTable and GetTablesWithOpenBons, read.
        /// </summary>
        public GetDisplayBonsPvsw()
        {
            this.conn = DisplayConnectionPvsw.GetSqlConnectionPVSW();
            if (this.conn.State == ConnectionState.Closed)
				this.conn.Open();
			status = "O";
			status2 = "F";
        }

        /// <summary>
        /// Chains to the parameterless constructor for the connection and the status pair. Inside
        /// this body the name status refers to the parameter, which hides the field, so the
        /// assignment leaves the field at "O" and the argument is not stored.
        /// </summary>
        public GetDisplayBonsPvsw(String status):this()
        {
            status = "O";
        }
		#endregion
        #region DataTableForReport
        /// <summary>
        /// Returns the largest FertigZeitMin per article name in the archive for this Kennzeichen
        /// through MAX with GROUP BY; for example, times of 4, 9 and 6 for one article give a
        /// single row with WarteZeit 9. Exceptions are not caught.
        /// </summary>
        public DataTable GetDataTableForReport()
        {
            String query = String.Empty;
            query = "Select Artikelbez, MAX(FertigZeitMin) as WarteZeit from BONDISPLAYARCHIV WHERE knz = ? group by artikelbez";

            String tableName = "BonDisplayArchiv";

            this.da = new PsqlDataAdapter();
            this.ds = new DataSet();
            if (this.conn.State == ConnectionState.Closed)
                this.conn.Open();
            this.da.SelectCommand = new PsqlCommand(query, conn);
            // The single ? marker receives Kennzeichen as a three-character PsqlChar value.
            this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
            // Clear the table first to avoid duplicat rows
            this.ds.Clear();
            // Fill creates the table under the name BonDisplayArchiv even when no row matches, so
            // the lookup below finds a table in either case.
            this.da.Fill(this.ds, tableName);

            return this.ds.Tables[tableName];
        }
        #endregion
        #region Bons
        /// <summary>
        /// Checks whether a row exists with STATUS equal to the status field, this Kennzeichen and
        /// the given bon number, or the given table number when difftables is set. ExecuteScalar
        /// gives null when no row comes back, which yields false; any row yields true.
        /// </summary>
        public Boolean BonsVorhanden(BonDisplayData data, Boolean difftables)
        {
            try
            {
                String query = String.Empty;
                query = "Select bon from BONDISPLAY WHERE STATUS = ? and knz = ? and bon = ?";
                // Only the last condition changes, so with difftables the third marker compares
                // tisch instead of bon.
                if (difftables)
                    query = "Select bon from BONDISPLAY WHERE STATUS = ? and knz = ? and tisch = ?";

                String tableName = "BonDisplay";


                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();
                PsqlCommand cmd = new PsqlCommand(query, this.conn);

                // The ? markers are positional, so the values must be added in the order status,
                // Kennzeichen, then bon or table, matching the WHERE clause.
                cmd.Parameters.Add(":status", PsqlDbType.PsqlChar, 1).Value = status;
                cmd.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                // The third parameter keeps the name :bon in both cases. With difftables it
                // carries data.Tisch as Int4 to match the tisch comparison; otherwise it carries
                // data.BonNr as Numeric.
                if (difftables)
                    cmd.Parameters.Add(":bon", PsqlDbType.PsqlInt4).Value = data.Tisch;
                else
                    cmd.Parameters.Add(":bon", PsqlDbType.PsqlNumeric).Value = data.BonNr;
                var returnValue = cmd.ExecuteScalar();
                if (returnValue == null)
                    return false;
                return true;
            }
            catch (Exception)
            {
                // Any exception is answered with true, the same result as a found row.
                return true;
            }
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public List<BonDisplayData> GetOpenBons(Boolean storno, Boolean showBeilagen, Boolean newBons)
        {
            String ascDesc = "ASC";

            // Both branches store the same pair, so the filter is always STATUS O or F; storno
            // changes only the query text further down.
            if (storno)
            {
                status = "O";
                status2 = "F";
            }
            else
            {
                status = "O";
                status2 = "F";
            }

            // newBons reverses only the datumvon key, so the latest bons come first; every later
            // sort key stays ascending.
            if (newBons)
            {
                ascDesc = "DESC";
            }

            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();

            String query = String.Empty;
            // With showBeilagen every row qualifies; without it, rows whose Beilage is 'J' are
            // dropped. Both forms keep three markers in the order status, status2, knz, which is
            // the order GetDataTable binds.
            if (showBeilagen)
                query = "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? order by " +
                    " datumvon " + ascDesc + " ,vipsortkz, BonReihe, bon, nummer, BeilReihe ASC";
            else
                query = "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and Beilage <> 'J'" +
                    " order by datumvon " + ascDesc + ", vipsortkz, BonReihe, bon, nummer, Beilreihe ASC";


            // storno replaces the query chosen above with the same filter plus menge < 0, so only
            // lines with negative quantities come back.
            if (storno)
            {
                if (showBeilagen)
                    query = "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and menge < 0" +
                        " order by " +
                        " datumvon " + ascDesc + " ,vipsortkz, BonReihe, bon, nummer, BeilReihe ASC";
                else
                    query = "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and Beilage <> 'J' and menge < 0" +
                        " order by datumvon " + ascDesc + ",vipsortkz, BonReihe, bon, nummer, Beilreihe ASC";
            }



            String tableName = "BonDisplay";
            // GetDataTable binds status, status2 and Kennzeichen to the three markers and returns
            // null after a PsqlException.
            DataTable dt = this.GetDataTable(query, tableName);

            // A null table from a failed query yields an empty list here, not null.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Rows are converted in query order, so the ORDER BY clause decides the
                    // display order.
                    pvswBondataList.Add(new BonDisplayData(row));
                }
                return pvswBondataList;
            }
            else
                return pvswBondataList;
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public List<BonDisplayData> GetOpenBonsArchiv()
        {
            // Reads archive rows with status O or F for this Kennzeichen, skips Beilage 'J' rows,
            // and orders newest datumvon first, then bon descending. It stores O and F in the
            // shared fields but binds its own parameters. Any exception yields an empty list.
            try
            {
                String ascDesc = "ASC";

                status = "O";
                status2 = "F";
                // The direction is fixed to DESC here; no argument changes it.
                ascDesc = "DESC";

                List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();
                String query = String.Empty;
                query = "SELECT * from BONDISPLAYARCHIV WHERE (STATUS = ? OR STATUS = ?) and knz = ?" +
                            " and Beilage <> 'J'" + 
                            " order by datumvon " + ascDesc + ", bon DESC, nummer, Beilreihe ASC";

                String tableName = "BonDisplayArchiv";


                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                DateTime datumVon1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
                this.da.SelectCommand = new PsqlCommand(query, conn);
                // Bound in the order status, status2, Kennzeichen to line up with the WHERE clause
                // markers.
                this.da.SelectCommand.Parameters.Add(":status", PsqlDbType.PsqlChar, 1).Value = status;
                this.da.SelectCommand.Parameters.Add(":status2", PsqlDbType.PsqlChar, 1).Value = status2;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];

                if (dt != null)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        pvswBondataList.Add(new BonDisplayData(row));
                    }
                    return pvswBondataList;
                }
                else
                    return pvswBondataList;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return new List<BonDisplayData>();
            }
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public List<BonDisplayData> GetOpenBonsTableSorted(Boolean diffTables)
        {
            // Lists visible rows with status O or F for this Kennzeichen, excluding umbukz 'U'.
            // diffTables sorts by date first, then VIP flag descending, table and sort key.
            // Otherwise the VIP flag and bon lead, which keeps each bon's lines together. Unlike
            // GetOpenBons, a failed query returns null.
            String ascDesc = "ASC";

            status = "O";
            status2 = "F";

            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();

            String query = String.Empty;
            if (diffTables)
                query = 
                    "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and umbukz != 'U' and visible = 1" +
                    " order by" +
                    " datumvon " + ascDesc + ", vipsortkz DESC, Tisch, sortkz, Bon, BonReihe, umbukz, BeilReihe";
            else
                query = 
                    "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and umbukz != 'U' and visible = 1" +
                    " order by" +
                    " vipsortkz DESC, Bon, sortkz, datumvon " + ascDesc + ", Tisch, BonReihe, umbukz, BeilReihe";

            String tableName = "BonDisplay";
            // The query keeps the status, status2, knz marker order; the fixed umbukz and visible
            // conditions have no markers.
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    pvswBondataList.Add(new BonDisplayData(row));
                }
                return pvswBondataList;
            }
            else
                return null;
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public BonDisplayData GetOpenBonsTableSortedMinDate(Boolean diffTables)
        {
            // Uses the same two orderings as GetOpenBonsTableSorted but without the visible = 1
            // filter. Only the top row is converted; the method returns null when no row matches
            // or the query failed.
            String ascDesc = "ASC";

            status = "O";
            status2 = "F";

            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();

            String query = String.Empty;
            if (diffTables)
                query =
                    "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and umbukz != 'U'" +
                    " order by" +
                    " datumvon " + ascDesc + ", vipsortkz DESC, Tisch, sortkz, Bon, BonReihe, umbukz, BeilReihe";
            else
                query =
                    "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and umbukz != 'U'" +
                    " order by" +
                    " vipsortkz DESC, Bon, sortkz, datumvon " + ascDesc + ", Tisch, BonReihe, umbukz, BeilReihe";

            String tableName = "BonDisplay";
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Returns on the first iteration, so only the first row of the ordering is
                    // used.
                    return new BonDisplayData(row);
                }
                return null;
            }
            else
                return null;
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public List<BonDisplayData> GetOpenBonsTableSorted(Boolean diffTables, Boolean diffArtikel, String arnr)
        {
            // diffArtikel takes precedence: it restricts the date-first ordering to one article
            // number, and diffTables is then not consulted. The result is null when the query
            // failed.
            String ascDesc = "ASC";

            status = "O";
            status2 = "F";

            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();

            String query = String.Empty;

            // The article number goes into the SQL text instead of a parameter. Single quotes are
            // doubled and null becomes an empty string, so "12'3" yields artikelnr = '12''3'. The
            // condition follows the knz marker, so the three markers still match GetDataTable's
            // binding order.
            if (diffArtikel)
                query =
                                "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and visible = 1" +
                                " and umbukz != 'U' and artikelnr = '" + (arnr ?? String.Empty).Replace("'", "''") + "'" +
                                " order by" +
                                " datumvon " + ascDesc + ", vipsortkz DESC, Tisch, sortkz, Bon, BonReihe, umbukz, BeilReihe";
            else
            {
                if (diffTables)
                    query =
                        "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and visible = 1" +
                        " and umbukz != 'U'" +
                        " order by" +
                        " datumvon " + ascDesc + ", vipsortkz DESC, Tisch, sortkz, Bon, BonReihe, umbukz, BeilReihe";
                else
                    query =
                        "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and visible = 1" +
                        " and umbukz != 'U'" +
                        " order by" +
                        " vipsortkz DESC, Bon, sortkz, datumvon " + ascDesc + ", Tisch, BonReihe, umbukz, BeilReihe";
            }
            String tableName = "BonDisplay";
            DataTable dt = this.GetDataTable(query, tableName);

            // Null means the query failed; an empty list means nothing matched.
            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    pvswBondataList.Add(new BonDisplayData(row));
                }
                return pvswBondataList;
            }
            else
                return null;
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public List<BonDisplayData> GetOpenBonsTableSortedUmbu(Boolean stornobon)
        {
            // Reads rows with umbukz 'U' and bon 0 for this Kennzeichen. stornobon selects
            // negative quantities ordered by date first, with no visible filter. Otherwise it
            // selects visible rows with positive quantities, ordered by bon, sort key and date. A
            // failed query gives an empty list.
            String ascDesc = "ASC";

            status = "O";
            status2 = "F";

            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();

            String query = String.Empty;

            if (stornobon)
                query =
                                "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ?" +
                                " and umbukz = 'U' and menge < 0 and bon = 0" +
                                " order by" +
                                " datumvon " + ascDesc + ",sortkz, Tisch,  Bon, BonReihe, BeilReihe";
            else
                    query =
                        "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and knz = ? and visible = 1" +
                        " and umbukz = 'U' and menge > 0 and bon = 0" +
                        " order by" +
                        " Bon, sortkz, datumvon " + ascDesc + ", Tisch, BonReihe, BeilReihe";

            String tableName = "BonDisplay";
            // The status pair O and F stored above fills the first two markers.
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    pvswBondataList.Add(new BonDisplayData(row));
                }
                return pvswBondataList;
            }
            else
                return new List<BonDisplayData>();
        }

        /// <summary>
        /// Returns specific bon by id aus POSBON.
        /// </summary>
        public BonDisplayData GetBonFromID(String ID)
        {
            // Looks up rows by ID within this Kennzeichen and converts the first one, or returns
            // null when none matches. Exceptions from opening or filling reach the caller.
            String query = String.Empty;
            query = "Select * from BONDISPLAY WHERE ID = ? and knz = ?";

            String tableName = "BonDisplay";

            this.da = new PsqlDataAdapter();
            this.ds = new DataSet();
            if (this.conn.State == ConnectionState.Closed)
                this.conn.Open();
            this.da.SelectCommand = new PsqlCommand(query, conn);
            // The ID is bound as a Varchar of up to 50 characters, followed by Kennzeichen, in
            // marker order.
            this.da.SelectCommand.Parameters.Add(":id", PsqlDbType.PsqlVarchar, 50).Value = ID;
            this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
            // Clear the table first to avoid duplicat rows
            this.ds.Clear();
            this.da.Fill(this.ds, tableName);
            DataTable dt = this.ds.Tables[tableName];
            BonDisplayData retData = null;
            if (dt.Rows.Count > 0)
            {
                retData = new BonDisplayData(dt.Rows[0]);
            }
            return retData;
        }
        public List<BonDisplayData> GetBonfromBondataUmbu(BonDisplayData data, Boolean findplusbon)
        {
            try
            {
                // Both queries require STATUS 'O' and a positive quantity, and they match the
                // given line on article name, article number, Kennzeichen and sort key. Any
                // exception yields an empty list.
                String query = String.Empty;
                // findplusbon looks for the positive counterpart of a rebooked line: umbukz 'U',
                // bon 0, and menge equal to the negated quantity. Otherwise the third condition
                // compares the table number instead.
                if (findplusbon)
                    query = "Select * from BONDISPLAY WHERE Artikelbez = ? and Artikelnr = ? and menge = ? and knz = ? and sortkz = ? and umbukz = 'U' and bon = 0 " +
                    " and Status = 'O' and menge > 0";
                else
                    query = "Select * from BONDISPLAY WHERE Artikelbez = ? and Artikelnr = ? and tisch = ? and knz = ? and sortkz = ? and Status = 'O' and menge > 0";


                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                this.da.SelectCommand.Parameters.Add(":arbez", PsqlDbType.PsqlVarchar, 50).Value = data.ArBez;
                this.da.SelectCommand.Parameters.Add(":Artikelnr", PsqlDbType.PsqlChar, 10).Value = data.Arnr;
                // The third value fills the third marker: the negated quantity with findplusbon,
                // so data.Menge = -2 searches for menge = 2, or otherwise the table number.
                if (findplusbon)
                     this.da.SelectCommand.Parameters.Add(":menge", PsqlDbType.PsqlInt4).Value = data.Menge * -1;
                else
                    this.da.SelectCommand.Parameters.Add(":Tisch", PsqlDbType.PsqlInt4).Value = data.Tisch;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                // The sort key is the fifth value and is bound as a one-character PsqlChar.
                this.da.SelectCommand.Parameters.Add(":Sortkz", PsqlDbType.PsqlChar, 1).Value = data.Sortkz;

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                List<BonDisplayData> outLd = new List<BonDisplayData>();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        outLd.Add(new BonDisplayData(row));
                    }
                }
                return outLd;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return new List<BonDisplayData>();
            }
        }
        public List<BonDisplayData> GetBonfromBondataKommentarArtikel(BonDisplayData data)
        {
            try
            {
                String query = String.Empty;
                // Selects lines of the same table, Kennzeichen, bon and sort key whose article
                // number, cast to bigint, lies between 9901 and 9999 inclusive. Status and
                // quantity are not filtered. Any exception yields an empty list.
                query = "Select * from BONDISPLAY WHERE cast(Artikelnr as bigint) >= 9901 and cast(Artikelnr as bigint) <= 9999 and tisch = ? and knz = ? and bon = ? and sortkz = ? ";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                // Four values in marker order: table, Kennzeichen, bon number, sort key.
                this.da.SelectCommand.Parameters.Add(":Tisch", PsqlDbType.PsqlInt4).Value = data.Tisch;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                this.da.SelectCommand.Parameters.Add(":bon", PsqlDbType.PsqlNumeric).Value = data.BonNr;
                this.da.SelectCommand.Parameters.Add(":Sortkz", PsqlDbType.PsqlChar, 1).Value = data.Sortkz;

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                List<BonDisplayData> outLd = new List<BonDisplayData>();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        outLd.Add(new BonDisplayData(row));
                    }
                }
                return outLd;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return new List<BonDisplayData>();
            }
        }
        public List<BonDisplayData> GetBonfromBondataKommentarArtikel(BonDisplayData data, Int32 sortierkz)
        {
            try
            {
                String query = String.Empty;
                // Same query as the one-argument overload, except that the sort key marker
                // receives sortierkz instead of data.Sortkz.
                query = "Select * from BONDISPLAY WHERE cast(Artikelnr as bigint) >= 9901 and cast(Artikelnr as bigint) <= 9999 and tisch = ? and knz = ? and bon = ? and sortkz = ? ";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                this.da.SelectCommand.Parameters.Add(":Tisch", PsqlDbType.PsqlInt4).Value = data.Tisch;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                this.da.SelectCommand.Parameters.Add(":bon", PsqlDbType.PsqlNumeric).Value = data.BonNr;
                // The Int32 sortierkz is bound to a one-character PsqlChar parameter.
                this.da.SelectCommand.Parameters.Add(":Sortkz", PsqlDbType.PsqlChar, 1).Value = sortierkz;

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                List<BonDisplayData> outLd = new List<BonDisplayData>();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        outLd.Add(new BonDisplayData(row));
                    }
                }
                return outLd;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return new List<BonDisplayData>();
            }
        }
        public List<BonDisplayData> GetBonfromBondataKommentarZugehoerigeArtikel(BonDisplayData data)
        {
            try
            {
                String query = String.Empty;
                // Complements the 9901 to 9999 query: lines of the same table, Kennzeichen, bon
                // and sort key with a positive quantity, an article number outside that range, and
                // Beilage other than 'J'. Any exception yields an empty list.
                query = "Select * from BONDISPLAY WHERE tisch = ? and knz = ? and bon = ? and sortkz = ? and menge > 0 and (cast(Artikelnr as bigint) < 9901 or cast(Artikelnr as bigint) > 9999) and beilage <> 'J'";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                this.da.SelectCommand.Parameters.Add(":Tisch", PsqlDbType.PsqlInt4).Value = data.Tisch;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                this.da.SelectCommand.Parameters.Add(":bon", PsqlDbType.PsqlNumeric).Value = data.BonNr;
                this.da.SelectCommand.Parameters.Add(":Sortkz", PsqlDbType.PsqlChar, 1).Value = data.Sortkz;

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                List<BonDisplayData> outLd = new List<BonDisplayData>();
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        outLd.Add(new BonDisplayData(row));
                    }
                }
                return outLd;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return new List<BonDisplayData>();
            }
        }
        public BonDisplayData GetBonNummerUmbuBons(Decimal bonnr)
        {
            try
            {
                String query = String.Empty;
                // Filters on bon only, so rows of every Kennzeichen can match. The method returns
                // the first row converted, or null when no row matches or an exception occurs.
                query = "Select * from BONDISPLAY WHERE bon = ?";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                this.da.SelectCommand.Parameters.Add(":bonnr", PsqlDbType.PsqlNumeric).Value = bonnr;
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                List<BonDisplayData> outLd = new List<BonDisplayData>();
                if (dt.Rows.Count > 0)
                {
                    return new BonDisplayData(dt.Rows[0]);
                }
                return null;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return null;
            }
        }
        public List<BonDisplayData> GetBonNummerUmbuBons(Decimal bonnr, Boolean optional)
        {
            List<BonDisplayData> outLd = new List<BonDisplayData>();
            try
            {
                String query = String.Empty;
                // Upper bound of the open interval: for bonnr 105 the query selects bon values
                // strictly between 105 and 106, such as 105.5, but neither 105 nor 106.
                Decimal bonpos = bonnr + 1;
                // The filter covers every Kennzeichen. The optional argument only selects this
                // overload, and its value is not read. Exceptions return the list built so far.
                query = "Select * from BONDISPLAY WHERE bon > ? AND bon < ?";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                // The two values fill the markers in order, lower bound first and upper bound
                // second.
                this.da.SelectCommand.Parameters.Add(":bonnr", PsqlDbType.PsqlNumeric).Value = bonnr;
                this.da.SelectCommand.Parameters.Add(":bonnr", PsqlDbType.PsqlNumeric).Value = bonpos;
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        outLd.Add(new BonDisplayData(row));
                    }
                }
                return outLd;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return outLd;
            }
        }
        public List<BonDisplayData> GetBonNummerUmbuBonsList(Decimal bonnr)
        {
            List<BonDisplayData> outLd = new List<BonDisplayData>();
            try
            {
                String query = String.Empty;
                // List form of the single-row lookup: every row whose bon equals bonnr, across all
                // Kennzeichen values, or an empty list when anything throws.
                query = "Select * from BONDISPLAY WHERE bon = ?";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                this.da.SelectCommand.Parameters.Add(":bonnr", PsqlDbType.PsqlNumeric).Value = bonnr;
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        outLd.Add(new BonDisplayData(row));
                    }
                }
                return outLd;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return outLd;
            }
        }
        public BonDisplayData GetBonfromBondata(BonDisplayData data)
        {
            BonDisplayData retBon = null;
            try
            {
                String query = String.Empty;
                // Matches STATUS 'O' lines with a positive quantity on article name, article
                // number, table, Kennzeichen, waiter short name, price and sort key. The first
                // match is returned, or null when there is none. Exceptions are swallowed and also
                // leave null.
                query = "Select * from BONDISPLAY WHERE Artikelbez = ? and Artikelnr = ? and tisch = ? and knz = ? and kellner = ? and preis = ? and sortkz = ? and Status = 'O' and menge > 0";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                // Seven values bound in the order of the seven ? markers; reordering either side
                // pairs values with the wrong columns.
                this.da.SelectCommand.Parameters.Add(":arbez", PsqlDbType.PsqlVarchar, 50).Value = data.ArBez;
                this.da.SelectCommand.Parameters.Add(":Artikelnr", PsqlDbType.PsqlChar, 10).Value = data.Arnr;
                this.da.SelectCommand.Parameters.Add(":Tisch", PsqlDbType.PsqlInt4).Value = data.Tisch;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                this.da.SelectCommand.Parameters.Add(":Kellner", PsqlDbType.PsqlChar, 10).Value = data.KellnerKurz;
                this.da.SelectCommand.Parameters.Add(":Preis", PsqlDbType.PsqlDecimal).Value = data.Preis;
                this.da.SelectCommand.Parameters.Add(":Sortkz", PsqlDbType.PsqlChar, 1).Value = data.Sortkz;
                

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                if (dt.Rows.Count > 0)
                {
                    retBon = new BonDisplayData(dt.Rows[0]);
                }

            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
            }
            return retBon;
        }
        /// <summary>
        /// Runs the same match with the STATUS value taken from the argument. The parameter named
        /// status hides the field, so the argument is bound below and the field stays unchanged.
        /// </summary>
        public BonDisplayData GetBonfromBondata(BonDisplayData data, String status)
        {
            BonDisplayData retBon = null;
            try
            {
                String query = String.Empty;
                query = "Select * from BONDISPLAY WHERE Artikelbez = ? and Artikelnr = ? and tisch = ? and knz = ? and kellner = ? and preis = ? and sortkz = ? and Status = ? and menge > 0";

                String tableName = "BonDisplay";

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(query, conn);

                this.da.SelectCommand.Parameters.Add(":arbez", PsqlDbType.PsqlVarchar, 50).Value = data.ArBez;
                this.da.SelectCommand.Parameters.Add(":Artikelnr", PsqlDbType.PsqlChar, 10).Value = data.Arnr;
                this.da.SelectCommand.Parameters.Add(":Tisch", PsqlDbType.PsqlInt4).Value = data.Tisch;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                this.da.SelectCommand.Parameters.Add(":Kellner", PsqlDbType.PsqlChar, 10).Value = data.KellnerKurz;
                this.da.SelectCommand.Parameters.Add(":Preis", PsqlDbType.PsqlDecimal).Value = data.Preis;
                this.da.SelectCommand.Parameters.Add(":Sortkz", PsqlDbType.PsqlChar, 1).Value = data.Sortkz;
                // Eighth marker: the status argument, as one character.
                this.da.SelectCommand.Parameters.Add(":Status", PsqlDbType.PsqlChar, 1).Value = status;
                

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, tableName);
                DataTable dt = this.ds.Tables[tableName];
                if (dt.Rows.Count > 0)
                {
                    retBon = new BonDisplayData(dt.Rows[0]);
                }

            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
            }
            return retBon;
        }
        /// <summary>
        /// Returns all open bons displaykumuliert with "O" Status.
        /// </summary>
        public List<BonDisplayArtikelKumuliert> GetOpenBonsArtikelKumuliert()
        {
            // Sums the quantities per article over lines with status O, this Kennzeichen, Beilage
            // other than 'J', bon above 0, a nonzero quantity and visible = 1, ordered by article
            // number. GetDataTableKumArtikel binds only status and Kennzeichen, so status2 plays
            // no part here.
            this.status = "O";
            List<BonDisplayArtikelKumuliert> outlist = new List<BonDisplayArtikelKumuliert>();

            String query = String.Empty;
            query = "SELECT SUM(menge) AS Summe, artikelbez, artikelnr FROM BonDisplay WHERE Status = ? AND knz = ? AND Beilage <> 'J'" +
                " AND bon > 0 and menge <> 0 and visible = 1 GROUP BY artikelnr, artikelbez ORDER BY artikelnr ASC";

            String tableName = "BonDisplay";
            try
            {
                // A PsqlException makes the helper return null. dt.Rows then throws, the catch
                // below logs it, and the method returns the empty list.
                DataTable dt = this.GetDataTableKumArtikel(query, tableName);

                foreach (DataRow row in dt.Rows)
                {
                    // Negative lines reduce the sum, so a line of 3 and a line of -1 for one
                    // article give Summe 2.
                    outlist.Add(new BonDisplayArtikelKumuliert(row));
                }
            }
            catch (Exception ex)
            {
                clslog.WriteLogFile("Fehler: GetOpenBonsArtikelKumuliert " + ex.Message + " Stack: " + ex.StackTrace);
            }

            return outlist;
        }
        #endregion
        #region Artikel
        public DataTable GetArtikel(bool isEkVk, bool isOtherAr, bool betriebpruefen, int betriebsnummer, bool betriebsverwaltung)
        {
            // Builds the article query from the switches and runs it without parameters; the
            // numbers are concatenated into the SQL text. isEkVk false adds areinkauf = 0.
            // isOtherAr or betriebsverwaltung reads values per business; betriebpruefen then keeps
            // only articles whose kaarxsql export target equals betriebsnummer.
            this.status = "O";
            String query = String.Empty;
            DataTable outTable = new DataTable();
            // Only branches without betriebpruefen concatenate joinStr, and in those branches
            // betriebpruefen is false. The join is therefore a LEFT JOIN there, so articles
            // without a kaarbxsql row still appear, with null Tagessperre and Restmenge.
            String joinStr = " LEFT JOIN ";

            if (betriebpruefen)
                joinStr = " INNER JOIN ";

            // Every query text is assigned inside this IsVersion1601 branch.
            if (Variablen.IsVersion1601)
            {
                if (isEkVk)
                {
                    if (isOtherAr || betriebsverwaltung)
                    {
                        if (betriebpruefen)
                        {
                            query = "SELECT arnr as Nummer, arbez as Bezeichnung, arsperrebistagesab as Tagessperre, arrestmengeverwenden, arrestmenge as Restmenge FROM " +
                                Variablen.sqlHandler.help.DB_NameEX_AR + "obrovik INNER JOIN " + Variablen.sqlHandler.help.DB_NameEX_AR + "kaarxsql ON arnr = arxnr WHERE arxexporttofil = " + betriebsnummer +
                                " AND arinaktiv = 0 and arbez != '.' order by arnr";
                        }
                        else
                        {
                            query = "SELECT arnr as Nummer, arbez as Bezeichnung, arbxsperrebistagesab as Tagessperre, arbxrestmengeverw, arbxrestmenge as Restmenge FROM " +
                                Variablen.sqlHandler.help.DB_NameEX_AR + "obrovik" + joinStr + "kaarbxsql on arnr = arbxnr AND arbxbenr = " + betriebsnummer +
                                " AND arbxzeilennr = 1 WHERE arinaktiv = 0 AND arbez != '.' order by arnr";
                        }
                    }
                    else
                    {
                        query = "SELECT arnr as Nummer, arbez as Bezeichnung, arsperrebistagesab as Tagessperre, arrestmengeverwenden, arrestmenge as Restmenge FROM " + Variablen.sqlHandler.help.DB_NameEX_AR +
                            "obrovik WHERE arinaktiv = 0 AND arbez != '.'  order by arnr";
                    }
                }
                else
                {
                    if (isOtherAr || betriebsverwaltung)
                    {
                        if (betriebpruefen)
                        {
                            query = "SELECT arnr as Nummer, arbez as Bezeichnung, arsperrebistagesab as Tagessperre, arrestmengeverwenden, arrestmenge as Restmenge FROM " +
                                Variablen.sqlHandler.help.DB_NameEX_AR + "obrovik INNER JOIN " + Variablen.sqlHandler.help.DB_NameEX_AR + "kaarxsql ON arnr = arxnr WHERE arxexporttofil = " + betriebsnummer +
                                 " AND areinkauf = 0 AND arinaktiv = 0 AND arbez != '.' order by arnr";
                        }
                        else
                        {
                            query = "SELECT arnr as Nummer, arbez as Bezeichnung, arbxsperrebistagesab as Tagessperre, arbxrestmengeverw, arbxrestmenge as Restmenge FROM " + Variablen.sqlHandler.help.DB_NameEX_AR +
                                "obrovik" + joinStr + "kaarbxsql on arnr = arbxnr AND arbxbenr = " + betriebsnummer +
                                " AND arbxzeilennr = 1 WHERE areinkauf = 0 AND arinaktiv = 0 AND arbez != '.' order by arnr";
                        }
                    }
                    else
                        query = "SELECT arnr as Nummer, arbez as Bezeichnung, arsperrebistagesab as Tagessperre, arrestmengeverwenden, arrestmenge as Restmenge FROM " +
                            Variablen.sqlHandler.help.DB_NameEX_AR + "obrovik where areinkauf = 0 AND arinaktiv = 0 AND arbez != '.' order by arnr";
                }
            }
            String tableName = "obrovik";
            try
            {
                // GetDataTableOhneParameter returns null after a PsqlException, so the result can
                // be null as well as a table.
                outTable = this.GetDataTableOhneParameter(query, tableName);
            }
            catch (Exception ex)
            {
                clslog.WriteLogFile("Fehler: GetOpenBonsArtikelKumuliert " + ex.Message + " Stack: " + ex.StackTrace);
            }

            return outTable;
        }
        public bool UpdateArtikelTWGesperrt(Boolean gesperrt, int arnr, Boolean useAnotherAr, int betriebsnummer, Boolean betriebsverwaltung)
        {
            this.status = "O";
            String query = String.Empty;
            int sperre = 0;
            Boolean useOtherFile = useAnotherAr;

            if (gesperrt)
            {
                sperre = 1;
            }

            if (this.conn.State == ConnectionState.Closed)
                this.conn.Open();
            if (useOtherFile)
            {
                // The existence check runs outside the try, so its exceptions reach the caller;
                // ExecuteScalar gives null when no row exists for the article and business.
                query = "SELECT arbxnr from kaarbxsql WHERE arbxnr = " + arnr + " AND arbxbenr = " + betriebsnummer;
                PsqlCommand cmd = new PsqlCommand(query, this.conn);
                object returnValue = cmd.ExecuteScalar();
                if (returnValue == null)
                {
                    query = "INSERT INTO kaarbxsql (arbxnr, arbxbenr, arbxzeilennr, arbxsperrebistagesab) VALUES (" + arnr + ", " + betriebsnummer + ", 1, " + sperre + ")";
                }
                else
                {
                    // Example: gesperrt true, arnr 4711 and betriebsnummer 3 produce UPDATE
                    // kaarbxsql SET arbxsperrebistagesab = 1 WHERE arbxnr = 4711 AND arbxbenr = 3.
                    query = "UPDATE kaarbxsql SET arbxsperrebistagesab = " + sperre + " WHERE arbxnr = " + arnr + " AND arbxbenr = " + betriebsnummer;
                }
            }
            else
                query = "UPDATE obrovik SET arsperrebistagesab = " + sperre + " WHERE arnr = " + arnr;
            String tableName = "obrovik";
            try
            {
                PsqlCommand cmd = new PsqlCommand(query, this.conn);
                // ExecuteNonQuery returns the affected row count; 0, for example when no obrovik
                // row has that number, gives false.
                int sucess = cmd.ExecuteNonQuery();
                if (sucess > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                clslog.WriteLogFile("Fehler: UpdateArtikel " + ex.Message + " Stack: " + ex.StackTrace);
                return false;
            }
        }
        public bool UpdateArtikelRestmenge(int Restmenge, int arnr, Boolean useRestmenge, Boolean useOtherFile, int betriebsnummer, Boolean betriebsverwaltung)
        {
            // Uses the same insert-or-update pattern as UpdateArtikelTWGesperrt. It writes the
            // remaining quantity and its use flag, 1 when useRestmenge and otherwise 0, to the
            // business row in kaarbxsql, or to obrovik when useOtherFile is false.
            this.status = "O";
            String query = String.Empty;
            int restmenVerw = 0;

            if (useRestmenge)
                restmenVerw = 1;
            if (this.conn.State == ConnectionState.Closed)
                this.conn.Open();
            if (useOtherFile)
            {
                query = "SELECT arbxnr from kaarbxsql WHERE arbxnr = " + arnr + " AND arbxbenr = " + betriebsnummer;
                PsqlCommand cmd = new PsqlCommand(query, this.conn);
                object returnValue = cmd.ExecuteScalar();
                if (returnValue == null)
                {
                    // A new kaarbxsql row gets line number 1, which is the line GetArtikel joins
                    // on, so the value appears in the article list.
                    query = "INSERT INTO kaarbxsql (arbxnr, arbxbenr, arbxzeilennr, arbxrestmenge, arbxrestmengeverw) VALUES (" +
                        arnr + ", " + betriebsnummer + ", 1, " + Restmenge + ", " + restmenVerw + ")";
                }
                else
                {
                    query = "UPDATE kaarbxsql SET arbxrestmenge = " + Restmenge + ", arbxrestmengeverw = " + restmenVerw + 
                        " WHERE arbxnr = " + arnr + " AND arbxbenr = " + betriebsnummer;
                }
            }
            else
                query = "UPDATE obrovik SET arrestmenge = " + Restmenge + ", arrestmengeverwenden = " + restmenVerw + " WHERE arnr = " + arnr;
            String tableName = "obrovik";
            try
            {
                PsqlCommand cmd = new PsqlCommand(query, this.conn);
                // Success means at least one row was inserted or updated; exceptions here are
                // logged and reported as false.
                int success = cmd.ExecuteNonQuery();
                if (success > 0)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                clslog.WriteLogFile("Fehler: UpdateArtikel " + ex.Message + " Stack: " + ex.StackTrace);
                return false;
            }
        }
        public bool GetFaAllgEinstellungen()
        {
            // Only the first FA row is read: true when famodulmb prints as "1", and false for any
            // other value, for no row, or for any exception, including the null table left by a
            // failed query.
            String query = "SELECT famodulmb FROM kafasql WHERE fakey = 'FA'";
            String tableName = "kafasql";
            try
            {
                DataTable dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["famodulmb"].ToString() == "1")
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        public bool GetFaAllgEinstellungenEkVk()
        {
            // Same single-row pattern, for the faekvk setting.
            String query = "SELECT faekvk FROM kafasql WHERE fakey = 'FA'";
            String tableName = "kafasql";
            try
            {
                DataTable dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["faekvk"].ToString() == "1")
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        public bool GetFaAllgEinstellungenBetriebsverwaltungArtikelPruefen()
        {
            // Decides from the first FA row. When famodulfilialverw is 1 or 2 and fabetriebsart is
            // 1 or 2, the answer is false. Otherwise it is true only if fabetriebsverwaltung and
            // faartouchprobetrieb are both 1. Example: filialverw 0, betriebsverwaltung 1 and
            // artouchprobetrieb 1 give true; filialverw 2 with betriebsart 1 gives false.
            String query = "SELECT famodulfilialverw, fabetriebsverwaltung, fabetriebsart, fafilverwexportarwg, faartouchprobetrieb, fabetriebsverwarbx FROM kafasql WHERE fakey = 'FA'";
            String tableName = "kafasql";
            DataTable dt;
            try
            {
                dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    if ((row["famodulfilialverw"].ToString() == "1" || row["famodulfilialverw"].ToString() == "2") &&
                    (row["fabetriebsart"].ToString() == "1" || row["fabetriebsart"].ToString() == "2"))
                        return false;
                    if (row["fabetriebsverwaltung"].ToString() == "1" && row["faartouchprobetrieb"].ToString() == "1")
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return false;
            }
        }
        public bool GetFaAllgEinstellungenBetriebsverwaltungArtikelBx()
        {
            // True only when the first FA row has both fabetriebsverwaltung and fabetriebsverwarbx
            // equal to "1"; the other selected columns are not read.
            String query = "SELECT famodulfilialverw, fabetriebsverwaltung, fabetriebsart, fafilverwexportarwg, faartouchprobetrieb, fabetriebsverwarbx FROM kafasql WHERE fakey = 'FA'";
            String tableName = "kafasql";
            DataTable dt;
            try
            {
                dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["fabetriebsverwaltung"].ToString() == "1" && row["fabetriebsverwarbx"].ToString() == "1")
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return false;
            }
        }
        public bool GetFaAllgEinstellungenBetriebsverwaltungParameter()
        {
            // True only when fabetriebsverwaltung is "1" in the first FA row; the other columns
            // are not read.
            String query = "SELECT famodulfilialverw, fabetriebsverwaltung, fabetriebsart, fafilverwexportarwg FROM kafasql WHERE fakey = 'FA'";
            String tableName = "kafasql";
            DataTable dt;
            try
            {
                dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["fabetriebsverwaltung"].ToString() == "1")
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                String fehler = ex.Message;
                return false;
            }
        }
        public bool GetFaAllgEinstellungenTischruppenbez()
        {
            // Kennzeichen is parsed as an integer to select this workstation's row, so "005" gives
            // fapwsnr = 5. The parse runs before the try, so a non-numeric Kennzeichen throws to
            // the caller.
            String query = "SELECT faptgbezaufreport FROM kafapsql WHERE fapwsnr = " + Int32.Parse(Variablen.Kennzeichen);
            String tableName = "kafapsql";
            try
            {
                DataTable dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    if (row["faptgbezaufreport"].ToString() == "1")
                    {
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
        public Int32 GetFaProWsEinstellungenBetriebsnummer()
        {
            // Returns fapbenr of the first row for this workstation, parsed as Int32, or 0 when
            // there is no row or an exception occurs inside the try. The Kennzeichen parse sits
            // outside the try.
            String query = "SELECT fapbenr FROM kafapsql WHERE fapwsnr = " + Int32.Parse(Variablen.Kennzeichen);
            String tableName = "kafapsql";
            try
            {
                DataTable dt = this.GetDataTableOhneParameter(query, tableName);
                foreach (DataRow row in dt.Rows)
                {
                    return Int32.Parse(row["fapbenr"].ToString());
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        #endregion
        #region neue Methoden
        public List<ListViewItem> GetMenueBonsKumuliert(Boolean beilagenanzeigen)
        {
            // Builds list view rows from katisql lines with tibdkurz '98'. Main lines collect
            // their side lines, identical combinations are merged by adding quantities, and the
            // result is grouped by tibonsort and then article number. Group headings come from
            // articles 9900 to 9999. Any exception is logged, and the rows built up to that point
            // are returned.
            this.status = "O";
            List<ListViewItem> retListView = new List<ListViewItem>();

            string query = String.Empty;
            List<ListViewItem> lvList = new List<ListViewItem>();
            List<BonDisplayMenueBon> bonList = new List<BonDisplayMenueBon>();
            Dictionary<Int32, BonDisplayMenueBon> bonDict = new Dictionary<Int32, BonDisplayMenueBon>();
            SortedDictionary<Int32, SortedDictionary<Int32, List<BonDisplayMenueBon>>> newSorted = new SortedDictionary<Int32, SortedDictionary<Int32, List<BonDisplayMenueBon>>>();
            SortedDictionary<Int32, List<BonDisplayMenueBon>> innerList = new SortedDictionary<Int32, List<BonDisplayMenueBon>>();
            Dictionary<Int32, String> sortWarengWg = new Dictionary<Int32, String>();
            // Columns used below: timenge and tiarbez for display, tiarnr for merging and
            // ordering, tibeilhauptartikel to tell side lines from main lines, and tibonsort for
            // grouping.
            query = "SELECT timenge, titinr, tiarnr, tiarbez, tipos, tibeilhauptartikel, tibonsort, tipreis " +
                    " FROM katisql WHERE tibdkurz = '98'";

            String tableName = "katisql";
            String tableName2 = "obrovik";
            String query2 = "Select arnr, arbez from obrovik where arnr >= 9900 and arnr <= 9999 order by arnr";
            DataTable dt;
            DataTable dt2;
            


            try
            {
                dt = this.GetDataTableOhneParameter(query, tableName);
                dt2 = this.GetDataTableOhneParameter(query2, tableName2);
                // Heading names: article 9900 + n names sort group n, so arnr 9903 labels
                // tibonsort 3.
                foreach (DataRow row in dt2.Rows)
                {
                    Int32 anr = Int32.Parse(row["arnr"].ToString());
                    sortWarengWg.Add(anr - 9900, row["arbez"].ToString());
                }
                Int32 count = 0;
                Int32 counter = 0;
                foreach (DataRow row in dt.Rows)
                {
                    String artbez = row["tiarbez"].ToString();
                    String beilhauptartikel = row["tibeilhauptartikel"].ToString();
                    Int32 bhauptartikel = Int32.Parse(beilhauptartikel);
                    // A positive tibeilhauptartikel marks a side line, which belongs to the most
                    // recent main line, whose key is held in count. Side lines are dropped when
                    // beilagenanzeigen is false.
                    if (bhauptartikel > 0)
                    {
                        if (beilagenanzeigen)
                        {
                            // Keys start at 1, so a side line that comes before any main line
                            // looks up key 0, throws KeyNotFoundException, and ends the method
                            // through the catch.
                            var lbon = bonDict[count];
                            lbon.Listbeil.Add(row);
                        }
                    }
                    else
                    {
                        // Main lines get consecutive keys 1, 2, 3 in row order; count remembers
                        // the latest key for the side lines that follow.
                        counter++;
                        BonDisplayMenueBon bon = new BonDisplayMenueBon();
                        bon.Datarow = row;
                        // Quantities are parsed with the current culture's number format.
                        bon.Menge = double.Parse(row["timenge"].ToString());
                        bonDict.Add(counter, bon);
                        count = counter;
                    }
                }


                // 2. Durchlauf um Artikel zusammenzufassen
                Boolean artAdded = false;
                // Second pass: each main line either merges into an entry already in bonList with
                // the same tiarnr or is appended as a new entry.
                foreach (KeyValuePair<Int32, BonDisplayMenueBon> kvp in bonDict)
                {
                    artAdded = false;
                    foreach (var bon in bonList)
                    {
                        if (bon.Datarow["tiarnr"].ToString() == kvp.Value.Datarow["tiarnr"].ToString())
                        {
                            // Two lines without side lines merge directly: quantities 1 and 2 of
                            // article 120 give one entry of 3, which is written back into its
                            // DataRow so the displayed timenge follows.
                            if (bon.Listbeil.Count == 0 && kvp.Value.Listbeil.Count == 0)
                            {
                                bon.Menge = bon.Menge + double.Parse(kvp.Value.Datarow["timenge"].ToString());
                                bon.Datarow["timenge"] = bon.Menge;
                                artAdded = true;
                            }
                            else
                            {
                                // Lines with side lines merge only when both have the same number
                                // of side lines and every position matches on tiarnr and timenge
                                // in list order; the first mismatch breaks out with hasSame false.
                                if (bon.Listbeil.Count == kvp.Value.Listbeil.Count)
                                {
                                    Boolean hasSame = false;
                                    for (Int32 i = 0; i < bon.Listbeil.Count; i++)
                                    {
                                        if (bon.Listbeil[i]["tiarnr"].ToString() == kvp.Value.Listbeil[i]["tiarnr"].ToString() &&
                                            bon.Listbeil[i]["timenge"].ToString() == kvp.Value.Listbeil[i]["timenge"].ToString())
                                        {
                                            hasSame = true;
                                        }
                                        else
                                        {
                                            hasSame = false;
                                            break;
                                        }
                                    }

                                    if (hasSame)
                                    {
                                        bon.Menge = bon.Menge + double.Parse(kvp.Value.Datarow["timenge"].ToString());
                                        bon.Datarow["timenge"] = bon.Menge;
                                        artAdded = true;
                                        // After a merge, each matching side row of the kept entry
                                        // receives the summed quantity; for example, side
                                        // quantities 1 and 1 become 2.
                                        for (int x = 0; x < bon.Listbeil.Count; x++)
                                        {
                                            if (bon.Listbeil[x]["tiarnr"].ToString() == kvp.Value.Listbeil[x]["tiarnr"].ToString() &&
                                            bon.Listbeil[x]["timenge"].ToString() == kvp.Value.Listbeil[x]["timenge"].ToString())
                                            {
                                                Double menGr = Double.Parse(bon.Listbeil[x]["timenge"].ToString());
                                                Double menSu = Double.Parse(kvp.Value.Listbeil[x]["timenge"].ToString());
                                                Double mengeBeil = menGr + menSu;
                                                bon.Listbeil[x]["timenge"] = mengeBeil;
                                            }
                                        }
                                    }
                                    else
                                        continue;
                                }
                            }
                        }
                    }
                    // No entry in bonList matched, so this line is kept as a new entry.
                    if (artAdded == false)
                    {
                        bonList.Add(kvp.Value);
                    }

                }
                // Third pass: nests the entries by tibonsort, then by article number.
                // SortedDictionary keeps both levels ascending, and entries with equal keys keep
                // their bonList order within the list.
                foreach (var bons in bonList)
                {
                    int srt = int.Parse(bons.Datarow["tibonsort"].ToString());
                    Int32 arnr = Int32.Parse(bons.Datarow["tiarnr"].ToString());
                    if (newSorted.ContainsKey(srt))
                    {
                        if (newSorted[srt].ContainsKey(Int32.Parse(bons.Datarow["tiarnr"].ToString())))
                        {
                            newSorted[srt][arnr].Add(bons);
                        }
                        else
                        {
                            List<BonDisplayMenueBon> lstnew = new List<BonDisplayMenueBon>();
                            lstnew.Add(bons);
                            newSorted[srt].Add(arnr, lstnew);
                        }
                    }
                    else
                    {
                        List<BonDisplayMenueBon> lstnew = new List<BonDisplayMenueBon>();
                        lstnew.Add(bons);
                        SortedDictionary<Int32, List<BonDisplayMenueBon>> nextList = new SortedDictionary<Int32, List<BonDisplayMenueBon>>();
                        nextList.Add(arnr, lstnew);
                        newSorted.Add(srt, nextList);
                    }
                }

                // Output per sort group: a light green heading row when the group key has a name,
                // then each entry followed by its side lines, then an empty row that closes the
                // group.
                foreach (var sorted in newSorted)
                {
                    String warengr = String.Empty;
                    Boolean wgUezAdded = false;
                    if (sortWarengWg.ContainsKey(sorted.Key))
                    {
                        warengr = sortWarengWg[sorted.Key];
                    }
                    // currentArnr is set only when the heading row is written, and a dashed
                    // separator row is added before every entry whose article number differs from
                    // it.
                    Int32 currentArnr = 0;
                    foreach (var innerSort in sorted.Value)
                    {
                        foreach (BonDisplayMenueBon bbon in innerSort.Value)
                        {
                            Int32 ar = Int32.Parse(bbon.Datarow["tiarnr"].ToString());
                            if (!String.IsNullOrEmpty(warengr) && !wgUezAdded)
                            {
                                ListViewItem wgBezItem = new ListViewItem("");
                                wgBezItem.BackColor = Color.LightGreen;
                                wgBezItem.SubItems.Add(warengr);
                                lvList.Add(wgBezItem);
                                wgUezAdded = true;
                                currentArnr = ar;
                            }

                            if (currentArnr != ar)
                            {
                                ListViewItem emptyitem = new ListViewItem("");
                                emptyitem.SubItems.Add("-------------------------------------------");
                                lvList.Add(emptyitem);
                            }
                            Double dmenge = Double.Parse(bbon.Datarow["timenge"].ToString());
                            // The 0.## format drops trailing zeros: 2 shows as "2", 2.5 as "2.5"
                            // and 1.333 as "1.33".
                            String strMenge = String.Format("{0:0.##}", dmenge);
                            ListViewItem gewLvItem = new ListViewItem(strMenge);
                            // Tag keeps the merged entry, so the list item leads back to its
                            // DataRow and side lines.
                            gewLvItem.Tag = bbon;
                            gewLvItem.SubItems.Add(bbon.Datarow["tiarbez"].ToString());
                            lvList.Add(gewLvItem);
                            foreach (var beilage in bbon.Listbeil)
                            {
                                Double menge = Double.Parse(beilage["timenge"].ToString());
                                string strBeilageMenge = string.Empty;
                                // A side line's quantity appears only when it is above 1; a
                                // quantity of 1 leaves the first column empty.
                                if (menge > 1)
                                    strBeilageMenge = String.Format("{0:0.##}", menge);
                                ListViewItem beilageLvItem = new ListViewItem(strBeilageMenge);
                                beilageLvItem.SubItems.Add(beilage["tiarbez"].ToString());
                                lvList.Add(beilageLvItem);
                            }

                        }
                    }
                    wgUezAdded = false;
                    ListViewItem emptyLVItem = new ListViewItem("");
                    lvList.Add(emptyLVItem);
                }
            }
            catch (Exception ex)
            {
                clslog.WriteLogFile("Fehler: GetOpenBonsArtikelKumuliert " + ex.Message + " Stack: " + ex.StackTrace);
            }

            return lvList;
        }
        /// <summary>
        /// Returns all open bons with "O" Status.
        /// </summary>
        public List<BonDisplayData> GetOpenBonsProTable(Int32 itable, Boolean showBeilagen, Boolean newBons)
        {
            // Returns the lines of one table for this Kennzeichen whose status matches the stored
            // pair. This method does not assign the pair, so it relies on the "O" and "F" values
            // stored elsewhere.
            String query = String.Empty;
            String ascDesc = "ASC";
            if (newBons)
                ascDesc = "DESC";

            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();

            if (showBeilagen)
            {
                // BonReihe leads the ordering, so newBons reverses the date only within the same
                // BonReihe. Without showBeilagen, Beilage 'J' rows are excluded and BeilReihe
                // leaves the sort.
                query =
                    "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and tisch = ? and knz = ? order by" +
                    " BonReihe, datumVon " + ascDesc + ", bon, nummer, BeilReihe ASC";
            }
            else
            {
                query =
                    "Select * from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) and tisch = ? and knz = ? and Beilage <> 'J'" +
                    " order by" +
                    " BonReihe, datumVon " + ascDesc + " ,bon ,nummer ASC";
            }


            String tableName = "BonDisplay";
            // This overload binds status, status2, table and Kennzeichen to match the four
            // markers. It returns an empty table after a PsqlException, so the loop below needs no
            // null check.
            DataTable dt = this.GetDataTable(query, tableName, itable);

            foreach (DataRow row in dt.Rows)
            {
                pvswBondataList.Add(new BonDisplayData(row));
            }
            return pvswBondataList;
        }
        /// <summary>
        /// Returns all beilagen for a specific bon.
        /// </summary>
        public List<BonDisplayData> GetOpenBeilBonsID(BonDisplayData data)
        {            
            String query = String.Empty;
            List<BonDisplayData> pvswBondataList = new List<BonDisplayData>();
            // Selects side lines whose BeilageID equals the given line's ID and whose status is
            // 'O', across all Kennzeichen values. The rows go into a standalone DataTable, and
            // exceptions reach the caller.
            query = "Select * from BONDISPLAY WHERE BeilageID = ? and Status = 'O'";


            this.da = new PsqlDataAdapter();
            DataTable dt = new DataTable();

            if (this.conn.State == ConnectionState.Closed)
                this.conn.Open();

            this.da.SelectCommand = new PsqlCommand(query, conn);

            this.da.SelectCommand.Parameters.Add(":BeilageID", PsqlDbType.PsqlVarchar, 50).Value = data.ID;
            
            this.da.Fill(dt);

            foreach (DataRow row in dt.Rows)
            {
                pvswBondataList.Add(new BonDisplayData(row));
            }

            return pvswBondataList;
        }
        /// <summary>
        /// Returns all tables with "O" Status bons.
        /// </summary>
        public List<int> GetTablesWithOpenBons()
        {
            List<int> openTables = new List<int>();
            // Distinct table numbers that have lines in the stored status pair for this
            // Kennzeichen; a failed query gives an empty list. int.Parse throws when a tisch value
            // is null, because it prints as an empty string.
            String query = "Select distinct tisch from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) AND knz = ?";
            String tableName = "BonDisplay";
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    openTables.Add(int.Parse(row[0].ToString()));
                }
                return openTables;
            }
            else
                return openTables;
        }
        /// <summary>
        /// Returns all bons or tables with "O" Status bons.
        /// </summary>
        public List<decimal> GetOpenBons(Boolean diffTables)
        {
            List<decimal> openTables = new List<decimal>();
            // Distinct bon numbers, or table numbers when diffTables is set, parsed as decimals; a
            // failed query gives an empty list.
            String query = "Select distinct bon from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) AND knz = ?";
            if (diffTables)
                query = "Select distinct tisch from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) AND knz = ?";

            String tableName = "BonDisplay";
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    openTables.Add(decimal.Parse(row[0].ToString()));
                }
                return openTables;
            }
            else
                return openTables;
        }
        /// <summary>
        /// Returns all bons with "O" Status.
        /// </summary>
        public List<String> GetOpenBonsWithInfo()
        {
            List<String> openTables = new List<String>();
            // Selects distinct pairs of bon and table ordered by bon but returns only the bon
            // column as text, so a bon with lines on two tables appears twice.
            String query = "Select distinct bon, tisch from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) AND knz = ? order by bon";
            String tableName = "BonDisplay";
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    openTables.Add(row[0].ToString());
                }
                return openTables;
            }
            else
                return openTables;
        }
        /// <summary>
        /// Returns all open articles with their quantity.
        /// </summary>
        public List<String> GetOpenArtikelWithInfo()
        {
            List<String> openArtikel = new List<String>();
            // Sums the quantities per article and keeps only positive totals, formatted as total,
            // number and name separated by spaces; a total of 3 for article 120 named Salat gives
            // "3 120 Salat". Lines of 2 and -2 cancel, so that article is left out.
            String query = "Select distinct Artikelnr, Artikelbez, Sum(Menge) as Menge from BONDISPLAY WHERE (STATUS = ? OR STATUS = ?) AND knz = ? group by Artikelnr, Artikelbez";

            String tableName = "BonDisplay";
            DataTable dt = this.GetDataTable(query, tableName);

            if (dt != null)
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (double.Parse(row[2].ToString()) > 0)
                        openArtikel.Add(row[2].ToString() + " " + row[0].ToString() + " " + row[1].ToString());
                }
                return openArtikel;
            }
            else
                return openArtikel;
        }
        public DataTable GetKellner()
        {
            DataTable dtKellner = new DataTable();
            try
            {
                // Distinct pairs of waiter number and name on this Kennzeichen's lines, with no
                // status filter. The helper catches PsqlException itself and returns null, so
                // callers can receive null instead of the empty table created above.
                String query = "Select distinct Kellner, Kellnername from BONDISPLAY WHERE knz = ?";
                String tableName = "BonDisplay";
                dtKellner = this.GetDataTableKellner(query, tableName);
            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "GetKellner");
            }
            return dtKellner;
        }
        /// <summary>
        /// Checks the database dictionary (X$Field and X$File) for a field named bdsqlchef in
        /// lorvoro. The third column is compared case-insensitively. Any failure reports false.
        /// </summary>
        public Boolean IsVersion1502()
        {
            try
            {
                DataTable dt = new DataTable();
                try
                {
                    // X$Field and X$File are the Pervasive data dictionary tables. Column index 2
                    // is the field name, stored in a fixed-width column, which is why it is
                    // trimmed before the comparison.
                    String query = "select X$Field.* from X$Field, X$File where xe$File = xf$id and xf$name = 'lorvoro' and xe$DataType < 200 order by xe$offset";
                    // The one-argument helper returns null after a PsqlException; dt.Rows then
                    // throws, and the inner catch answers false.
                    dt = this.GetDataTableKellner(query);
                    foreach (DataRow row in dt.Rows)
                    {
                        String kurz = row[2].ToString();
                        if (row[2].ToString().Trim().ToLower() == "bdsqlchef")
                            return true;
                    }
                    return false;
                }
                catch (Exception ex)
                {
                    String fehler = ex.Message;
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        public DataTable GetKellnerKadbsql()
        {
            DataTable dtKellner = new DataTable();
            try
            {
                // Reads short name and name of lorvoro entries with bdsqlabgerechnet = 0. With
                // IsVersion1601 the table name gets the DB_NameEX_BD prefix and a Chef column is
                // added, so the returned columns depend on that flag.
                String query = "Select bdsqlkurz as Kurzbez, bdsqlname as Name from lorvoro where bdsqlabgerechnet = 0";
                if (Variablen.IsVersion1601)
                {
                    query = "Select bdsqlkurz as Kurzbez, bdsqlname as Name, bdsqlchef as Chef from " +
                        Variablen.sqlHandler.help.DB_NameEX_BD + "lorvoro where bdsqlabgerechnet = 0";
                }
                dtKellner = this.GetDataTableKellner(query);
            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "GetKellnerKadbsql");
            }
            return dtKellner;
        }
        #endregion

        #region Private - Methods
        /// <summary>
        /// Gets the BonDisplay rows for the given query.
        /// </summary>
        private DataTable GetDataTable(String sSQL, String sTable)
        {
            try
            {
                // Shared path for status-filtered reads: a new adapter and DataSet, the connection
                // reopened if it is closed, then three positional values, status, status2 and
                // Kennzeichen. Every query passed in must contain exactly three ? markers in that
                // order.
                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(sSQL, this.conn);
                this.da.SelectCommand.Parameters.Add(":status", PsqlDbType.PsqlChar, 1).Value = status;
                this.da.SelectCommand.Parameters.Add(":status2", PsqlDbType.PsqlChar, 1).Value = status2;                        
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;

                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, sTable);

                return this.ds.Tables[sTable];

            }
            catch (PsqlException ex)
            {
                // After a PsqlException the connection is replaced by a new one from
                // DisplayConnectionPvsw, and the next call opens it through its Closed check.
                // Callers receive null.
                ClsWriteLog.WriteLogFile(ex.Message + " " + ex.StackTrace, "GetDataTable");
                this.conn = null;
                this.conn = DisplayConnectionPvsw.GetSqlConnectionPVSW();
                return null;
            }
        }
        private DataTable GetDataTableOhneParameter(String sSQL, String sTable)
        {
            try
            {
                // Same path as GetDataTable but with no parameters, for queries whose values are
                // written into the SQL text. It also replaces the connection and returns null
                // after a PsqlException.
                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(sSQL, this.conn);
                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, sTable);

                return this.ds.Tables[sTable];

            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message + " " + ex.StackTrace, "GetDataTablekatisql");
                this.conn = null;
                this.conn = DisplayConnectionPvsw.GetSqlConnectionPVSW();
                return null;
            }
        }
        private DataTable GetDataTableKellner(String sSQL, String sTable)
        {
            try
            {
                // Binds only Kennzeichen, so the query must contain exactly one ? marker. After a
                // PsqlException it returns null and keeps the current connection.
                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(sSQL, this.conn);
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, sTable);

                return this.ds.Tables[sTable];
            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "GetDataTableKellner");
                return null;
            }
        }
        private DataTable GetDataTableKellner(String sSQL)
        {
            try
            {
                // Fills a standalone DataTable instead of the shared DataSet and binds no
                // parameters; it clears the current DataSet when one exists. Returns null after a
                // PsqlException.
                this.da = new PsqlDataAdapter();
                DataTable dt = new DataTable();
               if (this.conn.State == ConnectionState.Closed)
                   this.conn.Open();

               this.da.SelectCommand = new PsqlCommand(sSQL, this.conn);
               if (this.ds != null)
                   this.ds.Clear();
               this.da.Fill(dt);
                return dt;
            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message, "GetDataTableKellnerLorvoro");
                return null;
            }
        }
        private DataTable GetDataTable(String sSQL, String sTable, Int32 table)
        {

            try
            {

                // Four positional values: status, status2, table number, Kennzeichen. Unlike the
                // two-argument GetDataTable, it returns an empty table rather than null after a
                // PsqlException, while still replacing the connection.
                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                this.da.SelectCommand = new PsqlCommand(sSQL, conn);
                this.da.SelectCommand.Parameters.Add(":status", PsqlDbType.PsqlChar, 1).Value = status;
                this.da.SelectCommand.Parameters.Add(":status2", PsqlDbType.PsqlChar, 1).Value = status2;                        
                this.da.SelectCommand.Parameters.Add(":tisch", PsqlDbType.PsqlInt4).Value = table;
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, sTable);

                return this.ds.Tables[sTable];

            }
            catch (PsqlException ex)
            {
                ClsWriteLog.WriteLogFile(ex.Message + " " + ex.StackTrace, "GetDataTable");
                this.conn = null;
                this.conn = DisplayConnectionPvsw.GetSqlConnectionPVSW();
                return new DataTable();
            }
        }
        /// <summary>
        /// Returns the higest number for BonReihe in the BonDisplay table.
        /// </summary>
        /// <param name="status">Status of the bons</param>
        /// <returns>highest number from select</returns>
        internal int GetMaxBonReihenFolge(String status)
        {
            // Returns the highest BonReihe among lines with the given status for this Kennzeichen.
            // MAX over no rows yields DBNull, which maps to 0; when the highest BonReihe is 7, the
            // result is 7.
            PsqlCommand myCommand = new PsqlCommand();
            String query = "Select MAX(BonReihe) From BonDisplay WHERE Status = ? AND knz = ?";
            myCommand.Parameters.Add(":status", PsqlDbType.PsqlChar, 1).Value = status;
            myCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
            // Opens whenever the state is not Open, whereas the other methods test for Closed
            // only.
            if (this.conn.State != ConnectionState.Open)
                this.conn.Open();
            myCommand.Connection = conn;
            myCommand.CommandText = query;
            object giveValue = myCommand.ExecuteScalar();
            // The connection is closed after the scalar read; later methods reopen it through
            // their Closed checks.
            conn.Close();
            if (giveValue == DBNull.Value)
                return 0;
            else
            {
                return Convert.ToInt32(giveValue);
            }
        }
        private DataTable GetDataTableKumArtikel(String sSQL, String sTable)
        {
            try
            {

                this.da = new PsqlDataAdapter();
                this.ds = new DataSet();
                if (this.conn.State == ConnectionState.Closed)
                    this.conn.Open();

                // Two positional values, status then Kennzeichen, for the summing query of
                // GetOpenBonsArtikelKumuliert.
                this.da.SelectCommand = new PsqlCommand(sSQL, conn);
                this.da.SelectCommand.Parameters.Add(":status", PsqlDbType.PsqlChar, 1).Value = status;                
                this.da.SelectCommand.Parameters.Add(":knz", PsqlDbType.PsqlChar, 3).Value = Variablen.Kennzeichen;
                // Clear the table first to avoid duplicat rows
                this.ds.Clear();
                this.da.Fill(this.ds, sTable);

                return this.ds.Tables[sTable];

            }
            catch (PsqlException ex)
            {
                // Returns null after a PsqlException and keeps the current connection, unlike
                // GetDataTable.
                ClsWriteLog.WriteLogFile(ex.Message, "GetDataTable");
                return null;
            }
        }
        #endregion
    }
}
