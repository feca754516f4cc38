using VarCom10;

namespace PForms
{
    /// <summary>
    /// An edit for a month as "MM.yyyy".
    /// </summary>
    public class MonthYearField : TVEdit
    {
    }
}
