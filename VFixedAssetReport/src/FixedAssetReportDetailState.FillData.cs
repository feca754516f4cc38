/*
 * Shows a fixed-asset report definition from the business object mBo and from a
 * FixedAssetReportFilter copied from its ReportFilter. FillData fills the header, the general
 * options, the areas, the sort order, the stored criteria and the single assets, all inside a
 * Guard on the document controller. SetType has to run before the first FillData, because
 * FillLists reads mStatusEnumStringList, which SetType creates. Stored object criteria hold object
 * ids joined by DELIM. ShowObjects loads each object into the matching selection lists and returns
 * the codes shown in its panel. The changed flag is set last, from whether the definition is new.
 */
using System;
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VarCom10;
using VAssetAccountingStringLists;

namespace VFixedAssetReport
{
    /// <summary>
    /// The parts of the detail state that show a definition: the report kind, filling the page
    /// from the stored filter (FillData) and disposing.
    /// </summary>
    public abstract partial class FixedAssetReportDetailState
    {
        /// <summary>
        /// Sets the report kind; the status and transaction-type lists, which every kind offers,
        /// are made on the first call, before the state is first shown.
        /// </summary>
        public void SetType(FixedAssetReportEnum type)
        {
            // The lists are made and registered only while mStatusEnumStringList is null. Later
            // calls change only mType, so the translator never gets the same lists twice.
            mType = type;
            if (mStatusEnumStringList == null)
            {
                mStatusEnumStringList = new StatusEnumStringList();
                mTransactionEnumStringList = new TransactionEnumStringList();
                mFrame.DetailTranslator.Register(mStatusEnumStringList, "StatusEnumStringList");
                mFrame.DetailTranslator.Register(mTransactionEnumStringList, "TransactionEnumStringList");
            }
        }

        /// <summary>
        /// Shows the definition: header, general options, areas, the criteria of its filter
        /// (objects with their codes), the single assets and the sort order. A new definition
        /// starts with the balance-sheet area and counts as changed.
        /// </summary>
        public override void FillData()
        {
            using (new Guard(mDocumentController))
            {
                // The filter copy from an earlier FillData is disposed before the new copy
                // replaces it.
                if (mFilter != null)
                    mFilter.Dispose();
                mFilter = new FixedAssetReportFilter(mBo.ReportFilter);
                FillLists();
                List<string> categories = FixedAssetReport.GetAnalysisCodeCategories(mStateHelper.GetCompanyShort());
                // With at least one analysis-code category, the code tables start at AC_ATTR_CODE
                // plus the first category code; with none, at AC_ATTR_CODE alone.
                mFrame.VExtendedAnalysisCodeSelectionPanel1.InitCodeTables(mStateHelper.GetCompanyShort(), AnalysisCodeCategoryEnum.FASTFixedAsset, categories.Count > 0 ? AC_ATTR_CODE + FixedAssetReport.GetAnalysisCodeCategoryCodes(mStateHelper.GetCompanyShort())[0] : AC_ATTR_CODE);
                InitFields();
                mFrame.ReportNameEdit.Text = mBo.Name;
                mFrame.NoteMemo.Text = mBo.Note;
                mFrame.ProtocolCheckBox.Checked = mBo.PrintProtocol;
                // No stored language gives index 0. A stored language missing from the list makes
                // FindIndex return -1, which Math.Max raises to 0. The currency below is found the
                // same way, by its code.
                mFrame.LanguageComboBox.SelectedIndex = mFilter.LanguageForDependentTexts == null ? 0 : Math.Max(0, mLanguageStringList.Objects.FindIndex(l => l.ObjectID == mFilter.LanguageForDependentTexts.ObjectID));
                mFrame.CurrencyComboBox.SelectedIndex = mFilter.CurrencyObject == null ? 0 : Math.Max(0, mCurrencyStringList.Strings.IndexOf(mFilter.CurrencyObject.Code));
                mFrame.HistoryCheckBox.Checked = mFilter.WithHistory;
                // Without history, the date field shows DateTime.MinValue and is disabled.
                mFrame.HistoryDateField.SetDate(mFilter.WithHistory ? mFilter.HistoryDate : DateTime.MinValue);
                mFrame.HistoryDateField.Enabled = mFilter.WithHistory;
                mFrame.AdditionalTextCheckBox.Checked = mFilter.WithAdditionalText;
                // A compaction value missing from the list gives IndexOf -1, which is raised to
                // the first entry.
                mFrame.CompactedComboBox.SelectedIndex = Math.Max(0, mSubCompactList.Objects.IndexOf(mFilter.SubsCompacted));
                ShowAreas();
                mFrame.VReportSortListPanel1.SetAttributes(mFilter.Sort, mFilter.GroupTotal);
                // Each stored criterion is shown in stored order. For object criteria, that order
                // is the order their ids are added to the selection lists.
                foreach (ExtendedFilter filter in mFilter.ReportFilters)
                    ShowFilter(filter);
                mFixedAssetsListState.SetFixedAssetShorts(mFilter.FixedAssetsShortObject);
                mFixedAssetsListState.SetIsEditable(IsFixedAssetsListEditable());
                // When the list is not editable, the assets just set are replaced by an empty
                // list, so none are shown.
                if (!mFixedAssetsListState.GetIsEditable())
                    mFixedAssetsListState.SetFixedAssetShorts(new List<FixedAssetShort>());
            }
            // This is set after the guard is left, so whatever the field handlers set while the
            // fields were filled is overwritten: a new definition counts as changed, a loaded one
            // as unchanged.
            mChanged = mBo.IsNew();
        }

