using System;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PersonnelStringLists
{
    /// <summary>
    /// The texts of the employee list displays (all, active, left), in enum order.
    /// </summary>
    public class ListDisplayOfEmployeeEnumStringList : TTntStringList
    {
        public ListDisplayOfEmployeeEnumStringList()
        {
            Strings.AddRange(new[] { "alle Mitarbeiter", "nur aktive Mitarbeiter", "nur ausgetretene Mitarbeiter" });
        }

        public int GetIndex(ListDisplayOfEmployeeEnum value) { return (int)value; }
        public ListDisplayOfEmployeeEnum GetEnum(int index) { return index < 0 ? ListDisplayOfEmployeeEnum.ALL : (ListDisplayOfEmployeeEnum)index; }
    }

    /// <summary>
    /// The texts of the reasons of interruption of an eAU request, in enum order.
    /// </summary>
    public class ReasonOfInterruptEnumStringList : TTntStringList
    {
        public ReasonOfInterruptEnumStringList()
        {
            Strings.AddRange(EEAbsentTime.ReasonOfInterruptTexts);
        }

        public string GetString(ReasonOfInterruptEnum value) { return Strings[(int)value]; }
        public int IndexOf(string text) { return Strings.IndexOf(text); }
    }

    /// <summary>
    /// The names of an employee's relatives.
    /// </summary>
    public class EERelativeStringList : TTntStringList
    {
        public EERelativeStringList(string oidCompany, int pnr, int kind, bool withEmpty)
        {
            if (withEmpty)
                Strings.Add("");
            Strings.AddRange(Employee.GetRelativeNames(oidCompany, pnr));
        }
    }
}
