// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using FrameworkWrapper;
using Attribute = FrameworkWrapper.Attribute;

namespace AssetAccountingWrapper
{
    /// <summary>
    /// Base of the report-kind filters.
    /// </summary>
    public class SubFilter : IDisposable
    {
        public void Dispose() { }
    }

    public class AssetRegisterReportFilter : SubFilter
    {
        public bool PrintAssetNotes, PrintAnalysisCodes, PrintTransactions, PrintInventoryData, WithCostCentres, WithSubAssets, WithSummarizedAdditions;
        public PrintTypePLEnum PrintType;
        public DateTime FromProcessingDate, ToProcessingDate;
        public AssetRegisterReportFilter() { }
        public AssetRegisterReportFilter(AssetRegisterReportFilter other) { Assign(other); }
        private void Assign(AssetRegisterReportFilter o) { PrintAssetNotes = o.PrintAssetNotes; PrintAnalysisCodes = o.PrintAnalysisCodes; PrintTransactions = o.PrintTransactions; PrintInventoryData = o.PrintInventoryData; WithCostCentres = o.WithCostCentres; WithSubAssets = o.WithSubAssets; WithSummarizedAdditions = o.WithSummarizedAdditions; PrintType = o.PrintType; FromProcessingDate = o.FromProcessingDate; ToProcessingDate = o.ToProcessingDate; }
    }

    public class InsuranceReportFilter : SubFilter
    {
        public bool PrintGroupTotalOnly, IsCalculateRepValue;
        public AssetNameEnum AssetNameType;
        public InsuranceReportFilter() { }
        public InsuranceReportFilter(InsuranceReportFilter o) { PrintGroupTotalOnly = o.PrintGroupTotalOnly; IsCalculateRepValue = o.IsCalculateRepValue; AssetNameType = o.AssetNameType; }
    }

    public class QuantityReportFilter : SubFilter
    {
        public DateTime FromProcessingDate, ToProcessingDate;
        public bool PrintGroupTotalOnly, PrintFixedAssetData;
        public AssetNameEnum AssetNameType;
        public QuantityUnit QuantityUnitObject;
        public QuantityReportFilter() { }
        public QuantityReportFilter(QuantityReportFilter o) { FromProcessingDate = o.FromProcessingDate; ToProcessingDate = o.ToProcessingDate; PrintGroupTotalOnly = o.PrintGroupTotalOnly; PrintFixedAssetData = o.PrintFixedAssetData; AssetNameType = o.AssetNameType; QuantityUnitObject = o.QuantityUnitObject; }
    }

    public class AssetAdditionDisposalReportFilter : SubFilter
    {
        public DateTime FromProcessingDate, ToProcessingDate;
        public bool PrintGroupTotalOnly, WithSingleTransactions, PrintFixedAssetData, IsSelectDocDate;
        public AssetNameEnum AssetNameType;
        public AssetAdditionDisposalReportFilter() { }
        public AssetAdditionDisposalReportFilter(AssetAdditionDisposalReportFilter o) { FromProcessingDate = o.FromProcessingDate; ToProcessingDate = o.ToProcessingDate; PrintGroupTotalOnly = o.PrintGroupTotalOnly; WithSingleTransactions = o.WithSingleTransactions; PrintFixedAssetData = o.PrintFixedAssetData; IsSelectDocDate = o.IsSelectDocDate; AssetNameType = o.AssetNameType; }
    }

    public class AssetsAnalysisReportFilter : SubFilter
    {
        public DateTime FromProcessingDate, ToProcessingDate;
        public bool Consolidation, PrintGroupTotalOnly, PrintFixedAssetData, PrintFurtherDeprData, PrintSupplierData, PrintInterest, WithCostCentres, WithGrants, CompareDepreciationArea;
        public AssetNameEnum AssetNameType;
        public FormFeedEnum FormFeedType;
        public string DepreciationAreaComp;
        public List<CompanyShort> CompanyShortsObject = new List<CompanyShort>();
        public AssetsAnalysisReportFilter() { }
        public AssetsAnalysisReportFilter(AssetsAnalysisReportFilter o)
        {
            FromProcessingDate = o.FromProcessingDate; ToProcessingDate = o.ToProcessingDate; Consolidation = o.Consolidation; PrintGroupTotalOnly = o.PrintGroupTotalOnly; PrintFixedAssetData = o.PrintFixedAssetData; PrintFurtherDeprData = o.PrintFurtherDeprData; PrintSupplierData = o.PrintSupplierData; PrintInterest = o.PrintInterest; WithCostCentres = o.WithCostCentres; WithGrants = o.WithGrants; CompareDepreciationArea = o.CompareDepreciationArea; AssetNameType = o.AssetNameType; FormFeedType = o.FormFeedType; DepreciationAreaComp = o.DepreciationAreaComp;
            CompanyShortsObject = new List<CompanyShort>(o.CompanyShortsObject);
        }
    }

