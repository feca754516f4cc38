// Part of the in-memory stand-in for the business kernel and its database.
namespace AssetAccountingWrapper
{
    /// <summary>
    /// The kinds of fixed-asset report. The files spell several kinds in more than one family of
    /// names; each spelling is a name of the same value. The upper-case family from
    /// DEPRECIATIONPLAN on are the kinds that run through the scheduler.
    /// </summary>
    public enum FixedAssetReportEnum
    {
        FixedAssetReportType = 1,
        FARegister = 1,
        AdditionDisposal = 2,
        FASSET_REPORT_TYPE_ASSET_LIST = 2,
        FixedAssetAdditionDisposalAndRalationship = 3,
        AssetsAnalysis = 4,
        FutureChanges = 4,
        FASSET_REPORT_TYPE_DEPRECIATION_SCHEDULE = 4,
        FAValuation = 5,
        ProfitLoss = 6,
        Quantity = 7,
        ChangeFixedAssets = 8,
        QuickChange = 9,
        Depreciation = 10,
        FASSET_REPORT_TYPE_DEPRECIATION = 10,
        Insurance = 11,
        Inventory = 12,
        FASSET_REPORT_TYPE_INVENTORYCALL = 12,
        Preview = 13,
        CopyData = 14,
        AreaRegister = 15,
        FASSET_REPORT_TYPE_CSV = 16,
        FASSET_REPORT_TYPE_SERIAL_NO = 17,
        DEPRECIATIONPLAN = 20,
        INVESTMENTLIST = 21,
        VALUEOVERVIEW = 22,
        FIXEDASSETSLIST = 23,
        ASSETMOVEMENTS = 24,
        ASSETHISTORICPURCHASEPRICES = 25,
        INVESTMENTOVERVIEW = 26,
        ASSETTRANSFERS = 27,
        ASSETSTOCK = 28,
        ASSETDISPOSALS = 29,
        ASSETADDITIONS = 30,
        DEPRECIATIONMOVEMENTS = 31,
        ASSETOVERVIEW = 32,
        RAOVERVIEW = 33
    }

    public enum AssetTypeEnum { Tangible = 0, Intangible = 1, Financial = 2, LowValue = 3 }

    public enum MainSubEnum { FASSET_REPORT_MAIN_ONLY = 0, FASSET_REPORT_MAIN_AND_SUB = 1, FASSET_REPORT_SUB_DEFINED = 2 }

    public enum MainSubCompactedEnum { FASSET_REPORT_SUB_NOT_COMPACTED = 0, FASSET_REPORT_SUB_COMPACTED_ASSET_NO = 1, FASSET_REPORT_SUB_COMPACTED_ASSET_NO_SERVICEDATE = 2 }

    public enum AssetNameEnum { Name = 0, ShortName = 1, NameAndShortName = 2 }

    public enum StatusEnum { Active = 0, Planned = 1, Retired = 2, Transferred = 3 }

    /// <summary>
    /// Transaction types; their value is the bit the transaction-type filter lists.
    /// </summary>
    public enum TransactionTypeEnum { TT_ADDITION = 0, TT_DISPOSAL = 1, TT_DEPRECIATION = 2, TT_WRITEUP = 3, TT_FREE = 4, TT_TRANSFEROFF = 5, TT_TRANSFERON = 6 }

    /// <summary>
    /// The transaction types as the transaction-type lists name them.
    /// </summary>
    public enum TransactionEnum { TT_ADDITION = 0, TT_DISPOSAL = 1, TT_DEPRECIATION = 2, TT_WRITEUP = 3, TT_FREE = 4, TT_TRANSFEROFF = 5, TT_TRANSFERON = 6 }

    public enum FormFeedEnum { None = 0, PerGroup = 1, PerAsset = 2 }

    public enum SortEnum { AssetNo = 0, AssetAccount = 1, CostCentre = 2 }

    public enum PreviewVersionEnum { ecafiPreview = 0, ecafiComparison = 1 }

    public enum PrintTypePLEnum { Complete = 0, Summarized = 1, Additions = 2 }

    public enum CopyTypeEnum { CompanyFields = 0, SelectedAreas = 1 }

    public enum CopyAssetDataEnum { AssetDataOnly = 0, AcquisitionValue = 1 }

    public enum StatusOfDepreciationEnum { Current = 0, Historical = 1 }

    public enum FolderEnum { ALL_FOLDERS = 0, Folder_Criteria = 1, NonFolder_Criteria = 2 }
}
