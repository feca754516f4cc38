// Part of the in-memory stand-in: the workflow program that starts the entry of payroll data.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// Sends the open payroll documents the workflow of an employment: the entry of data for an
    /// employee from a date, or the copy of an employee's data to another employee.
    /// </summary>
    public static class TWorkflowProgram
    {
        public static bool StartEntry(EmployeeShort employee, VDate validFrom)
        {
            return TVObjectDetails.SendMessage(EnumModuleType.PayrollWorkflow, 0, new PWorkflow { Employment = new WfEmployment(employee, validFrom) });
        }

        public static bool StartEmployeeCopy(EmployeeShort source, EmployeeShort target, VDate from)
        {
            return TVObjectDetails.SendMessage(EnumModuleType.PayrollWorkflow, 0, new PWorkflow { Employment = new WfEmployment(target, from), IsEmployeeCopy = true, OidSourceEmployee = source.GetObjectID(), CopyFrom = from.ToDateTime() });
        }
    }
}
