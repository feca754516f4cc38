// Part of the in-memory stand-in for the business kernel and its database.
using System;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// What every report filter names: the company and the dates the employees are read for
    /// (valid date, as recorded on the effective date).
    /// </summary>
    public abstract class ReportFilter : IDisposable
    {
        private string mOidPCompany = "";
        private VDate mValidDate;
        private VDate mEffectiveDate;

        protected ReportFilter()
        {
        }

        protected ReportFilter(ReportFilter other)
        {
            mOidPCompany = other.mOidPCompany;
            SetValidDate(other.mValidDate);
            SetEffectiveDate(other.mEffectiveDate);
        }

        public string GetOidPCompany() { return mOidPCompany; }
        public void SetOidPCompany(string value) { mOidPCompany = value; }
        public VDate GetValidDate() { return mValidDate; }
        public void SetValidDate(VDate value) { mValidDate = value == null ? null : new VDate(value); }
        public VDate GetEffectiveDate() { return mEffectiveDate; }
        public void SetEffectiveDate(VDate value) { mEffectiveDate = value == null ? null : new VDate(value); }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Report filter of the first kind: criteria (cost center, start of the surname; "" = any).
    /// </summary>
    public class ReportFirstFilter : ReportFilter
    {
        private string mCostCenter = "";
        private string mSurname = "";

        public ReportFirstFilter()
        {
        }

        public ReportFirstFilter(ReportFirstFilter other) : base(other)
        {
            mCostCenter = other.mCostCenter;
            mSurname = other.mSurname;
        }

        public string GetCostCenter() { return mCostCenter; }
        public void SetCostCenter(string value) { mCostCenter = value ?? ""; }
        public string GetSurname() { return mSurname; }
        public void SetSurname(string value) { mSurname = value ?? ""; }
    }

    /// <summary>
    /// Report filter of the second kind: one row per employee picked.
    /// </summary>
    public class ReportSecondFilter : IDisposable
    {
        private readonly string mOidPCompany;
        private readonly int mPersonnelnumber;

        public ReportSecondFilter(string oidPCompany, int personnelnumber)
        {
            mOidPCompany = oidPCompany;
            mPersonnelnumber = personnelnumber;
        }

        public string GetOidPCompany() { return mOidPCompany; }
        public int GetPersonnelnumber() { return mPersonnelnumber; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Report filter of the third kind: a range of personnel numbers.
    /// </summary>
    public class ReportThirdFilter : ReportFilter
    {
        private int mPersonnelNumberFrom;
        private int mPersonnelNumberUntil = int.MaxValue;

        public ReportThirdFilter()
        {
        }

        public ReportThirdFilter(ReportThirdFilter other) : base(other)
        {
            mPersonnelNumberFrom = other.mPersonnelNumberFrom;
            mPersonnelNumberUntil = other.mPersonnelNumberUntil;
        }

        public int GetPersonnelNumberFrom() { return mPersonnelNumberFrom; }
        public void SetPersonnelNumberFrom(int value) { mPersonnelNumberFrom = value; }
        public int GetPersonnelNumberUntil() { return mPersonnelNumberUntil; }
        public void SetPersonnelNumberUntil(int value) { mPersonnelNumberUntil = value; }
    }
}
