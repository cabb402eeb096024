/*
 * Stand-in for the Jet OleDb provider's OleDbDataAdapter: fills a DataSet from its select
 * command's SQLite rows. The result table is named "Table" and goes through TableMappings, as with
 * OleDb. A closed connection is opened for the fill and closed again afterwards.
 */
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter : DataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        public override int Fill(DataSet dataSet)
        {
            SqliteConnection connection = SelectCommand.Connection.sqlite;
            bool wasClosed = connection.State == ConnectionState.Closed;
            if (wasClosed)
            {
                SelectCommand.Connection.Open();
            }
            try
            {
                SqliteCommand cmd = SelectCommand.CreateSqliteCommand();
                return OleDbException.Run(delegate
                {
                    using (SqliteDataReader reader = cmd.ExecuteReader())
                    {
                        return Fill(dataSet, "Table", reader, 0, 0);
                    }
                });
            }
            finally
            {
                if (wasClosed)
                {
                    connection.Close();
                }
            }
        }
    }
}
