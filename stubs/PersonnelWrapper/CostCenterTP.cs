// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace PersonnelWrapper
{
    /// <summary>
    /// Time-slice part of a cost center; getters return "" instead of null.
    /// </summary>
    public class CostCenterTP : IDisposable
    {
        private string mShortDescription = "";
        private string mLongDescription = "";
        private string mAddress = "";
        private string mCostCenterOfPreSystem = "";
        private string mOidLocation = "";

        public CostCenterTP()
        {
        }

        public CostCenterTP(CostCenterTP copy)
        {
            mShortDescription = copy.mShortDescription;
            mLongDescription = copy.mLongDescription;
            mAddress = copy.mAddress;
            mCostCenterOfPreSystem = copy.mCostCenterOfPreSystem;
            mOidLocation = copy.mOidLocation;
        }

        public string GetShortDescription()
        {
            return mShortDescription ?? "";
        }

        public void SetShortDescription(string value)
        {
            mShortDescription = value;
        }

        public string GetLongDescription()
        {
            return mLongDescription ?? "";
        }

        public void SetLongDescription(string value)
        {
            mLongDescription = value;
        }

        public string GetAddress()
        {
            return mAddress ?? "";
        }

        public void SetAddress(string value)
        {
            mAddress = value;
        }

        public string GetCostCenterOfPreSystem()
        {
            return mCostCenterOfPreSystem ?? "";
        }

        public void SetCostCenterOfPreSystem(string value)
        {
            mCostCenterOfPreSystem = value;
        }

        public string GetOidLocation()
        {
            return mOidLocation ?? "";
        }

        public void SetOidLocation(string value)
        {
            mOidLocation = value;
        }

        public void Dispose()
        {
        }
    }
}