    public class DepreciationReportFilter : SubFilter
    {
        public DateTime FromProcessingDate, ToProcessingDate;
        public bool PrintGroupTotalOnly, WithCostCentres, WithGrants, WithTrunk;
        public AssetNameEnum AssetNameType;
        public DepreciationReportFilter() { }
        public DepreciationReportFilter(DepreciationReportFilter o) { FromProcessingDate = o.FromProcessingDate; ToProcessingDate = o.ToProcessingDate; PrintGroupTotalOnly = o.PrintGroupTotalOnly; WithCostCentres = o.WithCostCentres; WithGrants = o.WithGrants; WithTrunk = o.WithTrunk; AssetNameType = o.AssetNameType; }
    }

    public class InventoryReportFilter : SubFilter
    {
        public DateTime ToProcessingDate;
        public bool WithFullDisposal, WithValues, WithCostCentres;
        public AssetNameEnum AssetNameType;
        public FormFeedEnum FormFeedType;
        public List<bool> PrintAnalysisCodesObject = new List<bool>();
        public InventoryReportFilter() { }
        public InventoryReportFilter(InventoryReportFilter o) { ToProcessingDate = o.ToProcessingDate; WithFullDisposal = o.WithFullDisposal; WithValues = o.WithValues; WithCostCentres = o.WithCostCentres; AssetNameType = o.AssetNameType; FormFeedType = o.FormFeedType; PrintAnalysisCodesObject = new List<bool>(o.PrintAnalysisCodesObject); }
    }

    public class DepreciationPreviewReportFilter : SubFilter
    {
        public PreviewVersionEnum Version;
        public short NumberOfYears;
        public DateTime FromDate, ToDate;
        public SortEnum PreviewSort;
        public bool PrintGroupTotalOnly, WithCostCentres;
        public AssetNameEnum AssetNameType;
        public DepreciationPreviewReportFilter() { }
        public DepreciationPreviewReportFilter(DepreciationPreviewReportFilter o) { Version = o.Version; NumberOfYears = o.NumberOfYears; FromDate = o.FromDate; ToDate = o.ToDate; PreviewSort = o.PreviewSort; PrintGroupTotalOnly = o.PrintGroupTotalOnly; WithCostCentres = o.WithCostCentres; AssetNameType = o.AssetNameType; }
    }

    public class ProfitLossReportFilter : SubFilter
    {
        public DateTime FromProcessingDate, ToProcessingDate;
        public bool PrintGroupTotalOnly, WithoutNullPositions;
        public AssetNameEnum AssetNameType;
        public ProfitLossReportFilter() { }
        public ProfitLossReportFilter(ProfitLossReportFilter o) { FromProcessingDate = o.FromProcessingDate; ToProcessingDate = o.ToProcessingDate; PrintGroupTotalOnly = o.PrintGroupTotalOnly; WithoutNullPositions = o.WithoutNullPositions; AssetNameType = o.AssetNameType; }
    }

    public class CopyDepreciationArea : IDisposable
    {
        public string OidFromArea, OidToArea;
        public CopyDepreciationArea() { }
        public CopyDepreciationArea(CopyDepreciationArea o) { OidFromArea = o.OidFromArea; OidToArea = o.OidToArea; }
        public void Dispose() { }
    }

    public class InterchangeAsset : SubFilter
    {
        public string OidToCompany;
        public List<CopyDepreciationArea> CopyAreasSeq = new List<CopyDepreciationArea>();
        public DateTime InterchangeDate, FromRetirementDate, ToRetirementDate;
        public InterchangeAsset() { }
        public InterchangeAsset(InterchangeAsset o) { OidToCompany = o.OidToCompany; CopyAreasSeq = o.CopyAreasSeq.ConvertAll(a => new CopyDepreciationArea(a)); InterchangeDate = o.InterchangeDate; FromRetirementDate = o.FromRetirementDate; ToRetirementDate = o.ToRetirementDate; }
    }

