namespace VarCom10.VReports
{
    /// <summary>
    /// The list frame of part 004 imports this namespace and those below; none of their types
    /// is in use.
    /// </summary>
    internal static class VReportsNamespace
    {
    }
}

namespace VarCom10.VReports.PReporting
{
    internal static class PReportingNamespace
    {
    }
}

namespace VarCom10.VGridEditorColumns
{
    internal static class VGridEditorColumnsNamespace
    {
    }
}

namespace VarCom10.VDataOTableSupports
{
    internal static class VDataOTableSupportsNamespace
    {
    }
}

namespace VarCom10.VDataXTableSupports
{
    internal static class VDataXTableSupportsNamespace
    {
    }
}
