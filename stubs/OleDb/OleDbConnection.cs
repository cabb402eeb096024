/*
 * Stand-in for the Jet OleDb provider's OleDbConnection: the Jet engine can't be had here, so the
 * connection opens the same database file through Mono.Data.Sqlite. Only the connection string's
 * Data Source is used; its Windows path separators become '/'. A missing file fails to open, as
 * it does under Jet, instead of creating an empty database.
 */
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder();
            given.ConnectionString = connectionString;
            SqliteConnectionStringBuilder local = new SqliteConnectionStringBuilder();
            local.DataSource = given["Data Source"].ToString().Replace('\\', '/');
            local.FailIfMissing = true;
            sqlite = new SqliteConnection(local.ToString());
        }

        public void Open()
        {
            OleDbException.Run(delegate { sqlite.Open(); return 0; });
        }

        public void Close()
        {
            sqlite.Close();
        }
    }
}
