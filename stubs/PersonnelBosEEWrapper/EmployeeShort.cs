// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// An employee of a payroll company: personnel number, name, entry and withdrawal dates.
    /// </summary>
    public class EmployeeShort : IDisposable
    {
        internal EmployeeRecord mRecord = new EmployeeRecord();

        public EmployeeShort()
        {
        }

        public EmployeeShort(EmployeeShort other)
        {
            mRecord = other.mRecord;
        }

        internal EmployeeShort(EmployeeRecord record)
        {
            mRecord = record;
        }

        public string GetObjectID() { return mRecord.Oid; }
        public string GetOidPCompany() { return mRecord.OidCompany; }
        public int GetPersonnelNumber() { return mRecord.PersonnelNumber; }
        public string GetSurname() { return mRecord.Surname; }
        public string GetFirstname() { return mRecord.Firstname; }
        public VDate GetDateOfEntry() { return mRecord.DateOfEntry; }

        /// <summary>
        /// The date of withdrawal, or null while the employee is employed.
        /// </summary>
        public VDate GetDateOfWithDrawal() { return mRecord.DateOfWithdrawal; }

        /// <summary>
        /// The date the employee's payroll is journalized until (seed data/varpayment.txt), or
        /// the empty date.
        /// </summary>
        public VDate GetJournalizedUntil() { return VarPayment.JournalizedUntil(mRecord.Oid); }

        public void Assign(EmployeeShort other) { mRecord = other.mRecord; }

        /// <summary>
        /// An employee as a search picks it: its data are itself.
        /// </summary>
        public EmployeeShort GetRoot() { return this; }
        public EmployeeShort GetHistory() { return this; }
        public string GetOidEmployee() { return mRecord.Oid; }

        /// <summary>
        /// The company an employee not yet picked is looked for in.
        /// </summary>
        public void SetOidPCompany(string oid)
        {
            if (mRecord.Oid.Length == 0)
                mRecord = new EmployeeRecord { OidCompany = oid ?? "" };
        }

        public virtual void Dispose()
        {
        }
    }

    /// <summary>
    /// An employee with the data of the reports: cost center and health-insurance status.
    /// </summary>
    public class EmployeeExtended : EmployeeShort
    {
        public EmployeeExtended()
        {
        }

        internal EmployeeExtended(EmployeeRecord record) : base(record)
        {
        }

        public string GetCostCenter() { return mRecord.CostCenter; }

        /// <summary>
        /// GKV-PFLICHT (statutory, compulsory), GKV-FREIWILLIG (statutory, voluntary) or PKV (private).
        /// </summary>
        public string GetHealthInsuranceStatus() { return mRecord.HealthInsurance; }
    }

    internal class EmployeeRecord
    {
        public EmployeeRecord MemberwiseCopy()
        {
            return (EmployeeRecord)MemberwiseClone();
        }

        public string Oid = "";
        public string OidCompany = "";
        public int PersonnelNumber;
        public string Surname = "";
        public string Firstname = "";
        public VDate DateOfEntry;
        public VDate DateOfWithdrawal;
        public string CostCenter = "";
        public string HealthInsurance = "";

        /// <summary>
        /// Employed on that day.
        /// </summary>
        public bool IsEmployed(VDate date)
        {
            return DateOfEntry <= date && (DateOfWithdrawal == null || DateOfWithdrawal >= date);
        }
    }
}
