// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// An error of the kernel itself, not of the user's input.
    /// </summary>
    public class InternalException : VException
    {
        public InternalException() : base("Internal", "Interner Fehler", 0)
        {
        }

        public InternalException(string source, string message, int code) : base(source, message, code)
        {
        }

        public InternalException(string message) : base("Internal", message, 0)
        {
        }
    }
}
