// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace NomledgerWrapper
{
    /// <summary>
    /// A stored report definition of the nominal ledger: its short, company, companies, language,
    /// name mode, filter, report-factory preset and forms. Save and Delete work on the stand-in's
    /// store, which keeps its own copies; the print calls are in NLAccountReportPrint.cs.
    /// </summary>
    public partial class NLAccountReport : BWObject, IBo
    {
        internal string mOid, mCompany = "";
        internal NLAccountReportShort mShort = new NLAccountReportShort();
        internal NLAccountReportFilter mFilter = new NLAccountReportFilter();
        internal List<CompanyShort> mCompanies = new List<CompanyShort>();
        internal Language mLanguage = Language.All[0];
        internal NominalAccountNameModeEnum mNameMode;
        internal bool mPrintProtocol, mSubCostTypes;
        internal BalanceReportPeriodSplitEnum mPeriodSplit;
        // Every company's form list starts with the standard form F0, the default of a new report.
        internal string mOidBalanceForm = "F0", mOidProfitLossForm = "F0";
        internal ReportFactoryPreset mPreset;

        public NLAccountReport()
        {
        }

        public NLAccountReport(NLAccountReport other)
        {
            Assign(other);
        }

        internal static NLAccountReport FromSeed(string[] f)
        {
            NLAccountReport report = new NLAccountReport();
            report.mOid = f[1];
            report.mCompany = f[2];
            report.mShort.ReportType = (NLAccountReportTypeEnum)Enum.Parse(typeof(NLAccountReportTypeEnum), f[3]);
            report.mShort.Name = f[4];
            report.mShort.Note = f[5];
            report.mShort.CreatedBy = f[6];
            report.mShort.BalanceReportType = (BalanceReportTypeEnum)Enum.Parse(typeof(BalanceReportTypeEnum), f[7]);
            report.mFilter.FinancialYear = f[8];
            FinancialYear year = NomledgerWrapper.FinancialYear.Find(f[8]);
            report.mFilter.Balance.Current.Start = year.GetStartDate();
            report.mFilter.Balance.Current.End = year.GetYearEndDate();
            return report;
        }

        public void Assign(NLAccountReport other)
        {
            mOid = other.mOid;
            mCompany = other.mCompany;
            mShort = new NLAccountReportShort(other.mShort);
            mFilter = new NLAccountReportFilter(other.mFilter);
            mCompanies = new List<CompanyShort>(other.mCompanies);
            mLanguage = other.mLanguage;
            mNameMode = other.mNameMode;
            mPrintProtocol = other.mPrintProtocol;
            mSubCostTypes = other.mSubCostTypes;
            mPeriodSplit = other.mPeriodSplit;
            mOidBalanceForm = other.mOidBalanceForm;
            mOidProfitLossForm = other.mOidProfitLossForm;
            mPreset = other.mPreset == null ? null : new ReportFactoryPreset(other.mPreset);
        }

        public override string GetObjectID() { return mOid; }
        public override bool IsNew() { return mOid == null; }

        public override void Save()
        {
            if (mShort.Name.Trim().Length == 0)
                throw new VException("NLAccountReport", "Der Bericht braucht einen Namen.", 1);
            NLAccountReport stored = Stored();
            if (stored == null)
            {
                mOid = NLReportStore.NewReportOid();
                NLReportStore.Reports.Add(new NLAccountReport(this));
            }
            else
                stored.Assign(this);
        }

        public override void Delete()
        {
            NLReportStore.Reports.Remove(Stored());
        }

        /// <summary>
        /// Reads the stored definition again, dropping changes not saved.
        /// </summary>
        public void ForceReload()
        {
            NLAccountReport stored = Stored();
            if (stored != null)
                Assign(stored);
        }

        private NLAccountReport Stored()
        {
            return mOid == null ? null : NLReportStore.Reports.Find(r => r.mOid == mOid);
        }

        public NLAccountReportShort GetReportShort() { return new NLAccountReportShort(mShort); }
        public void SetReportShort(NLAccountReportShort value) { mShort = new NLAccountReportShort(value); }
        public NLAccountReportFilter GetFilter() { return new NLAccountReportFilter(mFilter); }
        public void SetFilter(NLAccountReportFilter value) { mFilter = new NLAccountReportFilter(value); }
        public void SetCompany(CompanyShort company) { mCompany = company.ObjectID; }
        public List<CompanyShort> GetCompanyShorts() { return new List<CompanyShort>(mCompanies); }
        public void SetCompanyShorts(List<CompanyShort> companies) { mCompanies = new List<CompanyShort>(companies); }
        public Language GetLanguage() { return mLanguage; }
        public void SetLanguage(Language language) { mLanguage = language; }
        public NominalAccountNameModeEnum GetNameMode() { return mNameMode; }
        public void SetNameMode(NominalAccountNameModeEnum value) { mNameMode = value; }
        public bool GetPrintProtocol() { return mPrintProtocol; }
        public void SetPrintProtocol(bool value) { mPrintProtocol = value; }
        public BalanceReportPeriodSplitEnum GetPeriodSplit() { return mPeriodSplit; }
        public void SetPeriodSplit(BalanceReportPeriodSplitEnum value) { mPeriodSplit = value; }
        public bool GetPrintSubCostTypes() { return mSubCostTypes; }
        public void SetPrintSubCostTypes(bool value) { mSubCostTypes = value; }
        public string GetOidBalanceSheetForm() { return mOidBalanceForm; }
        public void SetOidBalanceSheetForm(string oid) { mOidBalanceForm = oid; }
        public string GetOidProfitAndLossForm() { return mOidProfitLossForm; }
        public void SetOidProfitAndLossForm(string oid) { mOidProfitLossForm = oid; }
        public bool HasReportFactoryPreset() { return mPreset != null; }
        public ReportFactoryPreset GetReportFactoryPreset() { return mPreset == null ? new ReportFactoryPreset() : new ReportFactoryPreset(mPreset); }
        public void SetReportFactoryPreset(ReportFactoryPreset value) { mPreset = new ReportFactoryPreset(value); }

        /// <summary>
        /// The attributes the accounts (ASTE_CODE) or the open items can be sorted and totalled by.
        /// </summary>
        public static List<Attribute> GetFilterAttributes(CompanyShort company, AttributeSelectionTypeEnum type)
        {
            if (type == AttributeSelectionTypeEnum.ASTE_CODE)
                return new List<Attribute> { new Attribute("NUMBER", "Kontonummer"), new Attribute("NAME", "Kontobezeichnung"), new Attribute("CATEGORY", "Kategorie") };
            return new List<Attribute>
            {
                new Attribute("ACCOUNT", "Konto"), new Attribute("DOCDATE", "Belegdatum"), new Attribute("DUEDATE", "Fälligkeit"),
                new Attribute("REFERENCE", "Referenz"), new Attribute("DOCTYPE", "Belegart"), new Attribute("AMOUNT", "Offener Betrag")
            };
        }

        public override void Dispose()
        {
        }
    }
}
