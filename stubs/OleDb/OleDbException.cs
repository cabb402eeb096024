/*
 * Stand-in for the Jet OleDb provider's OleDbException: carries the message of the SQLite error
 * that the OleDb stand-in met, so the callers' catch (OleDbException) blocks see database errors.
 */
using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbException : DbException
    {
        internal OleDbException(SqliteException inner)
            : base(inner.Message, inner)
        {
        }

        // Runs one database step and turns a SQLite error into an OleDbException.
        internal static T Run<T>(Func<T> step)
        {
            try
            {
                return step();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }
    }
}
