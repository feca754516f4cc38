// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employees (seed file data/employees.txt) and the queries of the report filters: each
    /// gives the employees of the filter's company employed on its valid date, in personnel
    /// number order.
    /// </summary>
    public static class Employee
    {
        private static List<EmployeeRecord> mEmployees;
        private static int mGeneration;

        internal static List<EmployeeRecord> Records
        {
            get
            {
                if (mEmployees == null || mGeneration != Store.Generation)
                {
                    mGeneration = Store.Generation;
                    mEmployees = new List<EmployeeRecord>();
                    foreach (string[] f in Store.ReadRecords("employees.txt"))
                    {
                        mEmployees.Add(new EmployeeRecord
                        {
                            Oid = f[1], OidCompany = f[2], PersonnelNumber = int.Parse(f[3]), Surname = f[4], Firstname = f[5],
                            DateOfEntry = Store.ParseDate(f[6]), DateOfWithdrawal = Store.ParseDate(f[7]), CostCenter = f[8], HealthInsurance = f[9]
                        });
                    }
                    mEmployees.Sort((a, b) => a.PersonnelNumber.CompareTo(b.PersonnelNumber));
                }
                return mEmployees;
            }
        }

        /// <summary>
        /// The employees of the company employed on validDate.
        /// </summary>
        public static List<EmployeeExtended> GetEmployees(string oidPCompany, VDate validDate)
        {
            List<EmployeeExtended> result = new List<EmployeeExtended>();
            foreach (EmployeeRecord record in Records)
            {
                if (record.OidCompany == oidPCompany && record.IsEmployed(validDate))
                    result.Add(new EmployeeExtended(record));
            }
            return result;
        }

        /// <summary>
        /// The criteria of the filter's first kind: cost center and the start of the surname
        /// ("" = any).
        /// </summary>
        public static List<EmployeeShort> GetEmployeesFromReportFirst(ReportFirstFilter filter)
        {
            return GetEmployees(filter.GetOidPCompany(), filter.GetValidDate()).FindAll(e =>
                (filter.GetCostCenter() == "" || e.GetCostCenter() == filter.GetCostCenter())
                && e.GetSurname().StartsWith(filter.GetSurname(), StringComparison.OrdinalIgnoreCase)).ConvertAll(e => (EmployeeShort)e);
        }

        /// <summary>
        /// The employees picked one by one.
        /// </summary>
        public static List<EmployeeShort> GetEmployeesFromReportSecond(List<ReportSecondFilter> filters)
        {
            List<EmployeeShort> result = new List<EmployeeShort>();
            foreach (EmployeeRecord record in Records)
            {
                if (filters.Exists(f => f.GetOidPCompany() == record.OidCompany && f.GetPersonnelnumber() == record.PersonnelNumber))
                    result.Add(new EmployeeExtended(record));
            }
            return result;
        }

        /// <summary>
        /// The gross positions of the employee (see EEValuePosition).
        /// </summary>
        public static List<EEValuePosition> GetGrossInformation(string oidEmployee, VDate ausSicht, VDate gueltigFuer)
        {
            return EEValuePosition.GetGrossInformation(oidEmployee, ausSicht, gueltigFuer);
        }

        /// <summary>
        /// The employees in the filter's range of personnel numbers.
        /// </summary>
        public static List<EmployeeShort> GetEmployeesFromReportThird(ReportThirdFilter filter)
        {
            return GetEmployees(filter.GetOidPCompany(), filter.GetValidDate()).FindAll(e =>
                e.GetPersonnelNumber() >= filter.GetPersonnelNumberFrom() && e.GetPersonnelNumber() <= filter.GetPersonnelNumberUntil()).ConvertAll(e => (EmployeeShort)e);
        }

        /// <summary>
        /// The employees of the company (also those who left) whose personnel number or surname
        /// starts with text.
        /// </summary>
        public static List<EmployeeShort> FindEmployees(string oidPCompany, string text)
        {
            List<EmployeeShort> result = new List<EmployeeShort>();
            foreach (EmployeeRecord record in Records)
            {
                if (record.OidCompany == oidPCompany && (record.PersonnelNumber.ToString().StartsWith(text ?? "") || record.Surname.StartsWith(text ?? "", StringComparison.OrdinalIgnoreCase)))
                    result.Add(new EmployeeShort(record));
            }
            return result;
        }

        /// <summary>
        /// The names of the relatives (children) of the company's employee with that number.
        /// </summary>
        public static List<string> GetRelativeNames(string oidPCompany, int pnr)
        {
            EmployeeRecord employee = Records.Find(r => r.OidCompany == oidPCompany && r.PersonnelNumber == pnr);
            return employee == null ? new List<string>() : AbsenceStore.Relatives.FindAll(r => r[0] == employee.Oid).ConvertAll(r => r[1]);
        }
    }
}
