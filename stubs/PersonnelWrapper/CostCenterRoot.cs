// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace PersonnelWrapper
{
    /// <summary>
    /// Time-independent part of a cost center: code and company.
    /// </summary>
    public class CostCenterRoot : IDisposable
    {
        private string mCostCenter = "";
        private string mOidPCompany = "";

        public CostCenterRoot()
        {
        }

        public CostCenterRoot(CostCenterRoot copy)
        {
            mCostCenter = copy.mCostCenter;
            mOidPCompany = copy.mOidPCompany;
        }

        public string GetCostCenter()
        {
            return mCostCenter ?? "";
        }

        public void SetCostCenter(string value)
        {
            mCostCenter = value;
        }

        public string GetOidPCompany()
        {
            return mOidPCompany ?? "";
        }

        public void SetOidPCompany(string value)
        {
            mOidPCompany = value;
        }

        public void Dispose()
        {
        }
    }
}
