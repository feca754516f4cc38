// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace BaseWrapper
{
    /// <summary>
    /// A string of the business layer; op_Implicit is also callable by name.
    /// </summary>
    public class VString : IDisposable
    {
        private readonly string mValue;

        public VString(string value)
        {
            mValue = value ?? "";
        }

        public bool empty()
        {
            return mValue.Length == 0;
        }

        public string op_Implicit()
        {
            return mValue;
        }

        public static implicit operator string(VString value)
        {
            return value == null ? null : value.mValue;
        }

        public override string ToString()
        {
            return mValue;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A business exception for a value the business layer does not know (e.g. a list entry that
    /// is not found).
    /// </summary>
    public class InternalException : VException
    {
        public InternalException(string source, string message) : base(source, message, 0)
        {
        }
    }
}
