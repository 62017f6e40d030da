// Stand-in für Pervasive.Data.SqlClient (PsqlCommand): nicht der Code des Herstellers.
// Übersetzt die Anweisung mit PsqlDialekt und führt sie über Mono.Data.Sqlite aus.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace Pervasive.Data.SqlClient
{
    public class PsqlCommand : DbCommand
    {
        private PsqlConnection _con;
        private readonly PsqlParameterCollection _parameter = new PsqlParameterCollection();

        public PsqlCommand() { CommandText = string.Empty; }

        public PsqlCommand(string cmdText, PsqlConnection connection)
        {
            CommandText = cmdText;
            _con = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new PsqlConnection Connection
        {
            get { return _con; }
            set { _con = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return _con; }
            set { _con = (PsqlConnection)value; }
        }

        public new PsqlParameterCollection Parameters { get { return _parameter; } }
        protected override DbParameterCollection DbParameterCollection { get { return _parameter; } }

        public new PsqlTransaction Transaction
        {
            get { return _con == null ? null : _con.Transaktion; }
            // Assigning a transaction is ignored in this stub: the command always runs in whatever
            // transaction the executing connection holds, whereas an ADO.NET command runs in the
            // transaction assigned to it.
            set { }
        }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { }
        }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub; in ADO.NET, Prepare readies the statement on
        /// the data source and Cancel tries to stop a running command.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }

        public new PsqlParameter CreateParameter()
        {
            return new PsqlParameter();
        }

        protected override DbParameter CreateDbParameter()
        {
            return CreateParameter();
        }

        // Baut die SQLite-Befehle; Sonderfälle (CREATE DATABASE, MODIFY, PSQL_MOVE) erledigt der Dialekt selbst.
        private List<SqliteCommand> Vorbereiten()
        {
            if (_con == null || _con.Sqlite == null) throw new InvalidOperationException("Die Verbindung ist nicht geöffnet.");
            var befehle = new List<SqliteCommand>();
            PsqlConnection con = _con.Ausfuehrend;
            foreach (string sql in PsqlDialekt.Uebersetzen(CommandText, con))
            {
                var cmd = con.Sqlite.CreateCommand();
                cmd.CommandText = con.Anhaengen(sql);
                if (con.Transaktion != null) cmd.Transaction = con.Transaktion.Sqlite;
                for (int i = 0; i < _parameter.Count; i++)
                    cmd.Parameters.AddWithValue("@p" + (i + 1), _parameter[i].SqliteWert());
                befehle.Add(cmd);
            }
            return befehle;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                int anzahl = 0;
                foreach (SqliteCommand cmd in Vorbereiten())
                    using (cmd) anzahl += cmd.ExecuteNonQuery();
                try
                {
                    PsqlDialekt.Datendatei(CommandText, _con);
                }
                catch (IOException) { }
                return anzahl;
            }
            catch (SqliteException ex)
            {
                throw PsqlException.Aus(ex);
            }
        }

        public override object ExecuteScalar()
        {
            using (PsqlDataReader r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        public new PsqlDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new PsqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            try
            {
                List<SqliteCommand> befehle = Vorbereiten();
                for (int i = 0; i < befehle.Count - 1; i++)
                    using (befehle[i]) befehle[i].ExecuteNonQuery();
                if (befehle.Count == 0) return null;
                return new PsqlDataReader(befehle[befehle.Count - 1].ExecuteReader(behavior & ~CommandBehavior.CloseConnection), behavior == CommandBehavior.CloseConnection ? _con : null, CommandText);
            }
            catch (SqliteException ex)
            {
                throw PsqlException.Aus(ex);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }
    }
}
