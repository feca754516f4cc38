/*
 * Builds and tears down the editing state for a fixed-asset report definition. The frame shows a
 * name, a note, a report type, a protocol flag and many selection filters. The constructor creates
 * the helpers, binds string lists to the frame's combo boxes, makes the selection edit fields
 * read-only and registers every translatable list with the frame's translator. Initialize must run
 * after construction: it attaches the state to the frame, checks that depreciation areas and
 * financial years exist, loads the selected report and fills the controls. RetrieveData copies the
 * controls back into a report object, and CleanUp releases everything the state created.
 */
using System;
using System.Collections.Generic;
using VarCom10;
using VFrameworkComponents;
using BasicCostingWrapper;
using VFrameworkStringLists;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VNomledgerDialogs;
using VPersonalAccountDialogs;
using VAssetaccountingSetup;
using VAssetAccountingStringLists;
using VAssetAccountingDialogs;
using VAssetaccountingComponents;
using BaseWrapper;
using CostingDialogs;

namespace VFixedAssetReport
{
	public  abstract partial class FixedAssetReportDetailState 
		: VNewDetailState<AssetAccountingWrapper.FixedAssetReport, EmptyData>
		, VFrameworkComponents.ExtendedAnalysisCodeSelectionStateInterface
	{
		/// <summary>
		/// Public and starts null; CleanUp disposes it only when some other code has assigned a
		/// dialog.
		/// </summary>
		public TVSearchCostUnitDialog mSearchCostUnitDialog=null;
	    public AssetAccountingWrapper.FixedAssetReport mBoPrint=null;
	    /// <summary>
	    /// These selection forms are created in the constructor only when IsWritingTranslation() is
	    /// true. CleanUp disposes them under the same condition, so the creation check and the
	    /// disposal check must be kept in step.
	    /// </summary>
	    protected TVFASelectFixedAssetForm mTVFASelectFixedAssetForm;
	    protected TVFASelectFixedAssetForm mTVSelectFixedAssetGroupForm;
	    protected TVSelectLocationForm mTVSelectLocationForm;
	    protected TVSelectProjectForm mTVSelectProjectForm;
	    protected TVSelectPersonForm mTVSelectPersonForm;
	    protected TVSelectInsuranceForm mTVSelectInsuranceForm;
	    protected VNomledgerDialogs.TVSelectAccountForm mTVSelectAccountForm;
	    protected TVSelectOffsetAccountForm mTVSelectOffsetAccountForm;
	    protected TVSelectPersonalAccountForm mTVSelectPersonalAccountForm;
	    protected TVSelectCostCentreBaseForm mTVSelectCostcenterForm;
	    protected TVSelectAccountGroupForm mTVSelectAccountGroupForm;
	    protected TVSelectMethodForm mTVSelectMethodForm;
	    protected TVSelectIndexForm mTVSelectIndexForm;
	    protected TVSelectQuantityUnitForm mTVSelectQuantityUnitForm;
	    protected TVSelectSpecialReserveTypeForm mTVSelectSpecialReserveTypeForm;
	    /// <summary>
	    /// Taken from the frame's fixed-asset list panel and owned by this state; CleanUp disposes
	    /// it.
	    /// </summary>
	    protected SelectFixedAssetShortsListState mFixedAssetsListState;
	    protected AssetAccountingWrapper.FixedAssetReportFilter mFilter;
	    protected FAFinancialYearStringList mFinancialYearStringList;
	    protected FAFinancialYearStringList mFinancialYearStringListEmptyEntry;
	    protected FAFinancialYearPeriodStringList mFinancialYearPeriodStringList;
	    protected DepreciationAreaStringList mDepreciationAreaStringList;
	    protected StatusEnumStringList mStatusEnumStringList;
	    protected AssetTypeEnumStringList mAssetTypeEnumStringList;
	    protected AssetTypeEnumStringList mAssetTypeEnumStringListEmptyEntry;
	    protected MainSubEnumStringList mMainSubEnumStringList;
	    protected AssetNameEnumStringList mAssetNameEnumStringList;
	    protected TransactionEnumStringList mTransactionEnumStringList;
	    protected PreviewVersionEnumStringList mPreviewVersionEnumStringList;
	    protected SortEnumStringList mSortEnumStringList;
	    protected VAssetaccountingStateHelper mStateHelper;
	    protected TTntStringList mMessages;
	    /// <summary>
	    /// Report type written into the report by RetrieveData. The constructor sets it to the
	    /// enum's default value.
	    /// </summary>
	    protected AssetAccountingWrapper.FixedAssetReportEnum mType;
	    protected bool mPoland;
	    private TVFixedAssetReportDetailFrame mFrame;
	    private FixedAssetReportController mController;
	    /// <summary>
	    /// Created in the constructor and disposed in CleanUp.
	    /// </summary>
	    private AssetAccountingWrapper.FixedAssetReport mBoSave;
	    /// <summary>
	    /// Supplies the entries of the compacted combo box, which the constructor fills but then
	    /// hides.
	    /// </summary>
	    private MainSubCompactedEnumStringList mSubCompactList;
	    private DepTextLanguageStringList mLanguageStringList;
	    private FrameworkStringLists.CurrencyStringList mCurrencyStringList;
	    private FrameworkStringLists.AttributeOperationEnumStringList mObjectOperationEnumStringList;
	    private FrameworkStringLists.AttributeOperationEnumStringList mStringOperationEnumStringListEmptyEntry;
	    private FrameworkStringLists.AttributeOperationEnumStringList mStringOperationEnumStringList;
	    private TTntStringList mTexts;
	    /// <summary>
	    /// Each selection filter uses three fields that belong together: a TTntStringList of
	    /// selected oids, a string of codes and a list of loaded objects. CleanUp disposes the oid
	    /// lists and clears the object lists with NetHelpers.delVec.
	    /// </summary>
	    private TTntStringList mSelectedFolderOids;
	    private TTntStringList mSelectedAssetGroupOids;
	    private TTntStringList mSelectedAssetAccountOids;
	    private TTntStringList mSelectedValuationDeprAccountOids;
	    private TTntStringList mSelectedCostCentreOids;
	    private TTntStringList mSelectedCostUnitOids;
	    private TTntStringList mSelectedSupplierOids;
	    private TTntStringList mSelectedLocationOids;
	    private TTntStringList mSelectedProjectOids;
	    private TTntStringList mSelectedPersonOids;
	    private TTntStringList mSelectedInsuranceOids;
	    private TTntStringList mSelectedAccountGroupOids;
	    private TTntStringList mSelectedDeprMethodOids;
	    private TTntStringList mSelectedSpecDeprMethodOids;
	    private TTntStringList mSelectedInterestMethodOids;
	    private TTntStringList mSelectedSpecReserveTypeOids;
	    /// <summary>
	    /// Code strings, one per selection filter. They pair with the oid lists above.
	    /// </summary>
	    private string mFolderCodes;
	    private string mAssetGroupCodes;
	    private string mAssetAccountCodes;
	    private string mValuationDeprAccountCodes;
	    private string mCostCentreCodes;
	    private string mCostUnitCodes;
	    private string mSupplierCodes;
	    private string mLocationCodes;
	    private string mProjectCodes;
	    private string mPersonCodes;
	    private string mInsuranceCodes;
	    private string mAccountGroupCodes;
	    private string mDeprMethodCodes;
	    private string mSpecDeprMethodCodes;
	    private string mInterestMethodCodes;
	    private string mSpecReserveTypeCodes;
	    /// <summary>
	    /// Object lists start null (set again in the constructor), so delVec in CleanUp can receive
	    /// null for any dimension that never loaded.
	    /// </summary>
	    private List<AssetAccountingWrapper.FixedAssetShort> mFolders;
	    private List<AssetAccountingWrapper.FixedAssetShort> mAssetGroups;
	    private List<NominalLedgerItemShort> mAssetAccounts;
	    private List<NominalLedgerItemShort> mValuationDeprAccounts;
	    private List<CostCentreBase> mCostCentres;
	    private List<CostUnitShort> mCostUnits;
	    private List<PersonalAccountShort> mSuppliers;
	    private List<AssetAccountingWrapper.FALocation> mLocations;
	    private List<AssetAccountingWrapper.FAProject> mProjects;
	    private List<AssetAccountingWrapper.FAPerson> mPersons;
	    private List<AssetAccountingWrapper.Insurance> mInsurances;
	    private List<AssetAccountingWrapper.AccountGroup> mAccountGroups;
	    private List<AssetAccountingWrapper.CalculationMethodShort> mDeprMethods;
	    private List<AssetAccountingWrapper.CalculationMethodShort> mSpecDeprMethods;
	    private List<AssetAccountingWrapper.CalculationMethodShort> mInterestMethods;
	    private List<AssetAccountingWrapper.SpecialReserveType> mSpecReserveTypes;
	 
	    /// <summary>
	    /// Implemented by derived report states to add their own ExtendedFilter entries to the list
	    /// they are handed.
	    /// </summary>
	    protected abstract void GetAdditionalFilters(List<ExtendedFilter> filters);
	    
	    /// <summary>
	    /// The base constructor runs first and supplies mDocumentController, which the print
	    /// helpers below need. Any exception before the end of the try block leaves complete false,
	    /// and the finally block then calls Dispose(true) so nothing already built is leaked.
	    /// </summary>
	    public FixedAssetReportDetailState(
	        TVFixedAssetReportDetailFrame frame, 
			FixedAssetReportController controller, 
			DataSource<AssetAccountingWrapper.FixedAssetReport, EmptyData> ds) 
			: base(controller, ds)
	    {
	    	mFrame = frame;
		    mController = controller;
	        mCurrencyStringList = null;
	        mFolders = null;
	        mAssetGroups = null;
	        mAssetAccounts = null;
	        mValuationDeprAccounts = null;
	        mCostCentres = null;
	        mCostUnits = null;
	        mSuppliers = null;
	        mLocations = null;
	        mProjects = null;
	        mPersons = null;
	        mInsurances = null;
	        mAccountGroups = null;
	        mDeprMethods = null;
	        mSpecDeprMethods = null;
	        mInterestMethods = null;
	        mSpecReserveTypes = null;
			mFinancialYearStringList=null;
			mFinancialYearStringListEmptyEntry = null;
			mFinancialYearPeriodStringList=null;
			mDepreciationAreaStringList=null;
			mStatusEnumStringList=null;
			mTransactionEnumStringList=null;
			mType=default(AssetAccountingWrapper.FixedAssetReportEnum);
			mPoland=false;
			// Temporary source for the three attribute-operation lists. It is disposed inside the
			// try block once they are extracted.
			FrameworkStringLists.AttributeOperationEnumStringList attrOpStringList = null;
			bool complete = false;
			
			try
			{
				// Both print helpers receive this state and the document controller from the base
				// class.
				SetPrintHelper(new VPrintHelper(this, mDocumentController));
				SetPrintServiceHelper(new VPrintServiceHelper((PrintInterface)this, mDocumentController));
	
	
	    		mStateHelper = new VAssetaccountingStateHelper();
	
	        	// In translation-writing mode every selection form is built up front, so all of
	        	// them exist at once.
	        	if(IsWritingTranslation())
				{
					mTVFASelectFixedAssetForm = new TVFASelectFixedAssetForm();
					mTVSelectFixedAssetGroupForm = new TVFASelectFixedAssetForm();
					mTVSelectLocationForm = new TVSelectLocationForm();
					mTVSelectProjectForm = new TVSelectProjectForm();
					mTVSelectPersonForm = new TVSelectPersonForm();
					mTVSelectInsuranceForm = new TVSelectInsuranceForm();
					mTVSelectAccountForm = new VNomledgerDialogs.TVSelectAccountForm();
					mTVSelectOffsetAccountForm = new TVSelectOffsetAccountForm();
					mTVSelectCostcenterForm = new TVSelectCostCentreBaseForm();
					mTVSelectAccountGroupForm = new TVSelectAccountGroupForm();
					mTVSelectMethodForm = new TVSelectMethodForm();
					mTVSelectIndexForm = new TVSelectIndexForm();
					mTVSelectQuantityUnitForm = new TVSelectQuantityUnitForm();
					mTVSelectSpecialReserveTypeForm = new TVSelectSpecialReserveTypeForm();
				}
				
				// Unlike the forms above, this one is always created, and it needs the controller.
				mTVSelectPersonalAccountForm = new TVSelectPersonalAccountForm(mController);
				

				// The list state comes from the frame's panel but is stored here, so this state
				// disposes it.
				mFixedAssetsListState = mFrame.VSelectFixedAssetShortsListPanel_1.GetState(mDocumentController);

				// The combo boxes receive the list objects as their VItems. Because of this
				// binding the lists must outlive the frame's use of them, and they are disposed
				// only in CleanUp.
				mLanguageStringList = new DepTextLanguageStringList();
	        	mFrame.LanguageComboBox.VItems = mLanguageStringList;
				mCurrencyStringList = new FrameworkStringLists.CurrencyStringList();
	        	mFrame.CurrencyComboBox.VItems = mCurrencyStringList;
				
				mAssetTypeEnumStringList= new AssetTypeEnumStringList();
				// The true argument builds the variant the field name marks as having an empty
				// entry, next to the plain list above. MainSubEnumStringList is built the same
				// way.
				mAssetTypeEnumStringListEmptyEntry= new AssetTypeEnumStringList(true);
				mMainSubEnumStringList= new MainSubEnumStringList(true);
				mAssetNameEnumStringList= new AssetNameEnumStringList();
				mPreviewVersionEnumStringList= new PreviewVersionEnumStringList();
				mSortEnumStringList= new SortEnumStringList();

				attrOpStringList = new FrameworkStringLists.AttributeOperationEnumStringList();
	            // Three lists come from one source: object-reference operations and string
	            // operations with the true flag, and string operations with false. The string pair
	            // differ only in that flag, which matches the EmptyEntry naming.
	            mObjectOperationEnumStringList = attrOpStringList.GetStringList(AttributeTypeEnum.ObjectReference, true);
	            mStringOperationEnumStringListEmptyEntry = attrOpStringList.GetStringList(AttributeTypeEnum.String, true);
	            mStringOperationEnumStringList = attrOpStringList.GetStringList(AttributeTypeEnum.String, false);
				// Only the extracted lists are kept. The source is disposed and nulled at once, so
				// it plays no part in CleanUp.
				attrOpStringList.Dispose();
				attrOpStringList=null;
				
				mBoSave = new AssetAccountingWrapper.FixedAssetReport();

	            // Registers this state with the extended analysis code panel, which works through
	            // ExtendedAnalysisCodeSelectionStateInterface.
	            mFrame.VExtendedAnalysisCodeSelectionPanel1.SetState(this);
	            
				this.mMessages = new TTntStringList();
				// The order of the Add calls sets each message's index in mMessages. The first
				// message is a format string with two placeholders, {0} and {1}, and the second
				// has one placeholder, {0}. Reordering these calls shifts every index.
				mMessages.Add("\"to {0}\" must be greater/equal than \"from {1}\" or empty");
				mMessages.Add("Maximum {0} sortkeys");
				mMessages.Add("There must be at least one row active");
				mMessages.Add("Date is invalid");		
				
				// Text labels that are translated through the translator under the "Texts" key. As
				// with the messages, their position in the list is set by the order of the Add
				// calls.
				mTexts = new TTntStringList();
				mTexts.Add("Period");
				mTexts.Add("Processing Date");
				
				// One empty oid list is created for each selection filter, 16 in all, and each
				// pairs with a read-only edit panel below.
				mSelectedFolderOids = new TTntStringList();
				mSelectedAssetGroupOids = new TTntStringList();
				mSelectedAssetAccountOids = new TTntStringList();
				mSelectedValuationDeprAccountOids = new TTntStringList();
				mSelectedCostCentreOids = new TTntStringList();
				mSelectedCostUnitOids = new TTntStringList();
				mSelectedSupplierOids = new TTntStringList();
				mSelectedLocationOids = new TTntStringList();
				mSelectedProjectOids = new TTntStringList();
				mSelectedPersonOids = new TTntStringList();
				mSelectedInsuranceOids = new TTntStringList();
				mSelectedAccountGroupOids = new TTntStringList();
				mSelectedDeprMethodOids = new TTntStringList();
				mSelectedSpecDeprMethodOids = new TTntStringList();
				mSelectedInterestMethodOids = new TTntStringList();
				mSelectedSpecReserveTypeOids = new TTntStringList();
				
				// The 16 edit panels are set read-only, so their text can change only through
				// code, not by typing.
				mFrame.FolderEditPanel.EditControl.ReadOnly = true;
				mFrame.AssetGroupEditPanel.EditControl.ReadOnly = true;
				mFrame.AssetAccountEditPanel.EditControl.ReadOnly = true;
				mFrame.ValuationDeprAccountEditPanel.EditControl.ReadOnly = true;
				mFrame.CostCentreEditPanel.EditControl.ReadOnly = true;
				mFrame.CostUnitEditPanel.EditControl.ReadOnly = true;
				mFrame.SupplierEditPanel.EditControl.ReadOnly = true;
				mFrame.LocationEditPanel.EditControl.ReadOnly = true;
				mFrame.ProjectEditPanel.EditControl.ReadOnly = true;
				mFrame.PersonEditPanel.EditControl.ReadOnly = true;
				mFrame.InsuranceEditPanel.EditControl.ReadOnly = true;
				mFrame.AccountGroupEditPanel.EditControl.ReadOnly = true;
				mFrame.DeprMethodEditPanel.EditControl.ReadOnly = true;
				mFrame.SpecDeprMethodEditPanel.EditControl.ReadOnly = true;
				mFrame.InterestMethodEditPanel.EditControl.ReadOnly = true;
				mFrame.SpecReserveEditPanel.EditControl.ReadOnly = true;
	
				mSubCompactList = new MainSubCompactedEnumStringList();
	            // Clears the combo box, fills it with the compacted list's strings and selects the
	            // first entry. This makes sure SelectedIndex is valid before the label and the box
	            // are hidden below.
	            mFrame.CompactedComboBox.Items.Clear();
				mFrame.CompactedComboBox.Items.AddRange(mSubCompactList.Strings.ToArray());
	            mFrame.CompactedComboBox.SelectedIndex = 0;
				
				// Each Register call links a list to a translation key. The asset type lists are
				// crossed on purpose by name: the plain list uses "AssetTypeEnumStringList2" and
				// the empty-entry list uses "AssetTypeEnumStringList". Two attribute-operation
				// lists share the key "AttributeOperationEnumStringList".
				mFrame.DetailTranslator.Register(mSubCompactList, "MainSubCompactedEnumStringList");
				
				mFrame.DetailTranslator.Register(mAssetTypeEnumStringList, "AssetTypeEnumStringList2");
				mFrame.DetailTranslator.Register(mAssetTypeEnumStringListEmptyEntry, "AssetTypeEnumStringList");
				mFrame.DetailTranslator.Register(mMainSubEnumStringList, "MainSubEnumStringList");
				mFrame.DetailTranslator.Register(mAssetNameEnumStringList, "AssetNameEnumStringList");
				mFrame.DetailTranslator.Register(mPreviewVersionEnumStringList, "PreviewVersionEnumStringList");
				mFrame.DetailTranslator.Register(mSortEnumStringList, "SortEnumStringList");
				mFrame.DetailTranslator.Register(mObjectOperationEnumStringList, "AttributeOperationEnumStringList");
				mFrame.DetailTranslator.Register(mStringOperationEnumStringListEmptyEntry, "AttributeOperationEnumStringList");
				mFrame.DetailTranslator.Register(mStringOperationEnumStringList, "AttributeOperationEnumStringList2");
				mFrame.DetailTranslator.Register(mMessages, "TStringList");
				mFrame.DetailTranslator.Register(mTexts, "Texts");

	
				// The compacted option is hidden by default. The combo box is still filled and has
				// an entry selected.
				mFrame.CompactedLabel.Visible = false;
				mFrame.CompactedComboBox.Visible = false;
				// Set last, so an exception from any earlier step sends the finally block into
				// Dispose(true).
				complete = true;
	
			}
	        finally
	        {
	            if(!complete)
	            {
					Dispose(true);
	            }
	        }
	    }
	    
	    /// <summary>
	    /// Releases every resource the state holds. First it detaches the state from the frame, so
	    /// the frame stops calling into a state that is being torn down. Every release is guarded
	    /// by a null check because fields may still be null, for example when construction stopped
	    /// early or a list was never created.
	    /// </summary>
	    private void CleanUp()
	    {
			mFrame.SetState(null);
			
	      
			// Matches the constructor: the selection forms exist only in translation-writing mode,
			// so they are disposed only in that mode.
			if(IsWritingTranslation()) 
			{
				if(mTVFASelectFixedAssetForm!=null)
					mTVFASelectFixedAssetForm.Dispose();
	            if(mTVSelectFixedAssetGroupForm!=null)
					mTVSelectFixedAssetGroupForm.Dispose();
	            if(mTVSelectLocationForm!=null)
					mTVSelectLocationForm.Dispose();
	            if(mTVSelectProjectForm!=null)
					mTVSelectProjectForm.Dispose();
	            if(mTVSelectPersonForm!=null)
					mTVSelectPersonForm.Dispose();
				if(mTVSelectInsuranceForm!=null)
					mTVSelectInsuranceForm.Dispose();
				if(mTVSelectAccountForm!=null)
					mTVSelectAccountForm.Dispose();
	            if(mTVSelectOffsetAccountForm!=null)
					mTVSelectOffsetAccountForm.Dispose();
	            if(mTVSelectCostcenterForm!= null)
	                mTVSelectCostcenterForm.Dispose();
	            if(mTVSelectAccountGroupForm!= null)
					mTVSelectAccountGroupForm.Dispose();
	            if(mTVSelectMethodForm!=null)
					mTVSelectMethodForm.Dispose();
	            if(mTVSelectIndexForm!=null)
					mTVSelectIndexForm.Dispose();
				if(mTVSelectQuantityUnitForm!=null)
					mTVSelectQuantityUnitForm.Dispose();
				if(mTVSelectSpecialReserveTypeForm!=null)
					mTVSelectSpecialReserveTypeForm.Dispose();
			}
			
			// These three objects are disposed outside the translation check. The personal account
			// form and the list state are created in every mode, and the search dialog is disposed
			// whenever it was assigned.
			if(mSearchCostUnitDialog!=null)
				mSearchCostUnitDialog.Dispose();
	        if(mTVSelectPersonalAccountForm != null)
	            mTVSelectPersonalAccountForm.Dispose();
	        if(mFixedAssetsListState != null)
	            mFixedAssetsListState.Dispose();

	        // The language and currency lists are bound to frame combo boxes as VItems. They are
	        // disposed here, after the frame was detached at the start of CleanUp.
	        if(mLanguageStringList != null)
				mLanguageStringList.Dispose();
	        if(mCurrencyStringList != null)
				mCurrencyStringList.Dispose();
	        
	        if(mStatusEnumStringList != null)
				mStatusEnumStringList.Dispose();
				
	        if(mAssetTypeEnumStringList != null)
				mAssetTypeEnumStringList.Dispose();
				
	        if(mAssetTypeEnumStringListEmptyEntry != null)
				mAssetTypeEnumStringListEmptyEntry.Dispose();
				
	        if(mMainSubEnumStringList != null)
				mMainSubEnumStringList.Dispose();
				
	        if(mAssetNameEnumStringList != null)
				mAssetNameEnumStringList.Dispose();
				
	        if(mPreviewVersionEnumStringList != null)
				mPreviewVersionEnumStringList.Dispose();
				
	        if(mSortEnumStringList != null)
				mSortEnumStringList.Dispose();
				
	        // These lists are disposed here but not created in the constructor, so the null checks
	        // are needed.
	        if(mFinancialYearStringList != null)
	            mFinancialYearStringList.Dispose();
	        if(mFinancialYearStringListEmptyEntry != null)
				mFinancialYearStringListEmptyEntry.Dispose();
	        if(mFinancialYearPeriodStringList != null)
	            mFinancialYearPeriodStringList.Dispose();
	        if(mDepreciationAreaStringList != null)
	    	    mDepreciationAreaStringList.Dispose();
	        if(mTransactionEnumStringList != null)
	            mTransactionEnumStringList.Dispose();
	        // These are the three lists extracted from the temporary source in the constructor.
	        // Each is disposed on its own.
	        if(mObjectOperationEnumStringList != null)
	        	mObjectOperationEnumStringList.Dispose();
	        if(mStringOperationEnumStringListEmptyEntry != null)
				mStringOperationEnumStringListEmptyEntry.Dispose();
	        if(mStringOperationEnumStringList != null)
				mStringOperationEnumStringList.Dispose();
	        
	        if(mStateHelper != null) 
				mStateHelper.Dispose();
	        if(mMessages!=null)
	            mMessages.Dispose();
	        if(mTexts!=null)
	            mTexts.Dispose();
	        if(mSelectedFolderOids!=null)
	            mSelectedFolderOids.Dispose();
	        if(mSelectedAssetGroupOids!=null)
	            mSelectedAssetGroupOids.Dispose();
	        if(mSelectedAssetAccountOids!=null)
	            mSelectedAssetAccountOids.Dispose();
	        if(mSelectedValuationDeprAccountOids!=null)
	            mSelectedValuationDeprAccountOids.Dispose();
	        if(mSelectedCostCentreOids!=null)
	            mSelectedCostCentreOids.Dispose();
	        if(mSelectedCostUnitOids!=null)
	            mSelectedCostUnitOids.Dispose();
	        if(mSelectedSupplierOids!=null)
	            mSelectedSupplierOids.Dispose();
	        if(mSelectedLocationOids!=null)
	            mSelectedLocationOids.Dispose();
	        if(mSelectedProjectOids!=null)
	            mSelectedProjectOids.Dispose();
	        if(mSelectedPersonOids!=null)
	            mSelectedPersonOids.Dispose();
	        if(mSelectedInsuranceOids!=null)
	            mSelectedInsuranceOids.Dispose();
	        if(mSelectedAccountGroupOids!=null)
	            mSelectedAccountGroupOids.Dispose();
	        if(mSelectedDeprMethodOids!=null)
	            mSelectedDeprMethodOids.Dispose();
	        if(mSelectedSpecDeprMethodOids!=null)
	            mSelectedSpecDeprMethodOids.Dispose();
	        if(mSelectedInterestMethodOids!=null)
	            mSelectedInterestMethodOids.Dispose();
	        if(mSelectedSpecReserveTypeOids!=null)
	            mSelectedSpecReserveTypeOids.Dispose();
	        // The report object this state created in the constructor is disposed here. mBo comes
	        // from the data source and is not disposed here.
	        if(mBoSave!=null)
	            mBoSave.Dispose();
	        
			// Folders
	        NetHelpers.delVec(ref mFolders);
	        // AssetGroups
	        NetHelpers.delVec(ref mAssetGroups);
	        // AssetAccounts
	        NetHelpers.delVec(ref mAssetAccounts);
			// ValuationDeprAccounts
	        NetHelpers.delVec(ref mValuationDeprAccounts);
	        // Cost Centres
	        NetHelpers.delVec(ref mCostCentres);
	        // Cost Units
	        NetHelpers.delVec(ref mCostUnits);
	        // Suppliers
	        NetHelpers.delVec(ref mSuppliers);
	        // Locations
	        NetHelpers.delVec(ref mLocations);
	        // Projects
	        NetHelpers.delVec(ref mProjects);
	        // Persons
	        NetHelpers.delVec(ref mPersons);
	        // Insurances
	        NetHelpers.delVec(ref mInsurances);
	        // AccountGroups
	        NetHelpers.delVec(ref mAccountGroups);
	        // DeprMethods
	        NetHelpers.delVec(ref mDeprMethods);
	        // SpecDeprMethods
	        NetHelpers.delVec(ref mSpecDeprMethods);
	        // InterestMethods
	        NetHelpers.delVec(ref mInterestMethods);
	        // SpecReserveTypes
	        NetHelpers.delVec(ref mSpecReserveTypes);
	    }
	
	    /// <summary>
	    /// Returns the same translator that the constructor registered all its string lists with.
	    /// </summary>
	    public override TVTranslator GetTranslator()
	    {
	        return mFrame.DetailTranslator;
	    }
	
		/////////////////////////////////////////////////////////////////////////////////////////////
		//	RetrieveData
		/////////////////////////////////////////////////////////////////////////////////////////////
		public override void RetrieveData()
		{
			// Skips the copy when nothing has changed, which leaves mBo as it was loaded.
			if(!mChanged) 
				return;
			
			RetrieveData(mBo);
		}
		
		/// <summary>
		/// Writes the frame's current values into the given report. The filter is rebuilt through
		/// GetFilter on every call, and the report type comes from mType, not from a control.
		/// Because the target is a parameter, the same copy can fill a report object other than
		/// mBo.
		/// </summary>
		public void RetrieveData(AssetAccountingWrapper.FixedAssetReport bo)
		{
	        bo.Name = mFrame.ReportNameEdit.Text;
	        bo.Note = mFrame.NoteMemo.Text;
			bo.ReportFilter = GetFilter();
			
			bo.ReportType = mType;
	        bo.PrintProtocol = mFrame.ProtocolCheckBox.Checked;
		
		}
	
		/////////////////////////////////////////////////////////////////////////////////////////////
		//	Initialize
		/////////////////////////////////////////////////////////////////////////////////////////////
		public override void Initialize()
		{
	        // Attaches first, so the frame calls into this state for the rest of the setup.
	        // CleanUp detaches it again with SetState(null).
	        mFrame.SetState(this);
			
			CheckCompany();
					
			// Initialization stops with an exception when the depreciation area combo box has no
			// items, before any report is loaded.
			if(mFrame.DepreciationAreaComboBox.Items.Count==0)
			{
				VExceptionMgr.ThrowException("DepreciationArea", 10003);
			}
			
	        // mFinancialYearStringList starts null, so it must already exist by this point or this
	        // Count check fails. An empty list raises the FAFinancialYear exception.
	        if(mFinancialYearStringList.Count == 0)
	        {
	            VExceptionMgr.ThrowException("FAFinancialYear", 10011);
	        }
	        
	        // The document controller receives the same object that FillData then shows, so both
	        // work on one report.
	        mBo = mDataSource.GetSelected();
	        mDocumentController.SetBoInterface(mBo);
	        
	        FillData();

			// Only a new report gets its detail tab opened and focus placed in the name field. A
			// loaded report keeps whatever page is current.
			if(mBo.IsNew())
			{
				mFrame.PageControl1.ActivePage = mFrame.DetailTabSheet;
				mFrame.ReportNameEdit.Focus();
			}

			// Called last, so the enabled state of the actions reflects the report that was just
			// loaded.
			mDocumentController.UpdateActions();
		}
	
	
	    /// <summary>
	    /// True only for a saved report. The result is false when no report is loaded and when the
	    /// report is still new.
	    /// </summary>
	    public override bool IsReloadable()
	    {
			return (mBo != null && !mBo.IsNew()) ? true : false;
	    }
	}
}
