// Part of the in-memory stand-in for the business kernel and its database.
namespace PersonnelGlobalWrapper
{
    /// <summary>
    /// The payroll documents import this namespace; none of its types is in use.
    /// </summary>
    internal static class PersonnelGlobalWrapperNamespace
    {
    }
}
