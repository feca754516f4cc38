using System;
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using VarCom10;

namespace VAssetaccountingSetup
{
    public class VAssetaccountingStateHelperException : VException
    {
        public VAssetaccountingStateHelperException(string message) : base("VAssetaccountingStateHelper", message, 0)
        {
        }
    }

    /// <summary>
    /// The jurisdiction of a company's asset-accounting setup.
    /// </summary>
    public class FAJurisdiction
    {
        private readonly JurisdictionEnum mValue;

        public FAJurisdiction(JurisdictionEnum value)
        {
            mValue = value;
        }

        public JurisdictionEnum ToIdl()
        {
            return mValue;
        }
    }

    /// <summary>
    /// What the asset-accounting states need of their company: whether it has an asset-accounting
    /// setup, its financial year at a date, the last open year, ledger, jurisdiction and
    /// analysis codes.
    /// </summary>
    public class VAssetaccountingStateHelper : IDisposable
    {
        private CompanyShort mCompany;
        private VDate mDate = new VDate(Store.Today);

        /// <summary>
        /// True for a company with an asset-accounting setup.
        /// </summary>
        public bool CheckCompany(CompanyShort company)
        {
            return company != null && AssetaccountingSetup.GetSetup(company.ObjectID) != null;
        }

        public void SetCompanyShort(CompanyShort company)
        {
            mCompany = company;
        }

        public CompanyShort GetCompanyShort()
        {
            if (mCompany == null || string.IsNullOrEmpty(mCompany.ObjectID))
                throw new VAssetaccountingStateHelperException("Es ist keine Firma mit Anlagenbuchhaltung gewählt.");
            return mCompany;
        }

        public void SetDate(VDate date)
        {
            mDate = new VDate(date);
        }

        /// <summary>
        /// The financial year that holds the date set; throws when there is none.
        /// </summary>
        public FAFinancialYearShort GetFinancialYearShort()
        {
            FAFinancialYearShort year = FAFinancialYear.GetFAFinancialYears(GetCompanyShort().ObjectID).Find(y => y.CheckFinancialYear(mDate.ToDateTime()));
            if (year == null)
                throw new VException("FAFinancialYear", "Zum " + mDate + " gibt es kein Geschäftsjahr.", 10012);
            return year;
        }

        /// <summary>
        /// The last financial year that is not closed; throws when there is none.
        /// </summary>
        public FAFinancialYear GetLastOpenFinancialYear()
        {
            List<FAFinancialYearShort> years = FAFinancialYear.GetFAFinancialYears(GetCompanyShort().ObjectID).FindAll(y => !y.Closed);
            if (years.Count == 0)
                throw new VException("FAFinancialYear", "Es gibt kein offenes Geschäftsjahr.", 10013);
            years.Sort((a, b) => a.StartDate.CompareTo(b.StartDate));
            return new FAFinancialYear(years[years.Count - 1]);
        }

        public Ledger GetLedger()
        {
            return FinanceSetup.GetFinanceSetup(GetCompanyShort()).GetLedger();
        }

        public AssetaccountingSetup GetAssetaccountingSetup()
        {
            return AssetaccountingSetup.GetSetup(GetCompanyShort().ObjectID);
        }

        public FAJurisdiction GetJurisdiction()
        {
            return new FAJurisdiction(GetAssetaccountingSetup().Jurisdiction == "PL" ? JurisdictionEnum.JPoland : JurisdictionEnum.JGermany);
        }

        /// <summary>
        /// The analysis-code categories of the company; throws "No Category" when it has none.
        /// </summary>
        public List<string> GetCodes(AnalysisCodeCategoryEnum category, bool withEmpty, bool withDescription)
        {
            List<string> codes = FixedAssetReport.GetAnalysisCodeCategories(GetCompanyShort());
            if (codes.Count == 0)
                throw new VException("AnalysisCode", "No Category", 0);
            return codes;
        }

        /// <summary>
        /// One row per analysis-code category: its name and whether it is printed (ticked when
        /// the code is in the list given).
        /// </summary>
        public void SetAnalysisCodes(List<VString> printed, VGrid grid)
        {
            List<string> names = FixedAssetReport.GetAnalysisCodeCategories(GetCompanyShort());
            grid.Rows.Clear();
            for (int i = 0; i < names.Count; i++)
            {
                grid.Rows.Add();
                grid.SetCellValue(0, i, names[i]);
                grid.SetCellValue(1, i, printed.Exists(p => p == names[i]));
            }
        }

        public void AnalysisCodesGridVOnCanEditCell(int row, int col, ref bool canEdit)
        {
            canEdit = col == 1;
        }

        public void Dispose()
        {
        }
    }
}
