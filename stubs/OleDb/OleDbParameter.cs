/*
 * Stand-in for the Jet OleDb provider's OleDbParameter, its collection and OleDbType: a value
 * that fills one positional ? marker of an OleDbCommand. Name and type are not kept: the markers
 * are filled by position, and SQLite takes the value's own type.
 */
using System;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        VarWChar = 202
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, OleDbType dataType)
        {
        }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        // In the order the ? markers are filled.
        internal List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter Add(OleDbParameter value)
        {
            items.Add(value);
            return value;
        }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter p = new OleDbParameter(parameterName, OleDbType.VarWChar);
            p.Value = value;
            return Add(p);
        }
    }
}
