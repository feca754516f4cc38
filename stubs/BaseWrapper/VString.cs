// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace BaseWrapper
{
    /// <summary>
    /// The kernel's string; op_Implicit gives its text (callers translated from C++/CLI call it
    /// by name).
    /// </summary>
    public class VString : IDisposable
    {
        private readonly string mText;

        public VString()
        {
            mText = "";
        }

        public VString(string text)
        {
            mText = text ?? "";
        }

        public bool empty()
        {
            return mText.Length == 0;
        }

        public string op_Implicit()
        {
            return mText;
        }

        public static implicit operator string(VString value)
        {
            return value == null ? null : value.mText;
        }

        public override string ToString()
        {
            return mText;
        }

        public void Dispose()
        {
        }
    }
}
