// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// A company.
    /// </summary>
    internal class CompanyRecord
    {
        public string Oid;
        public string Name;
    }

    /// <summary>
    /// A designation (e.g. a location), valid in a date range.
    /// </summary>
    internal class DesignationRecord
    {
        public string Oid;
        public string Type;
        public string Text;
        public VDate ValidFrom;
        public VDate ValidUntil;
        public string OidCompany;
    }

    /// <summary>
    /// The time-independent part of a payroll cost center.
    /// </summary>
    internal class CostCenterRecord
    {
        public string Oid;
        public string OidCompany;
        public string Code;
    }

    /// <summary>
    /// One bitemporal record of a payroll cost center slice; EffectiveUntil is null while current.
    /// </summary>
    internal class CostCenterSliceRecord
    {
        public string OidCostCenter;
        public VDate ValidFrom;
        public VDate ValidUntil;
        public VDate EffectiveFrom;
        public VDate EffectiveUntil;
        public string ShortDescription;
        public string LongDescription;
        public string OidLocation;
        public string Address;
        public string CostCenterOfPreSystem;
    }

    /// <summary>
    /// A cost center of cost accounting (table BOKOSTENSTELLEN).
    /// </summary>
    internal class CostingRecord
    {
        public string OidCompany;
        public string Code;
        public string ShortDescription;
        public string LongDescription;
    }
}
