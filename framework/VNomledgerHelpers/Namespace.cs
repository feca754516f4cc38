namespace VNomledgerHelpers
{
    /// <summary>
    /// The documents import this namespace; none of its types is in use yet.
    /// </summary>
    internal static class VNomledgerHelpersNamespace
    {
    }
}
