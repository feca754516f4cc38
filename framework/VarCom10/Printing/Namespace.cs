namespace VarCom10.Printing
{
    /// <summary>
    /// The documents import this namespace; none of its types is in use yet.
    /// </summary>
    internal static class PrintingNamespace
    {
    }
}
