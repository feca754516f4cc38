using System;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace NomledgerHelpers
{
    /// <summary>
    /// The company an accounting state works for, and its finance setup.
    /// </summary>
    public class VAccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;

        /// <summary>
        /// True when the company is not the one the helper has.
        /// </summary>
        public bool CheckCompany(CompanyShort company)
        {
            return mCompany == null || company == null || company.ObjectID != mCompany.ObjectID;
        }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
        }

        public CompanyShort GetCompanyShort()
        {
            return mCompany;
        }

        /// <summary>
        /// The company's finance setup; throws when the company has none.
        /// </summary>
        public FinanceSetup GetFinanceSetup()
        {
            return FinanceSetup.GetFinanceSetup(mCompany);
        }

        public CurrencyShort GetBaseCurrency()
        {
            return GetFinanceSetup().GetBaseCurrency();
        }

        public AccountingCompany GetCompany()
        {
            return GetFinanceSetup().GetCompany();
        }

        public void Dispose()
        {
        }
    }
}