        /// <summary>
        /// Gives the choice boxes and the status grid their entries (once).
        /// </summary>
        private void FillLists()
        {
            // An asset-type box that already has items means the lists were given before, so later
            // FillData calls skip this step.
            if (mFrame.AssetTypeComboBox.Items.Count > 0)
                return;
            mFrame.AssetTypeComboBox.VItems = mAssetTypeEnumStringListEmptyEntry;
            mFrame.MainSubComboBox.VItems = mMainSubEnumStringList;
            mFrame.NameComboBox.VItems = mStringOperationEnumStringListEmptyEntry;
            mFrame.ShortNameComboBox.VItems = mStringOperationEnumStringListEmptyEntry;
            // All sixteen object-criterion boxes share the same operation list.
            foreach (TVComboBox combo in ObjectComboBoxes())
                combo.VItems = mObjectOperationEnumStringList;
            // The status grid gets one row per status, with its text in column 0.
            mFrame.StatusGrid.RowCount = mStatusEnumStringList.Count;
            for (int i = 0; i < mStatusEnumStringList.Count; i++)
                mFrame.StatusGrid.SetCellValue(0, i, mStatusEnumStringList.Strings[i]);
        }

        private TVComboBox[] ObjectComboBoxes()
        {
            return new[] { mFrame.FolderComboBox, mFrame.AssetGroupComboBox, mFrame.AssetAccountComboBox, mFrame.ValuationDeprAccountComboBox, mFrame.CostCentreComboBox, mFrame.CostUnitComboBox,
                mFrame.SupplierComboBox, mFrame.LocationComboBox, mFrame.ProjectComboBox, mFrame.PersonComboBox, mFrame.InsuranceComboBox, mFrame.AccountGroupComboBox,
                mFrame.DeprMethodComboBox, mFrame.SpecDeprMethodComboBox, mFrame.InterestMethodComboBox, mFrame.SpecReserveComboBox };
        }

