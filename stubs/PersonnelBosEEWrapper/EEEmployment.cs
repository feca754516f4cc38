// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employment of an employee in a company as valid from a date: the employee and the
    /// assignment to the organisational units.
    /// </summary>
    public class EEEmployment : IDisposable
    {
        private readonly EmployeeShort mRoot;
        private readonly Employment mEmployment;
        private readonly VDate mValidFrom;

        private EEEmployment(EmployeeShort root, string[] record)
        {
            mRoot = root;
            mEmployment = new Employment(record);
            mValidFrom = Store.ParseDate(record[3]);
        }

        public EmployeeShort GetRoot() { return mRoot; }
        public Employment GetEmployment() { return mEmployment; }
        public VDate GetInternalValidFrom() { return new VDate(mValidFrom); }
        public VDate GetValidFrom() { return new VDate(mValidFrom); }
        public VDate GetValidUntil() { return new VDate(VDate.MAXDATE); }
        public VDate GetEffectiveFrom() { return new VDate(mValidFrom); }

        /// <summary>
        /// Every employment of the stand-in is still effective: no effective-until.
        /// </summary>
        public void GetEffectiveUntil(ref VDate date)
        {
            date = null;
        }

        /// <summary>
        /// The employments of the company that match the filters, by personnel number, at most
        /// maxHits; an employee withdrawn before the fixed date of withdrawal (today when none is
        /// given) is inactive.
        /// </summary>
        public static List<EEEmployment> GetActiveEEEmployments(List<EEEmploymentFilter> filters, Sortierung sort, int maxHits)
        {
            List<EEEmployment> result = new List<EEEmployment>();
            foreach (string[] record in EmploymentSeed.Records("EMPLOYMENT"))
            {
                EmployeeShort employee = new EmployeeShort(Employee.Records.Find(e => e.Oid == record[1]));
                if (filters.TrueForAll(f => Matches(f, record, employee)))
                    result.Add(new EEEmployment(employee, record));
            }
            result.Sort((a, b) => a.mRoot.GetPersonnelNumber().CompareTo(b.mRoot.GetPersonnelNumber()));
            return result.Count > maxHits ? result.GetRange(0, maxHits) : result;
        }

        public static EEEmploymentCallback GetActiveEEEmploymentsCB(List<EEEmploymentFilter> filters, Sortierung sort, int maxHits)
        {
            return new EEEmploymentCallback(GetActiveEEEmployments(filters, sort, maxHits));
        }

        private static bool Matches(EEEmploymentFilter f, string[] record, EmployeeShort employee)
        {
            if (record[2] != f.OidPCompany || (f.Pnr.HasValue && employee.GetPersonnelNumber() != f.Pnr.Value)
                || !employee.GetSurname().StartsWith(f.Surname, StringComparison.CurrentCultureIgnoreCase))
                return false;
            for (int i = 4; i < f.Oids.Length; i++)
            {
                if (!string.IsNullOrEmpty(f.Oids[i]) && f.Oids[i] != record[i])
                    return false;
            }
            VDate withDrawal = employee.GetDateOfWithDrawal();
            VDate fixedDate = f.FixedDateOfWithDrawal == null || f.FixedDateOfWithDrawal.IsEmpty() ? Store.Today : f.FixedDateOfWithDrawal;
            bool active = withDrawal == null || withDrawal.IsEmpty() || withDrawal >= fixedDate;
            return f.ListDisplay == ListDisplayOfEmployeeEnum.ALL || active == (f.ListDisplay == ListDisplayOfEmployeeEnum.ONLY_ACTIVE);
        }

        public void Dispose()
        {
        }
    }
}
