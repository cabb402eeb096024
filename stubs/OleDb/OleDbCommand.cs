/*
 * Stand-in for the Jet OleDb provider's OleDbCommand: runs its SQL text unchanged on the
 * connection's SQLite database. As in OleDb, the ? markers are filled by the parameters in the
 * order they were added; their names are ignored.
 */
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        private OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
            : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public int CommandTimeout { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = CreateSqliteCommand();
            return new OleDbDataReader(OleDbException.Run(delegate { return cmd.ExecuteReader(behavior); }));
        }

        public int ExecuteNonQuery()
        {
            SqliteCommand cmd = CreateSqliteCommand();
            return OleDbException.Run(delegate { return cmd.ExecuteNonQuery(); });
        }

        // A SQLite command with the same text and the parameter values bound by position (no names).
        internal SqliteCommand CreateSqliteCommand()
        {
            SqliteCommand cmd = new SqliteCommand(CommandText, Connection.sqlite);
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            foreach (OleDbParameter p in parameters.items)
            {
                cmd.Parameters.Add(new SqliteParameter((string)null, p.Value));
            }
            return cmd;
        }
    }
}
