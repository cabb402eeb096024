/*
 * Pairs a display name with a value so that list controls show the name through ToString, while
 * equality and hashing compare only the value.
 */
using System;

namespace SelnoMex
{
    public struct NameVal
    {
        public string Name;
        public long Value;

        public NameVal(string name, long val)
        {
            Name = name;
            Value = val;
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Two entries with different names but the same Value are equal, so finding a list item
        /// matches on the number alone.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj != null && obj is NameVal)
            {
                return Value == ((NameVal)obj).Value;
            }
            else return false;
        }

        public override int GetHashCode()
        {
            return Value.GetHashCode();
        }
    }

    public struct NameDataObject
    {
        public string Name;
        public System.Windows.Forms.DataObject Value;

        public NameDataObject(string name, System.Windows.Forms.DataObject val)
        {
            Name = name;
            Value = val;
        }

        public override string ToString()
        {
            return Name;
        }

        public override bool Equals(object obj)
        {
            if (obj != null && obj is NameDataObject)
            {
                // object.Equals treats two null Values as equal and otherwise uses the
                // DataObject's own Equals.
                return object.Equals(Value, ((NameDataObject)obj).Value);
            }
            else return false;
        }

        public override int GetHashCode()
        {
            return Value == null ? 0 : Value.GetHashCode();
        }
    }
}
