// Part of the in-memory stand-in for the business kernel and its database.
namespace PersonnelWrapper
{
    /// <summary>
    /// Filter for the cost center list: company plus prefix texts ("" = no restriction).
    /// </summary>
    public class CostCenterFilter
    {
        private string mOidPCompany = "";
        private string mShortDescription = "";
        private string mLongDescription = "";
        private string mCostCenter = "";

        public CostCenterFilter()
        {
        }

        public void SetOidPCompany(string value)
        {
            mOidPCompany = value;
        }

        public string GetOidPCompany()
        {
            return mOidPCompany;
        }

        public void SetShortDescription(string value)
        {
            mShortDescription = value;
        }

        public string GetShortDescription()
        {
            return mShortDescription;
        }

        public void SetLongDescription(string value)
        {
            mLongDescription = value;
        }

        public string GetLongDescription()
        {
            return mLongDescription;
        }

        public void SetCostCenter(string value)
        {
            mCostCenter = value;
        }

        public string GetCostCenter()
        {
            return mCostCenter;
        }
    }
}
