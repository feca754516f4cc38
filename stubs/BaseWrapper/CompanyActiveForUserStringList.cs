// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// Names of the companies the user may select, in store order.
    /// </summary>
    public class CompanyActiveForUserStringList : IDisposable
    {
        public List<string> Strings = new List<string>();

        private List<BWObjectStruct> mCompanies;

        public CompanyActiveForUserStringList()
        {
            mCompanies = Session.GetCompanies();
            foreach (BWObjectStruct company in mCompanies)
                Strings.Add(company.Name);
        }

        public BWObjectStruct GetObject(ref int index)
        {
            if (index < 0 || index >= mCompanies.Count)
                throw new ArgumentOutOfRangeException("index");
            return mCompanies[index];
        }

        public void Dispose()
        {
        }
    }
}
