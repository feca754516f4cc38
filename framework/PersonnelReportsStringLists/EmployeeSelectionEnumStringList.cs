using PReportsWrapper;
using VarCom10;

namespace PersonnelReportsStringLists
{
    /// <summary>
    /// The texts of the employee-selection modes of the reports, in the order of EmployeeSelectionEnum.
    /// </summary>
    public class EmployeeSelectionEnumStringList : TTntStringList
    {
        public EmployeeSelectionEnumStringList()
        {
            Strings.AddRange(new[] { "Alle Mitarbeiter", "Nur Mitarbeiter über der JAE-Grenze", "Nur Mitarbeiter mit Statuswechsel" });
        }

        /// <summary>
        /// The mode of a text of the list; an unknown text means all employees.
        /// </summary>
        public EmployeeSelectionEnum GetEnum(string text)
        {
            int index = Strings.IndexOf(text);
            return index < 0 ? EmployeeSelectionEnum.ALL : (EmployeeSelectionEnum)index;
        }
    }
}
