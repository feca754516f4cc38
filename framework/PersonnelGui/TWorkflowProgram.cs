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

        /// <summary>
        /// The same for the documents of the base workflows (Lohnerfassung): the entry goes to
        /// their link VObjectDetails1.
        /// </summary>
        public static bool StartBaseEntry(EmployeeShort employee, VDate validFrom)
        {
            return TVObjectDetails.SendMessage(EnumModuleType.BaseWorkflows, "VObjectDetails1", 0, new PWorkflow { Employment = new WfEmployment(employee, validFrom) });
        }

        public static bool StartBaseEmployeeCopy(EmployeeShort source, EmployeeShort target, VDate from)
        {
            return TVObjectDetails.SendMessage(EnumModuleType.BaseWorkflows, "VObjectDetails1", 0, new PWorkflow { Employment = new WfEmployment(target, from), IsEmployeeCopy = true, OidSourceEmployee = source.GetObjectID(), CopyFrom = from.ToDateTime() });
        }

        /// <summary>
        /// Asks the documents of the base workflows for the gross-pay information of the employee
        /// with that personnel number (their link VObjectDetails2).
        /// </summary>
        public static bool ShowGrossPay(int personnelNumber)
        {
            return TVObjectDetails.SendMessage(EnumModuleType.BaseWorkflows, "VObjectDetails2", 0, personnelNumber);
        }

        public static bool StartEmployeeCopy(EmployeeShort source, EmployeeShort target, VDate from)
        {
            return TVObjectDetails.SendMessage(EnumModuleType.PayrollWorkflow, 0, new PWorkflow { Employment = new WfEmployment(target, from), IsEmployeeCopy = true, OidSourceEmployee = source.GetObjectID(), CopyFrom = from.ToDateTime() });
        }
    }
}
