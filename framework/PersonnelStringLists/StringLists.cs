/*
 * Two string-list types that add nothing to TTntStringList.
 */
using VarCom10;

namespace PersonnelStringLists
{
    public class ActiveStringList : TTntStringList
    {
    }

    public class TypeOfTagEnumStringList : TTntStringList
    {
    }
}
