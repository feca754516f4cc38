// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// The stand-in gives an empty date (a blank date field, no date of withdrawal) as null;
    /// IsEmpty asks for it, also on null.
    /// </summary>
    public static class VDateExtensions
    {
        public static bool IsEmpty(this VDate date)
        {
            return ReferenceEquals(date, null);
        }
    }
}
