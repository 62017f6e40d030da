/*
 * Serves article records from the "obrovik" Btrieve table as DataTables. The constructor binds one
 * Record to the table on index 0 and opens it. GetData then either reads the whole table or looks
 * up one "arnr" key, reopening the record if it is closed. It passes the result to any
 * OnBtrvResult subscribers and then returns it.
 */
using System;
using System.Data;

using BtLib;
using Exception = System.Exception;
using BtrvAccessIxvaza;

namespace BtrvAccessIxvaza
{
    /// <summary>
    /// Wraps the "obrovik" Btrieve table and serves article records through IDatabaseBtrv, using
    /// index 0 keyed on "arnr".
    /// </summary>
    class cObrovik : IDatabaseBtrv
    {
        #region Datastore MH
        /// <summary>
        /// Backing delegate for the interface event; GetData invokes it, and the explicit accessors
        /// below combine handlers into it.
        /// </summary>
        private event BtrvEventResultHandlerDelegate OnBtrvResult;
        #endregion

        #region Properties
        String tableName = "obrovik";

        Ddf m_BtrvDatabase;

        /// <summary>
        /// A single record object is shared by all reads, so each read sets its index number and
        /// key field again first.
        /// </summary>
        Record m_kaar;
        #endregion

        #region Construtor
        public cObrovik(Ddf btrvDatabase)
        {
            try
            {
                m_BtrvDatabase = btrvDatabase;
                m_kaar = m_BtrvDatabase.GetRecord(tableName);
                m_kaar.IndexNumber = 0;
                // Only the Ok and FileNotOpen statuses are named, and neither does anything; any
                // other status is also passed over, and the reads later reopen through IsOpen.
                switch (m_kaar.Open())
                {
                    case (int)ErrorCodes.Ok:
                        break;
                    case (int)ErrorCodes.FileNotOpen:
                        break;
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack, so a failing GetRecord or Open aborts
                // construction.
                throw; // nothing to do ...
            }
        }// constructor
        #endregion



        #region Functions
        /// <summary>
        /// Read all records of the btrv file.
        /// </summary>
        /// <returns></returns>
        private DataTable GetAllData(cParamBtrv param)
        {
            DataTable artTable = null;
            int status;
            bool sqlMode = false;
            String msg;

            try
            {
                if (!m_kaar.IsOpen)
                    m_kaar.Open();                   // open it

                m_kaar.IndexNumber = 0;
                // Key 0 with GetGreaterOrEqual positions on the lowest arnr that is not below 0.
                m_kaar["arnr"] = 0;
                status = m_kaar.Read(Operation.GetGreaterOrEqual);
                sqlMode = false;
                if (status == (int)ErrorCodes.Ok)
                    sqlMode = true;


                if (artTable == null)
                {
                    artTable = m_kaar.GetDataTable();
                }
                else
                    artTable.Rows.Clear();

                // The returned table is the data set's "obrovik" table, which replaces the one
                // from GetDataTable.
                artTable = m_kaar.GetDataSet().Tables["obrovik"];
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                // Any failure yields an empty table rather than null.
                return new DataTable();
            }

            return artTable;
        }// Read all data

        private DataTable GetEqualData(cParamBtrv param)
        {
            DataTable artTable = null;
            int status;
            DataRow artTableRow;
            String msg;
            try
            {
                if (!m_kaar.IsOpen)
                    m_kaar.Open();                   // open it

                m_kaar.IndexNumber = 0;
                // Paramobj must hold a boxed int; anything else throws InvalidCastException, and
                // the catch below turns that into an empty table.
                m_kaar["arnr"] = (int)param.Paramobj;
                status = m_kaar.Read(Operation.Equal);
                // A miss (any status but Ok) returns null, while an exception returns an empty
                // table, so callers must handle both.
                if (status == (int)ErrorCodes.Ok)
                {
                    if (artTable == null)
                    {
                        artTable = m_kaar.GetDataTable();
                    }
                    else
                        artTable.Rows.Clear();

                    // Only the first two columns are filled, from arnr and arbez; a found key 42
                    // gives one row holding 42 and its arbez value.
                    artTableRow = artTable.NewRow();
                    artTableRow[0] = m_kaar["arnr"];
                    artTableRow[1] = m_kaar["arbez"];
                    artTable.Rows.Add(artTableRow);

                    
                }
                else
                    artTable = null; 
            }
            catch (Exception ex)
            {
                msg = ex.Message;
                return new DataTable();
            }

            return artTable;
        }
        #endregion


        #region IDatabaseBtrv Members

        DataTable IDatabaseBtrv.GetData(cParamBtrv param, BtrvOperator op)
        {
            // Starts as an empty table, so an operator other than All or Equal returns empty
            // rather than null.
            DataTable artTable = new DataTable();
            try
            {
                switch (op)
                {
                    case BtrvOperator.All:
                        artTable = GetAllData(param);
                        break;
                    case BtrvOperator.Equal:
                        artTable = GetEqualData(param);
                        break;
                }
            }
            catch (Exception)
            {
            }
            finally
            {

            }

            // Copying to a local keeps the null check and the call on the same delegate;
            // subscribers get the returned table, null after an Equal miss, tagged
            // enumDatabase.Artikel.
            BtrvEventResultHandlerDelegate del = this.OnBtrvResult;
            if (del != null)
                del(this, new BtrvResultEventArgs(artTable, enumDatabase.Artikel));

            return artTable;
        }

        event BtrvEventResultHandlerDelegate IDatabaseBtrv.OnBtrvResult
        {
            add
            {
                // The first subscriber creates the delegate; later ones lock on the current
                // delegate instance while combining, and removal does nothing when there are no
                // subscribers.
                if (this.OnBtrvResult != null)
                    lock (this.OnBtrvResult)
                        this.OnBtrvResult += value;
                else
                    OnBtrvResult = new BtrvEventResultHandlerDelegate(value);
            }
            remove
            {
                if (this.OnBtrvResult != null)
                    lock (this.OnBtrvResult)
                        this.OnBtrvResult -= value;
            }
        }
        #endregion
    }

}