        /// <summary>
        /// The areas grid lists the company's areas, ticked as the filter holds them; the area
        /// box shows the filter's first area (a new definition: the balance-sheet area).
        /// </summary>
        private void ShowAreas()
        {
            // The register (the one type that reads the areas grid) shows the grid, the others the area box.
            mFrame.DepreciationAreasPanel.Visible = mType == FixedAssetReportEnum.FixedAssetReportType;
            mFrame.DepreciationAreaPanel.Visible = mType != FixedAssetReportEnum.FixedAssetReportType;
            // The grid gets one row per area in the list: column 0 holds the code, and column 1 is
            // ticked when the filter holds that area's object id.
            mFrame.DepreciationAreasGrid.RowCount = mDepreciationAreaStringList.Count;
            for (int i = 0; i < mDepreciationAreaStringList.Count; i++)
            {
                DepreciationArea area = mDepreciationAreaStringList.GetObject(ref i);
                mFrame.DepreciationAreasGrid.SetCellValue(0, i, area.Code);
                mFrame.DepreciationAreasGrid.SetCellValue(1, i, mFilter.DepreciationAreasShortObject.Exists(a => a.ObjectID == area.ObjectID));
            }
            // The index of the filter's first area in the list. It is -1 when the filter has no
            // areas or when that area is not in the list.
            int index = mFilter.DepreciationAreasShortObject.Count == 0 ? -1 : mDepreciationAreaStringList.Objects.FindIndex(a => a.ObjectID == mFilter.DepreciationAreasShortObject[0].ObjectID);
            if (index < 0)
            {
                // With no usable stored area, the box falls back to the balance-sheet area. For a
                // new definition the grid row at the box's selected index is ticked as well,
                // unless the box has no selection.
                SetAreaBalanceSheet();
                if (mBo.IsNew() && mFrame.DepreciationAreaComboBox.SelectedIndex >= 0)
                    mFrame.DepreciationAreasGrid.SetCellValue(1, mFrame.DepreciationAreaComboBox.SelectedIndex, true);
            }
            else
                mFrame.DepreciationAreaComboBox.SelectedIndex = index;
            // The change handler runs after either branch, whichever way the area box was set.
            DepreciationAreaComboBoxChange();
        }

        /// <summary>
        /// Shows one stored criterion; object criteria get back their objects and codes (the
        /// filter stores the object ids).
        /// </summary>
        private void ShowFilter(ExtendedFilter filter)
        {
            string code = filter.GetAttributeCode();
            string value = filter.GetStringValue();
            // ShowValue runs for every criterion before any code-specific step. A code that
            // matches none of the branches below gets only this.
            ShowValue(code, value, filter.GetOperation(), filter.GetJoin());
            // Name criteria set only their operation box. Each object criterion goes through
            // ShowObjects, and the joined codes it returns are kept in the matching codes field.
            // Cost units are loaded as a full CostUnit and then cut down to its short form.
            if (code == NAME_ATTR_CODE)
                ShowStringOperation(filter, mFrame.NameComboBox);
            else if (code == SHORTNAME_ATTR_CODE)
                ShowStringOperation(filter, mFrame.ShortNameComboBox);
            else if (code == FOLDER_ATTR_CODE)
                mFolderCodes = ShowObjects(filter, mFrame.FolderComboBox, mFrame.FolderEditPanel, mSelectedFolderOids, mFolders, FixedAssetShort.GetFixedAssetShort, o => o.Code);
            else if (code == ASSETGROUP_ATTR_CODE)
                mAssetGroupCodes = ShowObjects(filter, mFrame.AssetGroupComboBox, mFrame.AssetGroupEditPanel, mSelectedAssetGroupOids, mAssetGroups, FixedAssetShort.GetFixedAssetShort, o => o.Code);
            else if (code == ASSETACCOUNT_ATTR_CODE)
                mAssetAccountCodes = ShowObjects(filter, mFrame.AssetAccountComboBox, mFrame.AssetAccountEditPanel, mSelectedAssetAccountOids, mAssetAccounts, NominalLedgerItemShort.GetNominalLedgerItemShort, o => o.GetCode());
            else if (code == VALDEPRACCOUNT_ATTR_CODE)
                mValuationDeprAccountCodes = ShowObjects(filter, mFrame.ValuationDeprAccountComboBox, mFrame.ValuationDeprAccountEditPanel, mSelectedValuationDeprAccountOids, mValuationDeprAccounts, NominalLedgerItemShort.GetNominalLedgerItemShort, o => o.GetCode());
            else if (code == COSTCENTRE_ATTR_CODE)
                mCostCentreCodes = ShowObjects(filter, mFrame.CostCentreComboBox, mFrame.CostCentreEditPanel, mSelectedCostCentreOids, mCostCentres, CostCentreBase.GetCostCentreBase, o => o.Code);
            else if (code == COSTUNIT_ATTR_CODE)
                mCostUnitCodes = ShowObjects(filter, mFrame.CostUnitComboBox, mFrame.CostUnitEditPanel, mSelectedCostUnitOids, mCostUnits, oid => CostUnit.GetCostUnit(oid).CostUnitShort, o => o.Code);
            else if (code == SUPPLIER_ATTR_CODE)
                mSupplierCodes = ShowObjects(filter, mFrame.SupplierComboBox, mFrame.SupplierEditPanel, mSelectedSupplierOids, mSuppliers, PersonalAccountShort.GetPersonalAccountShort, o => o.GetCode());
            else if (code == LOCATION_ATTR_CODE)
                mLocationCodes = ShowObjects(filter, mFrame.LocationComboBox, mFrame.LocationEditPanel, mSelectedLocationOids, mLocations, FALocation.GetFALocation, o => o.Code);
            else if (code == PROJECT_ATTR_CODE)
                mProjectCodes = ShowObjects(filter, mFrame.ProjectComboBox, mFrame.ProjectEditPanel, mSelectedProjectOids, mProjects, FAProject.GetFAProject, o => o.Code);
            else if (code == PERSON_ATTR_CODE)
                mPersonCodes = ShowObjects(filter, mFrame.PersonComboBox, mFrame.PersonEditPanel, mSelectedPersonOids, mPersons, FAPerson.GetFAPerson, o => o.Code);
            else if (code == INSURANCE_ATTR_CODE)
                mInsuranceCodes = ShowObjects(filter, mFrame.InsuranceComboBox, mFrame.InsuranceEditPanel, mSelectedInsuranceOids, mInsurances, Insurance.GetInsurance, o => o.Code);
            else if (code == ACCOUNTGROUP_ATTR_CODE)
                mAccountGroupCodes = ShowObjects(filter, mFrame.AccountGroupComboBox, mFrame.AccountGroupEditPanel, mSelectedAccountGroupOids, mAccountGroups, AccountGroup.GetAccountGroup, o => o.Code);
            else if (code == DEPRMETHOD_ATTR_CODE)
                mDeprMethodCodes = ShowObjects(filter, mFrame.DeprMethodComboBox, mFrame.DeprMethodEditPanel, mSelectedDeprMethodOids, mDeprMethods, CalculationMethodShort.GetCalcMethodShort, o => o.Code);
            else if (code == SPECDEPRMETHOD_ATTR_CODE)
                mSpecDeprMethodCodes = ShowObjects(filter, mFrame.SpecDeprMethodComboBox, mFrame.SpecDeprMethodEditPanel, mSelectedSpecDeprMethodOids, mSpecDeprMethods, CalculationMethodShort.GetCalcMethodShort, o => o.Code);
            else if (code == INTERESTMETHOD_ATTR_CODE)
                mInterestMethodCodes = ShowObjects(filter, mFrame.InterestMethodComboBox, mFrame.InterestMethodEditPanel, mSelectedInterestMethodOids, mInterestMethods, CalculationMethodShort.GetCalcMethodShort, o => o.Code);
            else if (code == SPECRESTYPE_CODE)
                mSpecReserveTypeCodes = ShowObjects(filter, mFrame.SpecReserveComboBox, mFrame.SpecReserveEditPanel, mSelectedSpecReserveTypeOids, mSpecReserveTypes, SpecialReserveType.GetSpecialReserveType, o => o.Code);
        }

