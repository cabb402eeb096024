/*
 * Stand-in for the Jet OleDb provider's OleDbDataReader: reads the rows of a SQLite query. Several
 * readers may be open on one connection at once, as with Jet.
 */
using System;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataReader
    {
        private SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return OleDbException.Run(delegate { return reader.Read(); });
        }

        public int GetInt32(int ordinal)
        {
            return reader.GetInt32(ordinal);
        }

        public string GetString(int ordinal)
        {
            return reader.GetString(ordinal);
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
