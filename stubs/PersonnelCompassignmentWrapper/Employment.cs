// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace PersonnelCompassignmentWrapper
{
    /// <summary>
    /// An employee's assignment in a company: the employee and the organisational units (plant,
    /// employee circle, group and function, cost center and unit, department, org unit, persons
    /// in charge) by object id.
    /// </summary>
    public class Employment : IDisposable
    {
        internal string[] mFields;

        internal Employment(string[] fields)
        {
            mFields = fields;
        }

        public Employment(Employment copy)
        {
            mFields = copy.mFields;
        }

        // Fields of an EMPLOYMENT record: oidEmployee|oidCompany|validFrom|plant|circle|group|
        // function|costCenter|costUnit|department|orgUnit|personInCharge1|personInCharge2.
        public string GetOidEmployee() { return mFields[1]; }
        public string GetOidPlant() { return mFields[4]; }
        public string GetOidEmployeeCircle() { return mFields[5]; }
        public string GetOidEmployeeGroup() { return mFields[6]; }
        public string GetOidEmployeeFunction() { return mFields[7]; }
        public string GetOidCostCenter() { return mFields[8]; }
        public string GetOidCostUnit() { return mFields[9]; }
        public string GetOidDepartment() { return mFields[10]; }
        public string GetOidOrgUnit() { return mFields[11]; }
        public string GetOidPersonInCharge1() { return mFields[12]; }
        public string GetOidPersonInCharge2() { return mFields[13]; }

        public void Dispose()
        {
        }
    }
}
