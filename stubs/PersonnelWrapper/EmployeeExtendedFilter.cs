// Part of the in-memory stand-in for the business kernel and its database.
using System;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The extended employee filter of the lists: first name and a range of the entry date;
    /// empty fields do not filter.
    /// </summary>
    public class EmployeeExtendedFilter : IDisposable
    {
        public string OidPCompany = "";
        public string Firstname = "";
        public VDate EntryFrom;
        public VDate EntryUntil;

        public bool Matches(EmployeeShort employee)
        {
            VDate entry = employee.GetDateOfEntry();
            return employee.GetFirstname().StartsWith(Firstname ?? "", StringComparison.OrdinalIgnoreCase)
                && (EntryFrom == null || (entry != null && entry >= EntryFrom))
                && (EntryUntil == null || (entry != null && entry <= EntryUntil));
        }

        public void Dispose()
        {
        }
    }
}
