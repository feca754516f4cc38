// Part of the in-memory stand-in for the business kernel and its database.
using System;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// Filter of the employment search: company, personnel number, surname (prefix), the date
    /// against which withdrawals count, the organisational units, and which employees are listed.
    /// </summary>
    public class EEEmploymentFilter : IDisposable
    {
        internal string OidPCompany = "", Surname = "";
        internal int? Pnr;
        internal VDate FixedDateOfWithDrawal;
        internal readonly string[] Oids = new string[14];
        internal ListDisplayOfEmployeeEnum ListDisplay = ListDisplayOfEmployeeEnum.ONLY_ACTIVE;

        public void SetOidPCompany(string v) { OidPCompany = v ?? ""; }
        public void SetPnr(int v) { Pnr = v; }
        public void SetSurname(string v) { Surname = v ?? ""; }
        public void SetFixedDateOfWithDrawal(VDate v) { FixedDateOfWithDrawal = v == null ? null : new VDate(v); }
        // The indexes are the fields of the EMPLOYMENT record (see Employment).
        public void SetOidPlant(string v) { Oids[4] = v; }
        public void SetOidEmployeeCircle(string v) { Oids[5] = v; }
        public void SetOidEmployeeGroup(string v) { Oids[6] = v; }
        public void SetOidEmployeeFunction(string v) { Oids[7] = v; }
        public void SetOidCostCenter(string v) { Oids[8] = v; }
        public void SetOidCostUnit(string v) { Oids[9] = v; }
        public void SetOidDepartment(string v) { Oids[10] = v; }
        public void SetOidOrgUnit(string v) { Oids[11] = v; }
        public void SetOidPersonInCharge1(string v) { Oids[12] = v; }
        public void SetOidPersonInCharge2(string v) { Oids[13] = v; }
        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum v) { ListDisplay = v; }

        public void Dispose()
        {
        }
    }
}