    public class CopyData : SubFilter
    {
        public string OidToCompany, FAFinancialYear;
        public CopyTypeEnum CopyType;
        public bool CopyLocations, CopyProjects, CopyPersons, CopyInsurances, WithFullDisposals, HistoricTransactions;
        public CopyAssetDataEnum AssetData;
        public StatusOfDepreciationEnum DepreciationStatusType;
        private List<CopyDepreciationArea> mCopyAreas = new List<CopyDepreciationArea>();
        /// <summary>
        /// The area mapping; set, it takes copies (the caller frees its list).
        /// </summary>
        public List<CopyDepreciationArea> CopyAreasSeq { get { return mCopyAreas; } set { mCopyAreas = value.ConvertAll(a => new CopyDepreciationArea(a)); } }
        public CopyData() { }
        public CopyData(CopyData o) { OidToCompany = o.OidToCompany; FAFinancialYear = o.FAFinancialYear; CopyType = o.CopyType; CopyLocations = o.CopyLocations; CopyProjects = o.CopyProjects; CopyPersons = o.CopyPersons; CopyInsurances = o.CopyInsurances; WithFullDisposals = o.WithFullDisposals; HistoricTransactions = o.HistoricTransactions; AssetData = o.AssetData; DepreciationStatusType = o.DepreciationStatusType; CopyAreasSeq = o.CopyAreasSeq.ConvertAll(a => new CopyDepreciationArea(a)); }
    }

    public class QuickChangeValue : IDisposable
    {
        public Attribute Attrib = new Attribute("", "", AttributeTypeEnum.String);
        public bool Replace, OldBooleanValue, NewBooleanValue;
        public string OldStringValue = "", NewStringValue = "";
        public QuickChangeValue() { }
        public QuickChangeValue(QuickChangeValue o) { Attrib = o.Attrib == null ? null : new Attribute(o.Attrib); Replace = o.Replace; OldBooleanValue = o.OldBooleanValue; NewBooleanValue = o.NewBooleanValue; OldStringValue = o.OldStringValue; NewStringValue = o.NewStringValue; }
        public void Dispose() { }
    }

    public class QuickChangeTopic : SubFilter
    {
        public List<QuickChangeValue> ChangeSeq = new List<QuickChangeValue>();
        public bool Preview;
        public DateTime ValidFromDate;
        public QuickChangeTopic() { }
        public QuickChangeTopic(QuickChangeTopic o) { ChangeSeq = o.ChangeSeq.ConvertAll(v => new QuickChangeValue(v)); Preview = o.Preview; ValidFromDate = o.ValidFromDate; }
    }

    /// <summary>
    /// The whole filter of a report definition: general part and the sub-filter of its kind.
    /// </summary>
    public class FixedAssetReportFilter : IDisposable
    {
        public CompanyShort Company { get; set; }
        public Language LanguageForDependentTexts { get; set; }
        public VCurrency CurrencyObject { get; set; }
        public List<DepreciationAreaShort> DepreciationAreasShortObject { get; set; }
        public bool WithHistory { get; set; }
        public DateTime HistoryDate { get; set; }
        public bool WithAdditionalText { get; set; }
        public List<ExtendedFilter> ReportFilters { get; set; }
        public List<Attribute> Sort { get; set; }
        public List<Attribute> GroupTotal { get; set; }
        public MainSubCompactedEnum SubsCompacted { get; set; }
        public List<FixedAssetShort> FixedAssetsShortObject { get; set; }
        /// <summary>
        /// A new filter has an empty year (one that is new), which the states replace by a
        /// year of the company.
        /// </summary>
        private FAFinancialYearShort mFinancialYear = new FAFinancialYearShort();

        public AssetAdditionDisposalReportFilter AssetAdditionDisposalFilter { get { return mAD ?? (mAD = new AssetAdditionDisposalReportFilter()); } set { mAD = value; } }
        public AssetsAnalysisReportFilter AssetsAnalysisFilter { get { return mAn ?? (mAn = new AssetsAnalysisReportFilter()); } set { mAn = value; } }
        public DepreciationReportFilter DepreciationFilter { get { return mDep ?? (mDep = new DepreciationReportFilter()); } set { mDep = value; } }
        public InsuranceReportFilter InsuranceFilter { get { return mIns ?? (mIns = new InsuranceReportFilter()); } set { mIns = value; } }
        public InventoryReportFilter InventoryFilter { get { return mInv ?? (mInv = new InventoryReportFilter()); } set { mInv = value; } }
        public DepreciationPreviewReportFilter DepreciationPreviewFilter { get { return mPrev ?? (mPrev = new DepreciationPreviewReportFilter()); } set { mPrev = value; } }
        public ProfitLossReportFilter ProfitLossFilter { get { return mPL ?? (mPL = new ProfitLossReportFilter()); } set { mPL = value; } }
        public QuantityReportFilter QuantityFilter { get { return mQty ?? (mQty = new QuantityReportFilter()); } set { mQty = value; } }
        public AssetRegisterReportFilter AssetRegisterFilter { get { return mReg ?? (mReg = new AssetRegisterReportFilter()); } set { mReg = value; } }
        public InterchangeAsset InterchangeAssetObject { get { return mCh ?? (mCh = new InterchangeAsset()); } set { mCh = value; } }
        public CopyData CopyDataObject { get { return mCopy ?? (mCopy = new CopyData()); } set { mCopy = value; } }
        public QuickChangeTopic QuickChangeTopicObject { get { return mQC ?? (mQC = new QuickChangeTopic()); } set { mQC = value; } }
        private AssetAdditionDisposalReportFilter mAD;
        private AssetsAnalysisReportFilter mAn;
        private DepreciationReportFilter mDep;
        private InsuranceReportFilter mIns;
        private InventoryReportFilter mInv;
        private DepreciationPreviewReportFilter mPrev;
        private ProfitLossReportFilter mPL;
        private QuantityReportFilter mQty;
        private AssetRegisterReportFilter mReg;
        private InterchangeAsset mCh;
        private CopyData mCopy;
        private QuickChangeTopic mQC;

