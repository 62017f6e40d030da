// Stand-in für Pervasive.Data.SqlClient (PsqlDataAdapter, PsqlTransaction, PsqlException):
// nicht der Code des Herstellers, reicht an SQLite (Mono.Data.Sqlite) weiter.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Pervasive.Data.SqlClient
{
    public class PsqlDataAdapter : DbDataAdapter
    {
        public PsqlDataAdapter() { }

        public PsqlDataAdapter(PsqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public new PsqlCommand SelectCommand
        {
            get { return (PsqlCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }
    }

    public class PsqlTransaction : DbTransaction
    {
        private readonly PsqlConnection _con;
        internal readonly SqliteTransaction Sqlite;

        internal PsqlTransaction(PsqlConnection con, SqliteTransaction tr)
        {
            _con = con;
            Sqlite = tr;
        }

        public new PsqlConnection Connection { get { return _con; } }
        protected override DbConnection DbConnection { get { return _con; } }
        public override IsolationLevel IsolationLevel { get { return Sqlite.IsolationLevel; } }

        public override void Commit()
        {
            Sqlite.Commit();
            _con.Transaktion = null;
        }

        public override void Rollback()
        {
            Sqlite.Rollback();
            _con.Transaktion = null;
        }
    }

    public class PsqlException : DbException
    {
        private readonly int _number;

        public PsqlException(string message, int number) : base(message, number)
        {
            _number = number;
        }

        public PsqlException(string message, int number, Exception inner) : base(message, inner)
        {
            _number = number;
            HResult = number;
        }

        // Pervasive-Statusnummer: -4994 doppelter Schlüssel, -1206 Datenbank nicht vorhanden, -1304 Datenbank belegt.
        public int Number { get { return _number; } }

        /// <summary>
        /// Any SQLite error other than a uniqueness failure or a busy/locked state gets number -1
        /// here, whereas the real provider reports the engine's own status code for each error.
        /// </summary>
        internal static PsqlException Aus(SqliteException ex)
        {
            int nummer = -1;
            if (ex.Message.IndexOf("UNIQUE", StringComparison.OrdinalIgnoreCase) >= 0)
                nummer = -4994;
            else if (ex.ErrorCode == SQLiteErrorCode.Busy || ex.ErrorCode == SQLiteErrorCode.Locked)
                nummer = -1304;
            return new PsqlException(ex.Message, nummer, ex);
        }
    }
}
