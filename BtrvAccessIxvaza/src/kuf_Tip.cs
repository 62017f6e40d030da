/*
 * Carries a result through an EventArgs object in one of four forms: a DataSet, a DataTable tagged
 * with a database kind, a Record, or a plain string. Each constructor fills only its own fields
 * and leaves the rest null or default. Small holder classes for call parameters and letter heading
 * and salutation texts follow.
 */
using System;
using System.Data;
using System.Data.OleDb;
using BtLib;

namespace BtrvAccessIxvaza
{
    public class BtrvResultEventArgs : EventArgs
    {
        /// <summary>
        /// Returns the text given to the string constructor; with any other constructor it stays
        /// the empty string from the field initializer.
        /// </summary>
        public string Datensatz { get { return datensatz; } }

        public BtrvResultEventArgs(DataSet ds)
        {
            this._ds = ds;
            this._record = null;
        }

        #region public BtrvResultEventArgs(DataTable dt, enumDatabase enDatabase)

        /// <summary>
        /// Only this constructor sets the table and database kind; the others leave btrvDataTable
        /// null and EnumDatabase at the enum's default value.
        /// </summary>
        public BtrvResultEventArgs(DataTable dt, enumDatabase enDatabase)
        {
            this._ds = null;
            this._record = null;
            this._dt = dt;
            this._enumDatabase = enDatabase;
        }

        #endregion

        private string datensatz = string.Empty;

        private DataSet _ds;

        private Record _record;
        private DataTable _dt;

        private enumDatabase _enumDatabase;
        public enumDatabase EnumDatabase { get { return _enumDatabase; } set { _enumDatabase = value; } }

        public DataTable btrvDataTable { get { return this._dt; } set { this._dt = value; } }

        public BtrvResultEventArgs(Record record)
        {
            this._ds = null;
            this._record = record;
        }

        //--------------------------------------------------------
        public BtrvResultEventArgs(String ds)
        {
            this.datensatz = ds;
        }

    }


    public class paramObject
    {
        public string ke;
        public int anzahl;
        public string kassendatum;

        /// <summary>
        /// Leaves ke and kassendatum null and anzahl zero until the caller assigns them.
        /// </summary>
        public paramObject()
        {
        }
    }

    //--- ga getAnrede ------ begin
    public class GaAnrede
    {
        public string briefkopf;
        public string briefanrede;
        public GaAnrede(string brief, string anrede)
        {
            this.briefkopf = brief;
            this.briefanrede = anrede;
        }

        /// <summary>
        /// Starts both texts as empty strings rather than null.
        /// </summary>
        public GaAnrede()
        {
            this.briefkopf = string.Empty;
            this.briefanrede = string.Empty;
        }
    }


    //--- ga getAnrede ------ end

    //--- ga getTitel ------ begin
    public class GaTitel
    {
        public string briefkopf;
        public string briefanrede;
        public GaTitel(string brief, string anrede)
        {
            this.briefkopf = brief;
            this.briefanrede = anrede;
        }
        /// <summary>
        /// Like GaAnrede, starts both texts as empty strings rather than null.
        /// </summary>
        public GaTitel()
        {
            this.briefkopf = string.Empty;
            this.briefanrede = string.Empty;
        }
    }

    //--- ga getTitel ------ end

}
