/*
 * Wraps a string whose constructors and op_Assign turn null into empty, and converts implicitly to
 * string.
 */
using System;
using Newtonsoft.Json;

namespace BaseWrapper
{
    /// <summary>
    /// A string value of the business layer.
    /// </summary>
    public class VString : IDisposable
    {
        private string mValue;

        public VString()
        {
            mValue = "";
        }

        [JsonConstructor]
        public VString(string value)
        {
            mValue = value ?? "";
        }

        public string Value
        {
            get { return mValue; }
        }

        public bool empty()
        {
            return string.IsNullOrEmpty(Value);
        }

        public int size()
        {
            // Length counts UTF-16 code units; mValue is never null here because every assignment
            // replaces null with "".
            return mValue.Length;
        }

        public string op_Implicit()
        {
            return mValue;
        }

        public void op_Assign(string value)
        {
            mValue = value ?? "";
        }

        public override string ToString()
        {
            return mValue;
        }

        public static implicit operator string(VString value)
        {
            // A null wrapper gives null rather than "", so callers must still handle null.
            return value == null ? null : value.mValue;
        }

        public void Dispose()
        {
        }
    }
}
