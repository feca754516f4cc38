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
            mFinancialYear = null;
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

        public enum LedgerType
        {
            NOMINAL_LEDGER
        }

        private FinancialYear mFinancialYear;
        private VDate mDate;

        /// <summary>
        /// The year set, or the company's year that holds the reference date (today by default).
        /// </summary>
        public FinancialYear GetFinancialYear()
        {
            if (mFinancialYear != null)
                return mFinancialYear;
            VDate date = mDate ?? Store.Today;
            FinancialYear year = FinancialYear.GetFinancialYears(mCompany.ObjectID).Find(y => !(date < y.GetStartDate()) && !(date > y.GetYearEndDate()));
            if (year == null)
                throw new VException("NomledgerHelpers", "Für den " + date + " gibt es kein Geschäftsjahr.", 101);
            return year;
        }

        public void SetFinancialYear(FinancialYear year)
        {
            mFinancialYear = new FinancialYear(year);
        }

        /// <summary>
        /// The reference date of GetFinancialYear; the year set before is dropped.
        /// </summary>
        public void SetDate(VDate date)
        {
            mDate = new VDate(date);
            mFinancialYear = null;
        }

        /// <summary>
        /// The company's last financial year (the stand-in closes none).
        /// </summary>
        public FinancialYear GetLastOpenFinancialYear(LedgerType ledger)
        {
            System.Collections.Generic.List<FinancialYear> years = FinancialYear.GetFinancialYears(mCompany.ObjectID);
            if (years.Count == 0)
                throw new VException("NomledgerHelpers", "Die Firma " + mCompany.Name + " hat kein Geschäftsjahr.", 102);
            return years[years.Count - 1];
        }

        public FinanceSetupShort GetFinanceSetupShort()
        {
            return new FinanceSetupShort(mCompany);
        }

        public Jurisdiction GetJurisdiction()
        {
            return Jurisdiction.GetJurisdiction(mCompany.ObjectID);
        }

        public void Dispose()
        {
        }
    }
}
