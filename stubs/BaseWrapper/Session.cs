// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// The user's session: accessible companies and the current company.
    /// </summary>
    public static class Session
    {
        private static BWObjectStruct mCurrentCompany;

        public static List<BWObjectStruct> GetCompanies()
        {
            List<BWObjectStruct> result = new List<BWObjectStruct>();
            foreach (CompanyRecord company in Store.Companies)
                result.Add(new BWObjectStruct(company.Oid, company.Name));
            return result;
        }

        public static BWObjectStruct CurrentCompany
        {
            get
            {
                Store.EnsureLoaded();
                return mCurrentCompany;
            }
            set
            {
                Store.EnsureLoaded();
                mCurrentCompany = value;
            }
        }

        /// <summary>
        /// Called by the store after loading the seed: the first company becomes current.
        /// </summary>
        internal static void ResetCurrentCompany(List<CompanyRecord> companies)
        {
            mCurrentCompany = companies.Count > 0 ? new BWObjectStruct(companies[0].Oid, companies[0].Name) : null;
        }
    }
}
