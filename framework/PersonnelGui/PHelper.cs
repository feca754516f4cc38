using BaseWrapper;

namespace PersonnelGui
{
    /// <summary>
    /// Small helpers of the payroll documents.
    /// </summary>
    public static class PHelper
    {
        /// <summary>
        /// A key date as the payroll archive indexes it (dd.MM.yyyy).
        /// </summary>
        public static string GetViewDateD(VDate date)
        {
            return date.ToString();
        }
    }
}