        /// <summary>
        /// Takes the objects of the stored ids into the selection; the panel shows their codes.
        /// </summary>
        private string ShowObjects<T>(ExtendedFilter filter, TVComboBox operationCombo, TVEditPanel panel, TTntStringList oids, List<T> objects, Func<string, T> get, Func<T, string> codeOf)
        {
            List<string> codes = new List<string>();
            // Empty pieces, from doubled or trailing delimiters, are dropped before any lookup.
            foreach (string oid in filter.GetStringValue().Split(new[] { DELIM }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The object is loaded before anything is added, so an id whose lookup throws
                // VException adds nothing to oids, objects or codes. The error goes to
                // GeneralExceptionHandler, and the loop goes on with the next id.
                try
                {
                    T item = get(oid);
                    oids.Add(oid);
                    objects.Add(item);
                    codes.Add(codeOf(item));
                }
                catch (VException e)
                {
                    GeneralExceptionHandler(e);
                }
            }
            // The operation box is set even when every id failed; the panel then shows an empty
            // string.
            ShowObjectOperation(filter, operationCombo);
            panel.Text = string.Join(DELIM, codes);
            // The panel's text, the codes joined by DELIM, is returned so the caller can store it.
            return panel.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // CleanUp runs only on an explicit dispose, not from a finalizer; the base dispose
            // runs in both cases.
            if (disposing)
                CleanUp();
            base.Dispose(disposing);
        }
    }
}