        public bool HasAssetAdditionDisposalFilter { get { return mAD != null; } }
        public bool HasAssetsAnalysisFilter { get { return mAn != null; } }
        public bool HasDepreciationFilter { get { return mDep != null; } }
        public bool HasInsuranceFilter { get { return mIns != null; } }
        public bool HasInventoryFilter { get { return mInv != null; } }
        public bool HasDepreciationPreviewFilter { get { return mPrev != null; } }
        public bool HasProfitLossFilter { get { return mPL != null; } }
        public bool HasQuantityFilter { get { return mQty != null; } }
        public bool HasAssetRegisterFilter { get { return mReg != null; } }
        public bool HasInterchangeAsset { get { return mCh != null; } }
        public bool HasCopyData { get { return mCopy != null; } }
        public bool HasQuickChangeTopic { get { return mQC != null; } }

        public FAFinancialYearShort FinancialYear { get { return mFinancialYear ?? (mFinancialYear = new FAFinancialYearShort()); } set { mFinancialYear = value == null ? null : new FAFinancialYearShort(value); } }
        public bool HasFinancialYear { get { return mFinancialYear != null; } }
        public void ClearFinancialYear() { mFinancialYear = null; }

        public FixedAssetReportFilter()
        {
            DepreciationAreasShortObject = new List<DepreciationAreaShort>();
            ReportFilters = new List<ExtendedFilter>();
            Sort = new List<Attribute>();
            GroupTotal = new List<Attribute>();
            FixedAssetsShortObject = new List<FixedAssetShort>();
        }

        public FixedAssetReportFilter(FixedAssetReportFilter o)
        {
            Company = o.Company;
            LanguageForDependentTexts = o.LanguageForDependentTexts;
            CurrencyObject = o.CurrencyObject;
            DepreciationAreasShortObject = o.DepreciationAreasShortObject.ConvertAll(a => new DepreciationAreaShort(a));
            WithHistory = o.WithHistory;
            HistoryDate = o.HistoryDate;
            WithAdditionalText = o.WithAdditionalText;
            ReportFilters = o.ReportFilters.ConvertAll(f => new ExtendedFilter(f));
            Sort = o.Sort.ConvertAll(a => new Attribute(a));
            GroupTotal = o.GroupTotal.ConvertAll(a => new Attribute(a));
            SubsCompacted = o.SubsCompacted;
            FixedAssetsShortObject = o.FixedAssetsShortObject.ConvertAll(a => new FixedAssetShort(a));
            FinancialYear = o.mFinancialYear;
            if (o.mAD != null) mAD = new AssetAdditionDisposalReportFilter(o.mAD);
            if (o.mAn != null) mAn = new AssetsAnalysisReportFilter(o.mAn);
            if (o.mDep != null) mDep = new DepreciationReportFilter(o.mDep);
            if (o.mIns != null) mIns = new InsuranceReportFilter(o.mIns);
            if (o.mInv != null) mInv = new InventoryReportFilter(o.mInv);
            if (o.mPrev != null) mPrev = new DepreciationPreviewReportFilter(o.mPrev);
            if (o.mPL != null) mPL = new ProfitLossReportFilter(o.mPL);
            if (o.mQty != null) mQty = new QuantityReportFilter(o.mQty);
            if (o.mReg != null) mReg = new AssetRegisterReportFilter(o.mReg);
            if (o.mCh != null) mCh = new InterchangeAsset(o.mCh);
            if (o.mCopy != null) mCopy = new CopyData(o.mCopy);
            if (o.mQC != null) mQC = new QuickChangeTopic(o.mQC);
        }

        public void Dispose() { }
    }
}
