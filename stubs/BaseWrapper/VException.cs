// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace BaseWrapper
{
    /// <summary>
    /// Business exception with a source, a message and a numeric code.
    /// </summary>
    public class VException : Exception
    {
        private int mCode;

        public VException(string source, string message, int code)
            : base(message)
        {
            Source = source;
            mCode = code;
        }

        public int GetCode()
        {
            return mCode;
        }

        public string What()
        {
            return Message;
        }

        public string GetMessage()
        {
            return Message;
        }
    }
}
