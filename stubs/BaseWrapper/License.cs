// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// The licence check of the stand-in: no module is licensed, so archive, archive look-up and
    /// the other licensed actions stay off.
    /// </summary>
    public static class License
    {
        public static bool IsLicensed(string module)
        {
            return false;
        }
    }
}
