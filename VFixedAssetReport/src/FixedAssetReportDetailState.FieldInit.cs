/*
 * Resets the fixed asset report's filter form to its defaults and turns the form's contents into a
 * list of ExtendedFilter objects, each tied to one of the attribute codes declared here.
 * InitFields clears every range field, combo and edit box, then calls one reset helper per object
 * selector. Each helper clears that selector's combo, edit text, code string, selected OID set and
 * cached object list. GetFilters reads the same controls back in a fixed order: inclusive From/To
 * range pairs, string and object filters whose operation comes from a combo, the status grid, then
 * additional and analysis-code filters, and finally it sets the join of the last filter.
 * GetSelectedAreas picks depreciation areas from the grid or from the single combo, depending on
 * the report type.
 */
using System.Collections.Generic;
using AssetAccountingWrapper;
using FrameworkWrapper;
using VarCom10;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;

using ForwardSoftware.Windows.Forms;
using VAssetAccountingStringLists;
using VAssetAccountingDialogs;
using VFrameworkComponents;
using NomledgerWrapper;

namespace VFixedAssetReport
{
	public abstract partial class FixedAssetReportDetailState : VNewDetailState<FixedAssetReport, EmptyData>,
		ExtendedAnalysisCodeSelectionStateInterface
	{
		/// <summary>
		/// Identifier string for this detail state.
		/// </summary>
		public static string STATE_ID = "FixedAssetReportDetailState";

		public static string DELIM = ",";

		/// <summary>
		/// Attribute codes passed to the Fill*Filter helpers to name the attribute each filter
		/// applies to; a From/To pair shares one code and differs only in its operation.
		/// </summary>
		public static string ASSETTYPE_ATTR_CODE = "FA.ASSETTYPE";
		public static string MAINSUB_ATTR_CODE = "FA.MAINSUBASSET";
		public static string CODE_ATTR_CODE = "FA.CODE";
		public static string ASSET_ATTR_CODE = "FA.OIDFIXEDASSET";
		public static string ACQUDATE_ATTR_CODE = "FA.ACQUISITIONDATE";
		public static string COMMDATE_ATTR_CODE = "FA.COMMISSIONINGDATE";
		public static string RETIREDATE_ATTR_CODE = "FA.RETIREMENTDATE";
		/// <summary>
		/// Used for the retirement date range in place of RETIREDATE_ATTR_CODE whenever the report
		/// type is not FixedAssetReportType.
		/// </summary>
		public static string AREARETIREDATE_ATTR_CODE = "FAA.RETIREMENTDATE";
		public static string NAME_ATTR_CODE = "FA.ASSETNAME";
		public static string SHORTNAME_ATTR_CODE = "TEXT";
		public static string FOLDER_ATTR_CODE = "OIDFOLDER";
		public static string ASSETGROUP_ATTR_CODE = "FA.OIDPARENT";
		public static string ASSETACCOUNT_ATTR_CODE = "FA.OIDASSETACCOUNT";
		public static string VALDEPRACCOUNT_ATTR_CODE = "FA.OIDVALUATIONACC";
		public static string VALSPECDEPRACCOUNT_ATTR_CODE = "FA.OIDACCVALSPECDEPR";
		public static string NEWADDITIONACCOUNT_ATTR_CODE = "FA.OIDNEWADDOFFSACC";
		public static string DISPOSALACCOUNT_ATTR_CODE = "FA.OIDDISPOSOFFSACC";
		public static string COSTCENTRE_ATTR_CODE = "FA.OIDCOSTCENTRE";
		public static string COSTUNIT_ATTR_CODE = "FA.OIDCOSTUNIT";
		public static string SUPPLIER_ATTR_CODE = "FA.OIDSUPPLIERACCOUNT";
		public static string LOCATION_ATTR_CODE = "FA.OIDLOCATION";
		public static string PROJECT_ATTR_CODE = "FA.OIDPROJECT";
		public static string PERSON_ATTR_CODE = "FA.OIDPERSON";
		public static string QUANTITYUNIT_ATTR_CODE = "FA.OIDQUANTITYUNIT";
		public static string QUANTITY_ATTR_CODE = "FA.QUANTITY";
		public static string INSURANCE_ATTR_CODE = "FAI.OIDINSURANCE";
		public static string INVENTORYNO_ATTR_CODE = "FA.INVENTORYNUMBER";
		public static string SERIALNO_ATTR_CODE = "FA.SERIALNUMBER";
		public static string INVENTORYDATE_ATTR_CODE = "FA.INVENTORYDATE";
		/// <summary>
		/// GetEnum converts status grid row indices to StatusEnum values only for this code.
		/// </summary>
		public static string STATUS_ATTR_CODE = "FAA.GSTATUS";
		public static string DEPRDATE_ATTR_CODE = "FAA.DEPRSTARTDATE";
		public static string LASTDEPRDATE_ATTR_CODE = "FAA.LASTDEPRDATE";
		public static string PROCESSINGDATE_ATTR_CODE = "FAA.PROCESSINGDATE";
		/// <summary>
		/// Compared as a whole number of months: GetFilters folds the years and months fields into
		/// one value before filtering.
		/// </summary>
		public static string USEFULLLIFE_ATTR_CODE = "FAA.LIFEINMONTH";
		public static string RESIDUALLIFE_ATTR_CODE = "FAA.RESLIFEINMONTH";
		public static string ACCOUNTGROUP_ATTR_CODE = "FAA.OIDACCOUNTGROUP";
		public static string DEPRMETHOD_ATTR_CODE = "FAA.OIDDEPRECMETHOD";
		public static string DEPRPERCENT_ATTR_CODE = "FAA.DEPRECPERCENT";
		public static string SHIFTFACTOR_ATTR_CODE = "FAA.SHIFTFACTOR";
		public static string SPECDEPRMETHOD_ATTR_CODE = "FAA.OIDSPECDEPREMETHOD";
		public static string DEPRBELOWZERO_ATTR_CODE = "FAA.DEPBELOWZERO";
		public static string DEPRRESVALUE_ATTR_CODE = "FAA.DEPRESVALUE";
		public static string INTERESTMETHOD_ATTR_CODE = "FAA.OIDIMPINTERESTMETH";
		public static string INTERESTPERCENT_ATTR_CODE = "FAA.IMPINTERESTPERCENT";
		public static string REPLACEINDEX_ATTR_CODE = "FAA.OIDREPLACEINDEX";
		/// <summary>
		/// Unlike most codes here, this one and RESIDUALVALUE carry no dotted prefix.
		/// </summary>
		public static string ACQUVALUE_ATTR_CODE = "ACQUISITIONVALUE";
		public static string RESVALUE_ATTR_CODE = "RESIDUALVALUE";
		/// <summary>
		/// GetEnum maps indices through the transaction enum list when it is given this code;
		/// GetFilters does not use it.
		/// </summary>
		public static string TRANSACTIONTYPE_ATTR_CODE = "FAT.TRANSACTENUM";
        public static string AC_ATTR_CODE = "FA.AC";

        /// <summary>
        /// Declared with new, so it hides an inherited member of the same name when accessed
        /// through this class.
        /// </summary>
        public static new string FIXEDASSET_OID_CODE = "FA.OBJECTID";
		public static string SPECRESTYPE_CODE = "FAS.OIDSPECRESTYPE";

		/// <summary>
		/// Puts every filter control back to its neutral value: empty text, zero numbers, combos at
		/// index 0 and no status ticked, then resets each object selector through its own helper.
		/// </summary>
		private void InitFields()
		{
			// Status
			for (int i = 0; i < mFrame.StatusGrid.GetRowCount(); ++i)
			{
				// Column 1 of the status grid is the tick column; clearing it on every row leaves
				// no status selected.
				mFrame.StatusGrid.SetCellValue(1, i, false);
			}

			// Index 0 is the value GetFilters treats as no selection for these two combos, so no
			// asset type or main/sub filter is produced until the user changes them.
			mFrame.AssetTypeComboBox.SelectedIndex = 0;
			mFrame.MainSubComboBox.SelectedIndex = 0;

			mFrame.FromAssetEditPanel.Text = "";
			mFrame.ToAssetEditPanel.Text = "";
			mFrame.FromAcquDateField.Text = "";
			mFrame.ToAcquDateField.Text = "";
			mFrame.FromCommDateField.Text = "";
			mFrame.ToCommDateField.Text = "";
			mFrame.FromRetireDateField.Text = "";
			mFrame.ToRetireDateField.Text = "";

			// Resets the operation combo for the name filter to its first entry;
			// ShowStringOperation only overwrites a combo that is still at index 0.
			mFrame.NameComboBox.SelectedIndex = 0;
			mFrame.NameEdit.Text = "";

            mFrame.ShortNameComboBox.SelectedIndex = 0;
			mFrame.ShortNameEdit.Text = "";

			mFrame.FromInventoryNoEdit.Text = "";
			mFrame.ToInventoryNoEdit.Text = "";

			mFrame.FromSerialNoEdit.Text = "";
			mFrame.ToSerialNoEdit.Text = "";

			mFrame.FromInventoryDateField.Text = "";
			mFrame.ToInventoryDateField.Text = "";

			mFrame.FromDeprDateField.Text = "";
			mFrame.ToDeprDateField.Text = "";

			mFrame.FromLastDeprDateField.Text = "";
			mFrame.ToLastDeprDateField.Text = "";

			mFrame.FromProcessingDateField.Text = "";
			mFrame.ToProcessingDateField.Text = "";

			// Years and months are reset separately; GetFilters combines them as years * 12 +
			// months, so all four zeros give 0 months.
			mFrame.FromLifeYearsNumberField.SetInt(0);
			mFrame.FromLifeMonthsNumberField.SetInt(0);
			mFrame.ToLifeYearsNumberField.SetInt(0);
			mFrame.ToLifeMonthsNumberField.SetInt(0);

			mFrame.FromResLifeYearsNumberField.SetInt(0);
			mFrame.FromResLifeMonthsNumberField.SetInt(0);
			mFrame.ToResLifeYearsNumberField.SetInt(0);
			mFrame.ToResLifeMonthsNumberField.SetInt(0);

			// Acquisition and residual value bounds are fixed-point values and are reset with
			// VFixed(0), not with an empty text.
			mFrame.FromAcquValueNumberField.SetFixed(new VFixed(0)); 
			mFrame.ToAcquValueNumberField.SetFixed(new VFixed(0)); 
			mFrame.FromResValueNumberField.SetFixed(new VFixed(0)); 
			mFrame.ToResValueNumberField.SetFixed(new VFixed(0)); 

			// Folder
			FolderInit();
			// AssetGroup
			AssetGroupInit();
			// AssetAccount
			AssetAccountInit();
			// ValuationDeprAccount
			ValuationDeprAccountInit();
			// CostCentre
			CostCentreInit();
			// CostUnit
			CostUnitInit();
			// Supplier
			SupplierInit();
			// Location
			LocationInit();
			// Project
			ProjectInit();
			// Person
			PersonInit();
			// Insurance
			InsuranceInit();
			// AccountGroup
			AccountGroupInit();
			// DeprMethod
			DeprMethodInit();
			// SpecDeprMethod
			SpecDeprMethodInit();
			// InterestMethod
			InterestMethodInit();
			// SpecReserveType
			SpecReserveTypeInit();
		}

		/// <summary>
		/// Returns a fresh list of DepreciationAreaShort copies. For FixedAssetReportType it has
		/// one entry per ticked row and is empty if nothing is ticked; for any other type it always
		/// has exactly one entry, the combo's current area.
		/// </summary>
		private List<DepreciationAreaShort> GetSelectedAreas()
		{
		    List<DepreciationAreaShort> rez = new List<DepreciationAreaShort>();
		    if (mType == FixedAssetReportEnum.FixedAssetReportType)
		    {
                // Grid row i and entry i of mDepreciationAreaStringList refer to the same area, so
                // the row index is used directly as the list index; GetObject takes the index by
                // ref.
                for (int i = 0; i < mFrame.DepreciationAreasGrid.GetRowCount(); i++)
                    if (mFrame.DepreciationAreasGrid.GetCellValueAsBool(1, i))
                        rez.Add(new DepreciationAreaShort(mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject));
		    }
		    else
		    {
		        // Combo position is used as the string list index, so the combo and
		        // mDepreciationAreaStringList must list areas in the same order.
		        int i = mFrame.DepreciationAreaComboBox.SelectedIndex;
		        rez.Add(new DepreciationAreaShort(mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject));
		    }
		    return rez;
		}

		/// <summary>
		/// Shows a stored filter's operation in a string operation combo, but only while the combo
		/// is still at index 0, so an operation the user already chose is not replaced. The index
		/// is looked up in the list that has an empty entry.
		/// </summary>
		private void ShowStringOperation(ExtendedFilter filter, TVComboBox operationCombo)
		{
			if (operationCombo.SelectedIndex == 0)
			{
				operationCombo.SelectedIndex =
					mStringOperationEnumStringListEmptyEntry.GetIndex(filter.GetOperation());
			}
		}

		/// <summary>
		/// Same as ShowStringOperation for object filters, except the index comes from
		/// mObjectOperationEnumStringList, the list without an empty entry.
		/// </summary>
		private void ShowObjectOperation(ExtendedFilter filter, TVComboBox operationCombo)
		{
			if (operationCombo.SelectedIndex == 0)
			{
				operationCombo.SelectedIndex = mObjectOperationEnumStringList.GetIndex(filter.GetOperation());
			}
		}

		/// <summary>
		/// Resets the folder selector: combo to index 0, edit text and cached code string to empty,
		/// selected OIDs cleared, and the cached objects released through NetHelpers.delVec before
		/// a new empty list is assigned. The helpers below follow the same steps for their own
		/// selector.
		/// </summary>
		private void FolderInit()
		{
			mFrame.FolderComboBox.SelectedIndex = 0;
			mFrame.FolderEditPanel.Text = "";
			mFolderCodes = "";

			mSelectedFolderOids.Clear();
			// delVec is given the old list by ref before the field is reassigned, so the previous
			// objects are handed to it rather than just dropped.
			NetHelpers.delVec(ref mFolders);
			mFolders = new List<FixedAssetShort>();
		}

		private void AssetGroupInit()
		{
			mFrame.AssetGroupComboBox.SelectedIndex = 0;
			mFrame.AssetGroupEditPanel.Text = "";
			mAssetGroupCodes = "";

			mSelectedAssetGroupOids.Clear();
			NetHelpers.delVec(ref mAssetGroups);
			mAssetGroups = new List<FixedAssetShort>();
		}

		/// <summary>
		/// Same reset as FolderInit; the cached list for asset and valuation accounts holds nominal
		/// ledger items.
		/// </summary>
		private void AssetAccountInit()
		{
			mFrame.AssetAccountComboBox.SelectedIndex = 0;
			mFrame.AssetAccountEditPanel.Text = "";
			mAssetAccountCodes = "";

			mSelectedAssetAccountOids.Clear();
			NetHelpers.delVec(ref mAssetAccounts);
			mAssetAccounts = new List<NominalLedgerItemShort>();
		}

		private void ValuationDeprAccountInit()
		{
			mFrame.ValuationDeprAccountComboBox.SelectedIndex = 0;
			mFrame.ValuationDeprAccountEditPanel.Text = "";
			mValuationDeprAccountCodes = "";

			mSelectedValuationDeprAccountOids.Clear();
			NetHelpers.delVec(ref mValuationDeprAccounts);
			mValuationDeprAccounts = new List<NominalLedgerItemShort>();
		}

		/// <summary>
		/// Same reset as FolderInit for cost centres, whose cache holds CostCentreBase objects.
		/// </summary>
		private void CostCentreInit()
		{
			mFrame.CostCentreComboBox.SelectedIndex = 0;
			mFrame.CostCentreEditPanel.Text = "";
			mCostCentreCodes = "";

			mSelectedCostCentreOids.Clear();
			NetHelpers.delVec(ref mCostCentres);
			mCostCentres = new List<CostCentreBase>();
		}

		private void CostUnitInit()
		{
			mFrame.CostUnitComboBox.SelectedIndex = 0;
			mFrame.CostUnitEditPanel.Text = "";
			mCostUnitCodes = "";

			mSelectedCostUnitOids.Clear();
			NetHelpers.delVec(ref mCostUnits);
			mCostUnits = new List<CostUnitShort>();
		}

		/// <summary>
		/// Same reset as FolderInit; suppliers are cached as personal account short objects.
		/// </summary>
		private void SupplierInit()
		{
			mFrame.SupplierComboBox.SelectedIndex = 0;
			mFrame.SupplierEditPanel.Text = "";
			mSupplierCodes = "";

			mSelectedSupplierOids.Clear();
			NetHelpers.delVec(ref mSuppliers);
			mSuppliers = new List<PersonalAccWrapper.PersonalAccountShort>();
		}

		private void LocationInit()
		{
			mFrame.LocationComboBox.SelectedIndex = 0;
			mFrame.LocationEditPanel.Text = "";
			mLocationCodes = "";

			mSelectedLocationOids.Clear();
			NetHelpers.delVec(ref mLocations);
			mLocations = new List<AssetAccountingWrapper.FALocation>();
		}

		private void ProjectInit()
		{
			mFrame.ProjectComboBox.SelectedIndex = 0;
			mFrame.ProjectEditPanel.Text = "";
			mProjectCodes = "";

			mSelectedProjectOids.Clear();
			NetHelpers.delVec(ref mProjects);
			mProjects = new List<AssetAccountingWrapper.FAProject>();
		}

		private void PersonInit()
		{
			mFrame.PersonComboBox.SelectedIndex = 0;
			mFrame.PersonEditPanel.Text = "";
			mPersonCodes = "";

			mSelectedPersonOids.Clear();
			NetHelpers.delVec(ref mPersons);
			mPersons = new List<FAPerson>();
		}

		private void InsuranceInit()
		{
			mFrame.InsuranceComboBox.SelectedIndex = 0;
			mFrame.InsuranceEditPanel.Text = "";
			mInsuranceCodes = "";

			mSelectedInsuranceOids.Clear();
			NetHelpers.delVec(ref mInsurances);
			mInsurances = new List<AssetAccountingWrapper.Insurance>();
		}

		private void AccountGroupInit()
		{
			mFrame.AccountGroupComboBox.SelectedIndex = 0;
			mFrame.AccountGroupEditPanel.Text = "";
			mAccountGroupCodes = "";

			mSelectedAccountGroupOids.Clear();
			NetHelpers.delVec(ref mAccountGroups);
			mAccountGroups = new List<AssetAccountingWrapper.AccountGroup>();
		}

		/// <summary>
		/// Depreciation, special depreciation and interest methods each have their own selector
		/// state, but all three cache CalculationMethodShort objects.
		/// </summary>
		private void DeprMethodInit()
		{
			mFrame.DeprMethodComboBox.SelectedIndex = 0;
			mFrame.DeprMethodEditPanel.Text = "";
			mDeprMethodCodes = "";

			mSelectedDeprMethodOids.Clear();
			NetHelpers.delVec(ref mDeprMethods);
			mDeprMethods = new List<CalculationMethodShort>();
		}

		private void SpecDeprMethodInit()
		{
			mFrame.SpecDeprMethodComboBox.SelectedIndex = 0;
			mFrame.SpecDeprMethodEditPanel.Text = "";
			mSpecDeprMethodCodes = "";

			mSelectedSpecDeprMethodOids.Clear();
			NetHelpers.delVec(ref mSpecDeprMethods);
			mSpecDeprMethods = new List<CalculationMethodShort>();
		}

		private void InterestMethodInit()
		{
			mFrame.InterestMethodComboBox.SelectedIndex = 0;
			mFrame.InterestMethodEditPanel.Text = "";
			mInterestMethodCodes = "";

			mSelectedInterestMethodOids.Clear();
			NetHelpers.delVec(ref mInterestMethods);
			mInterestMethods = new List<CalculationMethodShort>();
		}

		/// <summary>
		/// Same reset as FolderInit; special reserve types feed the filter built with
		/// SPECRESTYPE_CODE.
		/// </summary>
		private void SpecReserveTypeInit()
		{
			mFrame.SpecReserveComboBox.SelectedIndex = 0;
			mFrame.SpecReserveEditPanel.Text = "";
			mSpecReserveTypeCodes = "";

			mSelectedSpecReserveTypeOids.Clear();
			NetHelpers.delVec(ref mSpecReserveTypes);
			mSpecReserveTypes = new List<SpecialReserveType>();
		}

		/// <summary>
		/// Builds the filter list from the form. Each Fill* helper receives the shared result list
		/// plus the attribute code. Additional filters and the analysis-code panel's filters are
		/// appended after the built-in ones, and the join of whichever filter ends up last is set
		/// to ejAnd. An empty list is returned unchanged.
		/// </summary>
		private List<ExtendedFilter> GetFilters()
		{
			List<ExtendedFilter> result = new List<ExtendedFilter>();

			// Index 0 means no selection, so no filter is added. Any other index is turned into
			// its enum value through the matching string list and passed on as an int.
			if (mFrame.AssetTypeComboBox.SelectedIndex > 0)
			{
				FillEnumFilter((int)((VEnumStringList<AssetTypeEnum>)mAssetTypeEnumStringListEmptyEntry).GetEnum(mFrame.AssetTypeComboBox.SelectedIndex),
					result, ASSETTYPE_ATTR_CODE);
			}

			if (mFrame.MainSubComboBox.SelectedIndex > 0)
			{
				FillEnumFilter((int)((VEnumStringList<MainSubEnum>)mMainSubEnumStringList).GetEnum(mFrame.MainSubComboBox.SelectedIndex), result, MAINSUB_ATTR_CODE);
			}

			// Each From/To pair uses aoGreaterEqual and aoLessEqual on one attribute code, so
			// together they form an inclusive range such as code >= From and code <= To.
			FillStringFilter(mFrame.FromAssetEditPanel, AttributeOperationEnum.aoGreaterEqual, result, CODE_ATTR_CODE);
			FillStringFilter(mFrame.ToAssetEditPanel, AttributeOperationEnum.aoLessEqual, result, CODE_ATTR_CODE);

			FillDateFilter(mFrame.FromAcquDateField, AttributeOperationEnum.aoGreaterEqual, result, ACQUDATE_ATTR_CODE);
			FillDateFilter(mFrame.ToAcquDateField, AttributeOperationEnum.aoLessEqual, result, ACQUDATE_ATTR_CODE);

			FillDateFilter(mFrame.FromCommDateField, AttributeOperationEnum.aoGreaterEqual, result, COMMDATE_ATTR_CODE);
			FillDateFilter(mFrame.ToCommDateField, AttributeOperationEnum.aoLessEqual, result, COMMDATE_ATTR_CODE);

			// The retirement date range is filtered on the asset's date for FixedAssetReportType
			// and on the area's date for other report types; the same two fields feed both cases.
			if (mType == FixedAssetReportEnum.FixedAssetReportType)
			{
				FillDateFilter(mFrame.FromRetireDateField, AttributeOperationEnum.aoGreaterEqual, result, RETIREDATE_ATTR_CODE);
				FillDateFilter(mFrame.ToRetireDateField, AttributeOperationEnum.aoLessEqual, result, RETIREDATE_ATTR_CODE);
			}
			else
			{
				FillDateFilter(mFrame.FromRetireDateField, AttributeOperationEnum.aoGreaterEqual, result, AREARETIREDATE_ATTR_CODE);
				FillDateFilter(mFrame.ToRetireDateField, AttributeOperationEnum.aoLessEqual, result, AREARETIREDATE_ATTR_CODE);
			}

			// For name and short name, the operation comes from the paired combo instead of a
			// fixed comparison.
			FillStringFilter(mFrame.NameEdit, mFrame.NameComboBox, result, NAME_ATTR_CODE);

			FillStringFilter(mFrame.ShortNameEdit, mFrame.ShortNameComboBox, result, SHORTNAME_ATTR_CODE);

			// Object filters are built from the edit panel, the operation combo and the set of
			// selected OIDs that the matching *Init helper clears.
			FillObjectFilter(mFrame.FolderEditPanel, mFrame.FolderComboBox, mSelectedFolderOids, result, FOLDER_ATTR_CODE);
			FillObjectFilter(mFrame.AssetGroupEditPanel, mFrame.AssetGroupComboBox, mSelectedAssetGroupOids, result, ASSETGROUP_ATTR_CODE);
			FillObjectFilter(mFrame.AssetAccountEditPanel, mFrame.AssetAccountComboBox, mSelectedAssetAccountOids, result, ASSETACCOUNT_ATTR_CODE);
			FillObjectFilter(mFrame.ValuationDeprAccountEditPanel, mFrame.ValuationDeprAccountComboBox, mSelectedValuationDeprAccountOids, result, VALDEPRACCOUNT_ATTR_CODE);
			FillObjectFilter(mFrame.CostCentreEditPanel, mFrame.CostCentreComboBox, mSelectedCostCentreOids, result, COSTCENTRE_ATTR_CODE);
			FillObjectFilter(mFrame.CostUnitEditPanel, mFrame.CostUnitComboBox, mSelectedCostUnitOids, result, COSTUNIT_ATTR_CODE);
			FillObjectFilter(mFrame.SupplierEditPanel, mFrame.SupplierComboBox, mSelectedSupplierOids, result, SUPPLIER_ATTR_CODE);
			FillObjectFilter(mFrame.LocationEditPanel, mFrame.LocationComboBox, mSelectedLocationOids, result, LOCATION_ATTR_CODE);
			FillObjectFilter(mFrame.ProjectEditPanel, mFrame.ProjectComboBox, mSelectedProjectOids, result, PROJECT_ATTR_CODE);
			FillObjectFilter(mFrame.PersonEditPanel, mFrame.PersonComboBox, mSelectedPersonOids, result, PERSON_ATTR_CODE);



			FillStringFilter(mFrame.FromInventoryNoEdit, AttributeOperationEnum.aoGreaterEqual, result, INVENTORYNO_ATTR_CODE);
			FillStringFilter(mFrame.ToInventoryNoEdit, AttributeOperationEnum.aoLessEqual, result, INVENTORYNO_ATTR_CODE);

			FillStringFilter(mFrame.FromSerialNoEdit, AttributeOperationEnum.aoGreaterEqual, result, SERIALNO_ATTR_CODE);
			FillStringFilter(mFrame.ToSerialNoEdit, AttributeOperationEnum.aoLessEqual, result, SERIALNO_ATTR_CODE);

			FillDateFilter(mFrame.FromInventoryDateField, AttributeOperationEnum.aoGreaterEqual, result, INVENTORYDATE_ATTR_CODE);
			FillDateFilter(mFrame.ToInventoryDateField, AttributeOperationEnum.aoLessEqual, result, INVENTORYDATE_ATTR_CODE);

			FillObjectFilter(mFrame.InsuranceEditPanel, mFrame.InsuranceComboBox, mSelectedInsuranceOids, result, INSURANCE_ATTR_CODE);

			// Status values come from the ticked rows of the status grid rather than from a combo.
			FillEnumFilterFromGrid(mFrame.StatusGrid, result, STATUS_ATTR_CODE);

			FillDateFilter(mFrame.FromDeprDateField, AttributeOperationEnum.aoGreaterEqual, result, DEPRDATE_ATTR_CODE);
			FillDateFilter(mFrame.ToDeprDateField, AttributeOperationEnum.aoLessEqual, result, DEPRDATE_ATTR_CODE);

			FillDateFilter(mFrame.FromLastDeprDateField, AttributeOperationEnum.aoGreaterEqual, result, LASTDEPRDATE_ATTR_CODE);
			FillDateFilter(mFrame.ToLastDeprDateField, AttributeOperationEnum.aoLessEqual, result, LASTDEPRDATE_ATTR_CODE);

			FillDateFilter(mFrame.FromProcessingDateField, AttributeOperationEnum.aoGreaterEqual, result, PROCESSINGDATE_ATTR_CODE);
			FillDateFilter(mFrame.ToProcessingDateField, AttributeOperationEnum.aoLessEqual, result, PROCESSINGDATE_ATTR_CODE);

			// Life is compared in months: 2 years and 6 months gives 2 * 12 + 6 = 30, so the lower
			// bound is remaining life >= 30 months.
			FillIntFilter(mFrame.FromLifeYearsNumberField.GetInt() * 12 + mFrame.FromLifeMonthsNumberField.GetInt(), AttributeOperationEnum.aoGreaterEqual, result, USEFULLLIFE_ATTR_CODE);
			FillIntFilter(mFrame.ToLifeYearsNumberField.GetInt() * 12 + mFrame.ToLifeMonthsNumberField.GetInt(), AttributeOperationEnum.aoLessEqual, result, USEFULLLIFE_ATTR_CODE);

			// Residual life uses the same years * 12 + months conversion as useful life.
			FillIntFilter(mFrame.FromResLifeYearsNumberField.GetInt() * 12 + mFrame.FromResLifeMonthsNumberField.GetInt(), AttributeOperationEnum.aoGreaterEqual, result, RESIDUALLIFE_ATTR_CODE);
			FillIntFilter(mFrame.ToResLifeYearsNumberField.GetInt() * 12 + mFrame.ToResLifeMonthsNumberField.GetInt(), AttributeOperationEnum.aoLessEqual, result, RESIDUALLIFE_ATTR_CODE);

			FillObjectFilter(mFrame.AccountGroupEditPanel, mFrame.AccountGroupComboBox, mSelectedAccountGroupOids, result, ACCOUNTGROUP_ATTR_CODE);
			FillObjectFilter(mFrame.DeprMethodEditPanel, mFrame.DeprMethodComboBox, mSelectedDeprMethodOids, result, DEPRMETHOD_ATTR_CODE);
			FillObjectFilter(mFrame.SpecDeprMethodEditPanel, mFrame.SpecDeprMethodComboBox, mSelectedSpecDeprMethodOids, result, SPECDEPRMETHOD_ATTR_CODE);
			FillObjectFilter(mFrame.InterestMethodEditPanel, mFrame.InterestMethodComboBox, mSelectedInterestMethodOids, result, INTERESTMETHOD_ATTR_CODE);

			// Value ranges are passed as VFixed values from the number fields.
			FillFixedFilter(mFrame.FromAcquValueNumberField, AttributeOperationEnum.aoGreaterEqual, result, ACQUVALUE_ATTR_CODE);
			FillFixedFilter(mFrame.ToAcquValueNumberField, AttributeOperationEnum.aoLessEqual, result, ACQUVALUE_ATTR_CODE);

			FillFixedFilter(mFrame.FromResValueNumberField, AttributeOperationEnum.aoGreaterEqual, result, RESVALUE_ATTR_CODE);
			FillFixedFilter(mFrame.ToResValueNumberField, AttributeOperationEnum.aoLessEqual, result, RESVALUE_ATTR_CODE);

			FillObjectFilter(mFrame.SpecReserveEditPanel, mFrame.SpecReserveComboBox, mSelectedSpecReserveTypeOids, result, SPECRESTYPE_CODE);

			// Extra filters from GetAdditionalFilters go in before the analysis-code filters, so
			// the join fix below applies to whatever is appended last.
			GetAdditionalFilters(result);

			FillAnalysisCodesFilter(result);

			// Only the final filter's join is changed; the joins of the earlier filters are left
			// as their builders set them.
			if (result.Count > 0)
			{
				result[result.Count - 1].SetJoin(ExtendedFilterJoinEnum.ejAnd);
			}

			return result;
		}

		/// <summary>
		/// Maps a grid row index to an enum value for the status and transaction codes. For any
		/// other code it returns the index unchanged. With STATUS_ATTR_CODE, row i becomes the
		/// StatusEnum at position i of mStatusEnumStringList, cast to int.
		/// </summary>
		private int GetEnum(string attributeCode, int i)
		{
			int rez = i;

			if (attributeCode == STATUS_ATTR_CODE)
			{
				rez = (int)((VEnumStringList<StatusEnum>)mStatusEnumStringList).GetEnum(i);
			}
			else if (attributeCode == TRANSACTIONTYPE_ATTR_CODE)
			{
				rez = (int)((VEnumStringList<TransactionEnum>)mTransactionEnumStringList).GetEnum(i);
			}

			return rez;
		}

		/// <summary>
		/// Delegates to the extended analysis code panel, which appends its own filters to the list
		/// passed in.
		/// </summary>
		private void FillAnalysisCodesFilter(List<ExtendedFilter> filters)
		{
			mFrame.VExtendedAnalysisCodeSelectionPanel1.FillAnalysisCodesFilter(filters);
		}

		/// <summary>
		/// Normalises a years/months pair so the months are below 12. Example: 1 year and 27 months
		/// gives years = 1 + 27 / 12 = 3 and months = 27 % 12 = 3. Integer division truncates
		/// toward zero, so negative months are not carried into the years.
		/// </summary>
		private void ConvertMonths(TVNumberField yearsField, TVNumberField monthsField)
		{
			int years = yearsField.GetInt();
			int months = monthsField.GetInt();

			years += months / 12;
			months %= 12;

			yearsField.SetInt(years);
			monthsField.SetInt(months);
		}

		/// <summary>
		/// Shows a message built from the first entry of mMessages, passing attributeName as both
		/// format arguments; the format string decides where the name appears.
		/// </summary>
		private void FromToMessage(string attributeName)
		{
			string message = null;

			message = string.Format(mMessages.Strings[0], attributeName, attributeName);

			// message
			TVMessageDialog.ShowMessage(message);
		}
    }
}
