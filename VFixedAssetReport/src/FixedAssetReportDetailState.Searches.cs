/*
 * Handles the search-criteria fields of a fixed asset report's detail form: the short-name text
 * and operation pair, the from/to asset range, and one pick-list button for each criterion
 * (folders, asset groups, accounts, cost centres, cost units, suppliers, locations, projects,
 * persons, insurances, account groups, depreciation methods). Each pick-list handler follows the
 * same path: it opens a selection dialog scoped to the current company or ledger and passes the
 * items already chosen as the ignore list. On OK it calls FieldChange and then appends each picked
 * item to three parallel pieces of state: a delimited code string, an object-ID list and a list of
 * objects built from the picked items. It then shows the code string in the edit panel and
 * switches the criterion's operation combo from index 0 to Including. These three pieces must stay
 * in step, because the object-ID count decides whether a delimiter goes before the next code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using CostingDialogs;
using FrameworkWrapper;
using NomledgerWrapper;
using PersonalAccWrapper;
using VarCom10;
using static VarCom10.NetHelpers;
using VNomledgerDialogs;
using VAssetAccountingDialogs;
using VAssetAccountingStringLists;
using VFrameworkComponents;
using VFrameworkStringLists;
using AssetAccountingWrapper;

namespace VFixedAssetReport
{
    public abstract partial class FixedAssetReportDetailState : VNewDetailState<FixedAssetReport, EmptyData>,
        ExtendedAnalysisCodeSelectionStateInterface
    {
        /// <summary>
        /// On leaving the short-name edit, keeps text and operation consistent: typed text with the
        /// combo still at index 0 gets the Begins operation, and empty text resets the combo to
        /// index 0. For example, typing "AB" and tabbing out with the combo at 0 selects the index
        /// of Begins in mStringOperationEnumStringListEmptyEntry.
        /// </summary>
        public void ShortNameEditExit()
        {
            if (!string.IsNullOrEmpty(mFrame.ShortNameEdit.Text))
            {
                if (mFrame.ShortNameComboBox.SelectedIndex == 0)
                {
                    // The index is looked up in the string list, not hard-coded, so it stays
                    // correct whatever position Begins has in that list.
                    mFrame.ShortNameComboBox.SelectedIndex = mStringOperationEnumStringListEmptyEntry.GetIndex(AttributeOperationEnum.Begins);
                }
            }
            else
            {
                mFrame.ShortNameComboBox.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Choosing index 0 in the operation combo wipes the short-name text, the reverse of
        /// ShortNameEditExit. The two handlers together leave no text without an operation.
        /// </summary>
        public void ShortNameComboBoxChange()
        {
            FieldChange();
            if (mFrame.ShortNameComboBox.SelectedIndex == 0)
            {
                mFrame.ShortNameEdit.Text = "";
            }
        }

        /// <summary>
        /// Resolves what was typed into the From or To asset edit panel through the asset selection
        /// dialog, then checks the range and refreshes whether the fixed-asset list may be edited.
        /// mustShow forces the dialog even when the text is empty or unchanged. Sender identifies
        /// which panel started the call.
        /// </summary>
        public void SearchAsset(bool mustShow, object Sender)
        {
            TVEditPanel edit = null;
            TVFASelectFixedAssetForm select = null;
            FixedAssetFilter filter = null;
            select = null;
            string fromAsset, toAsset;

            fromAsset = null;
            toAsset = null;
            edit = Sender as TVEditPanel;
            // Senders that are not a TVEditPanel return at once, without refreshing the list's
            // editability.
            if (edit == null) return;

            // Unless the dialog is forced, empty or unedited text skips the lookup and only
            // refreshes editability.
            if (!mustShow && (string.IsNullOrEmpty(edit.Text) || !edit.IsChanged()))
            {
                mFixedAssetsListState.SetIsEditable(IsFixedAssetsListEditable());
                return;
            }

            filter = new FixedAssetFilter();
            filter.Company = mStateHelper.GetCompanyShort();
            // Only non-folder assets of the current company are searched, with the trimmed typed
            // text as the code criterion.
            filter.Type = FolderEnum.NonFolder_Criteria;
            filter.Code = edit.Text.Trim();
            select = new TVFASelectFixedAssetForm();

            if (select.ShowFixedAssets(filter, mustShow, false) == DialogResult.OK)
            {
                // The target panel is chosen by comparing control names. Any sender whose Name is
                // not the From panel's Name writes into the To panel.
                if ((edit.Name).Equals((mFrame.FromAssetEditPanel).Name))
                {
                    mFrame.FromAssetEditPanel.Text = (select.GetSelectedFixedAssetShort()).Code;
                }
                else
                {
                    mFrame.ToAssetEditPanel.Text = (select.GetSelectedFixedAssetShort()).Code;
                }
            }
            // The dialog is disposed whether or not the user confirmed.
            select.Dispose();

            fromAsset = mFrame.FromAssetEditPanel.Text;
            toAsset = mFrame.ToAssetEditPanel.Text;

            // Range check, run only when both ends are non-blank. string.CompareTo compares by
            // culture, not ordinally. For example, From "B100" and To "A200" gives a negative
            // result, so the message is shown and To is cleared, while From "A1" and To "A1"
            // passes.
            if (!fromAsset.Trim().Equals("") && !toAsset.Trim().Equals("") && toAsset.CompareTo(fromAsset) < 0)
            {
                FromToMessage(mFrame.AssetLabel.Text);
                mFrame.ToAssetEditPanel.Text = "";
            }

            // Editability is worked out after the range check, so a To value cleared above is
            // already taken into account.
            mFixedAssetsListState.SetIsEditable(IsFixedAssetsListEditable());
            // Clear all previosly selected assets when editability status is turned to false.
            if (!mFixedAssetsListState.GetIsEditable())
            {
                mFixedAssetsListState.SetFixedAssetShorts(new List<FixedAssetShort>());
            }

        }

        /// <summary>
        /// Adds folders to the folder criterion. The button stays disabled and a wait cursor is
        /// shown while the dialog is open. Folders already in mFolders are passed as the ignore
        /// list, and the filter sets only the company, with no Type.
        /// </summary>
        public void FolderEditPanelButtonClick()
        {
            TVFASelectFixedAssetForm dlg = null;
            FixedAssetFilter filter = null;
            VWaitCursor waitCursor = null;
            int I;
            List<FixedAssetShort> assets = null;

            // Disabling the button keeps it from being clicked again while the dialog is up. It is
            // re-enabled after the dialog is disposed.
            mFrame.FolderEditPanel.ButtonControl.Enabled = false;
            using (waitCursor = new VarCom10.VWaitCursor())
            {
                dlg = new TVFASelectFixedAssetForm();
                dlg.SetAssetsToIgnore(mFolders);
                filter = new FixedAssetFilter();
                filter.Company = mStateHelper.GetCompanyShort();

                if (dlg.ShowFolders(filter, true, true) == DialogResult.OK)
                {
                    // FieldChange is called before the folder state is changed, and only when the
                    // user confirmed. A cancelled dialog leaves the codes, IDs and objects
                    // untouched.
                    FieldChange();
                    assets = dlg.GetSelectedFixedAssetShorts();
                    for (I = 0; I < assets.Count; I++)
                    {
                        // The delimiter is chosen from the ID count, not from the string. For
                        // example, with mFolderCodes "F1" and one stored ID, picking F2 and F3
                        // gives "F1"+DELIM+"F2"+DELIM+"F3". With no stored IDs, the first new code
                        // is appended with no delimiter, and each later one in the same loop gets
                        // one because an ID has just been added.
                        if (mSelectedFolderOids.Count > 0)
                            mFolderCodes += DELIM;

                        mFolderCodes = mFolderCodes + assets[I].Code;
                        mSelectedFolderOids.Add(assets[I].ObjectID);
                        // The state keeps its own FixedAssetShort objects built from the dialog's
                        // results, so they exist before the returned list is handed to delVec
                        // below.
                        mFolders.Add(new FixedAssetShort(assets[I]));
                    }

                    delVec<FixedAssetShort>(ref assets);
                    mFrame.FolderEditPanel.Text = mFolderCodes;

                    // The operation defaults to Including only while the combo is still at index
                    // 0, so an operation the user picked earlier is kept.
                    if (mFolderCodes != null && mFolderCodes.Length > 0)
                    {
                        if (mFrame.FolderComboBox.SelectedIndex == 0)
                        {
                            mFrame.FolderComboBox.SelectedIndex =
                                mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                        }
                    }
                }
                dlg.Dispose();
                mFrame.FolderEditPanel.ButtonControl.Enabled = true;
            }
        }

        /// <summary>
        /// Same flow as the folder handler, but for asset groups: it ignores mAssetGroups and calls
        /// ShowFixedAssetGroups, building up mAssetGroupCodes, mSelectedAssetGroupOids and
        /// mAssetGroups.
        /// </summary>
        public void AssetGroupEditPanelButtonClick()
        {
            TVFASelectFixedAssetForm dlg = null;
            FixedAssetFilter filter = null;
            VWaitCursor waitCursor = null;
            int I;
            List<FixedAssetShort> assets = null;

            mFrame.AssetGroupEditPanel.ButtonControl.Enabled = false;
            using (waitCursor = new VarCom10.VWaitCursor())
            {
                dlg = new TVFASelectFixedAssetForm();
                dlg.SetAssetsToIgnore(mAssetGroups);
                filter = new FixedAssetFilter();
                filter.Company = mStateHelper.GetCompanyShort();
                // Unlike the folder handler, this filter also sets the type to Folder_Criteria,
                // whereas SearchAsset uses NonFolder_Criteria.
                filter.Type = FolderEnum.Folder_Criteria;

                if (dlg.ShowFixedAssetGroups(filter, true, true) == DialogResult.OK)
                {
                    FieldChange();
                    assets = dlg.GetSelectedFixedAssetShorts();
                    for (I = 0; I < assets.Count; I++)
                    {
                        if (mSelectedAssetGroupOids.Count > 0)
                            mAssetGroupCodes += DELIM;

                        mAssetGroupCodes = mAssetGroupCodes + assets[I].Code;
                        mSelectedAssetGroupOids.Add(assets[I].ObjectID);
                        mAssetGroups.Add(new FixedAssetShort(assets[I]));
                    }

                    delVec<FixedAssetShort>(ref assets);
                    mFrame.AssetGroupEditPanel.Text = mAssetGroupCodes;

                    if (mAssetGroupCodes != null && mAssetGroupCodes.Length > 0)
                    {
                        if (mFrame.AssetGroupComboBox.SelectedIndex == 0)
                        {
                            mFrame.AssetGroupComboBox.SelectedIndex =
                                mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                        }
                    }
                }
                dlg.Dispose();
                mFrame.AssetGroupEditPanel.ButtonControl.Enabled = true;
            }
        }

        /// <summary>
        /// Adds nominal ledger accounts of the FA_Item kind from the state helper's ledger to the
        /// asset account criterion. There is no wait cursor and no button disabling here, unlike
        /// the folder and asset group handlers.
        /// </summary>
        public void AssetAccountEditPanelButtonClick()
        {
            TVSelectAccountForm dlg = null;
            int I;
            List<NominalLedgerItemShort> accounts = null;

            dlg = new TVSelectAccountForm();
            dlg.SetAccountsToIgnore(mAssetAccounts);

            if (dlg.ShowAccounts("", mStateHelper.GetLedger(), NomledgerWrapper.AssetEnum.FA_Item, false, true, true) == DialogResult.OK)
            {
                FieldChange();
                accounts = dlg.GetSelectedAccounts();
                for (I = 0; I < accounts.Count; I++)
                {
                    if (mSelectedAssetAccountOids.Count > 0)
                        mAssetAccountCodes += DELIM;

                    // Accounts expose code and ID through GetCode and GetObjectID rather than the
                    // Code and ObjectID properties the other item types use.
                    mAssetAccountCodes = mAssetAccountCodes + accounts[I].GetCode();
                    mSelectedAssetAccountOids.Add(accounts[I].GetObjectID());
                    mAssetAccounts.Add(new NominalLedgerItemShort(accounts[I]));
                }

                delVec<NominalLedgerItemShort>(ref accounts);
                mFrame.AssetAccountEditPanel.Text = mAssetAccountCodes;

                if (mAssetAccountCodes != null && mAssetAccountCodes.Length > 0)
                {
                    if (mFrame.AssetAccountComboBox.SelectedIndex == 0)
                    {
                        mFrame.AssetAccountComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Same pattern as the asset account handler, but the dialog lists balance sheet accounts
        /// of the ledger, and the results go into the valuation depreciation account state.
        /// </summary>
        public void ValuationDeprAccountEditPanelButtonClick()
        {
            TVSelectAccountForm dlg = null;
            int I;
            List<NominalLedgerItemShort> accounts = null;

            dlg = new TVSelectAccountForm();
            dlg.SetAccountsToIgnore(mValuationDeprAccounts);

            if (dlg.ShowBalanceSheetAccounts(string.Empty, mStateHelper.GetLedger(), false, true, true) == DialogResult.OK)
            {
                FieldChange();
                accounts = dlg.GetSelectedAccounts();
                for (I = 0; I < accounts.Count; I++)
                {
                    if (mSelectedValuationDeprAccountOids.Count > 0)
                        mValuationDeprAccountCodes += DELIM;

                    mValuationDeprAccountCodes = mValuationDeprAccountCodes + accounts[I].GetCode();
                    mSelectedValuationDeprAccountOids.Add(accounts[I].GetObjectID());
                    mValuationDeprAccounts.Add(new NominalLedgerItemShort(accounts[I]));
                }

                delVec<NominalLedgerItemShort>(ref accounts);
                mFrame.ValuationDeprAccountEditPanel.Text = mValuationDeprAccountCodes;

                if (mValuationDeprAccountCodes != null && mValuationDeprAccountCodes.Length > 0)
                {
                    if (mFrame.ValuationDeprAccountComboBox.SelectedIndex == 0)
                    {
                        mFrame.ValuationDeprAccountComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }


        /// <summary>
        /// Adds cost centres of the current company to the cost centre criterion. The filter takes
        /// the company's ObjectID, and the company itself is also passed to ShowForm.
        /// </summary>
        public void CostCentreEditPanelButtonClick()
        {
            TVSelectCostCentreBaseForm dlg;
            CostCentreBaseFilter filter = null;
            BaseWrapper.CompanyShort company = null;
            List<CostCentreBase> costCentreBases;
            int I;

            filter = null;
            dlg = null;
            costCentreBases = null;
            company = mStateHelper.GetCompanyShort();
            filter = new CostCentreBaseFilter();
            filter.OidCompany = company.ObjectID;
            dlg = new TVSelectCostCentreBaseForm();
            // Cost centres already chosen are passed as the ignore list.
            dlg.SetCostCentreBasesToIgnore(mCostCentres);

            if (dlg.ShowForm(filter, company, true, true) == DialogResult.OK)
            {
                FieldChange();
                costCentreBases = dlg.GetSelectedCostCentreBases();
                for (I = 0; I < costCentreBases.Count; I++)
                {
                    if (mSelectedCostCentreOids.Count > 0)
                        mCostCentreCodes += DELIM;

                    mCostCentreCodes = mCostCentreCodes + costCentreBases[I].Code;
                    mSelectedCostCentreOids.Add(costCentreBases[I].ObjectID);
                    // Stored entries are new CostCentreBase objects built from each selected one.
                    // The returned list is not passed to delVec here, unlike the other handlers.
                    mCostCentres.Add(new CostCentreBase(costCentreBases[I]));
                }

                mFrame.CostCentreEditPanel.Text = mCostCentreCodes;

                if (mCostCentreCodes != null && mCostCentreCodes.Length > 0)
                {
                    if (mFrame.CostCentreComboBox.SelectedIndex == 0)
                    {
                        mFrame.CostCentreComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }


        /// <summary>
        /// Adds cost units of the current company to the cost unit criterion. The dialog comes from
        /// GetSearchCostunitDlg, and the units already chosen are handed to ShowForm directly
        /// instead of through an ignore-list setter.
        /// </summary>
        public void CostUnitEditPanelButtonClick()
        {
            List<CostUnitShort> costUnits;
            CostUnitFilter filter = null;
            BaseWrapper.CompanyShort company = null;
            int I;
            DialogResult dlgResult = DialogResult.None;
            VException exception = null;


            filter = null;
            costUnits = null;
            company = mStateHelper.GetCompanyShort();
            filter = new CostUnitFilter { OidFirma = company.ObjectID };
            dlgResult = DialogResult.None;

            // A VException from the dialog goes to LoadExceptionHandler. dlgResult then stays
            // None, so nothing below changes the criterion.
            try
            {
                dlgResult = GetSearchCostunitDlg().ShowForm(filter, mCostUnits, true, true, "");
            }
            catch (VException ew)
            {
                exception = ew;
                LoadExceptionHandler(exception);
            }
            if (dlgResult == DialogResult.OK)
            {
                FieldChange();
                // The selection is read through a second GetSearchCostunitDlg call after the
                // dialog has closed.
                costUnits = GetSearchCostunitDlg().GetSelectedCostunits();
                for (I = 0; I < costUnits.Count; I++)
                {
                    if (mSelectedCostUnitOids.Count > 0)
                        mCostUnitCodes += DELIM;

                    mCostUnitCodes = mCostUnitCodes + costUnits[I].Code;
                    mSelectedCostUnitOids.Add(costUnits[I].ObjectID);
                    mCostUnits.Add(new CostUnitShort(costUnits[I]));
                }

                delVec(ref costUnits);
                mFrame.CostUnitEditPanel.Text = mCostUnitCodes;

                if (mCostUnitCodes != null && mCostUnitCodes.Length > 0)
                {
                    if (mFrame.CostUnitComboBox.SelectedIndex == 0)
                    {
                        mFrame.CostUnitComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }

        }

        /// <summary>
        /// Adds supplier accounts to the supplier criterion through the form held in
        /// mTVSelectPersonalAccountForm, which is reused and not disposed here. Only the filter is
        /// created per call, and the finally block disposes it.
        /// </summary>
        public void SupplierEditPanelButtonClick()
        {
            PersonalAccountFilter filter = null;
            List<PersonalAccountShort> accounts = null;
            mTVSelectPersonalAccountForm.SetAccountsToIgnore(mSuppliers);
            var newFilter = new PersonalAccountFilter();
            try
            {
                filter = newFilter;
                filter.SetCompany(mStateHelper.GetCompanyShort());
                // Restricts the dialog to supplier-type personal accounts of the current company.
                filter.SetPersonalAccountType(PersonalAccWrapper.PersonalAccountTypeEnum.Supplier_Account);

                // Early returns replace the nested ifs of the other handlers with the same effect.
                // Cancelling leaves the state untouched, and the finally block still disposes the
                // filter.
                if (mTVSelectPersonalAccountForm.ShowForm(filter, false, true, true, true) != DialogResult.OK)
                    return;

                FieldChange();
                accounts = mTVSelectPersonalAccountForm.GetSelectedAccounts();
                for (var I = 0; I < accounts.Count; I++)
                {
                    if (mSelectedSupplierOids.Count > 0)
                        mSupplierCodes += DELIM;

                    mSupplierCodes = mSupplierCodes + accounts[I].GetCode();
                    mSelectedSupplierOids.Add(accounts[I].GetObjectID());
                    mSuppliers.Add(new PersonalAccountShort(accounts[I]));
                }

                delVec<PersonalAccountShort>(ref accounts);
                mFrame.SupplierEditPanel.Text = mSupplierCodes;

                // The operation combo is changed only when codes exist and the combo is still at
                // index 0.
                if (string.IsNullOrEmpty(mSupplierCodes))
                    return;

                if (mFrame.SupplierComboBox.SelectedIndex != 0)
                    return;

                mFrame.SupplierComboBox.SelectedIndex =
                    mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
            }
            finally
            {
                if (filter != null) filter.Dispose();
            }
        }

        /// <summary>
        /// Adds locations of the current company to the location criterion, with mLocations as the
        /// ignore list, and appends to mLocationCodes, mSelectedLocationOids and mLocations as in
        /// the folder handler.
        /// </summary>
        public void LocationEditPanelButtonClick()
        {
            TVSelectLocationForm dlg = null;
            int I;
            List<FALocation> locations = null;

            dlg = new TVSelectLocationForm();
            dlg.SetLocationsToIgnore(mLocations);

            if (dlg.ShowLocations("", mStateHelper.GetCompanyShort(), true, true) == DialogResult.OK)
            {
                FieldChange();
                locations = dlg.GetSelectedLocations();
                for (I = 0; I < locations.Count; I++)
                {
                    if (mSelectedLocationOids.Count > 0)
                        mLocationCodes += DELIM;

                    mLocationCodes = mLocationCodes + locations[I].Code;
                    mSelectedLocationOids.Add(locations[I].ObjectID);
                    mLocations.Add(new FALocation(locations[I]));
                }

                delVec<FALocation>(ref locations);
                mFrame.LocationEditPanel.Text = mLocationCodes;

                if (mLocationCodes != null && mLocationCodes.Length > 0)
                {
                    if (mFrame.LocationComboBox.SelectedIndex == 0)
                    {
                        mFrame.LocationComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Adds projects of the current company to the project criterion. It ignores projects
        /// already in mProjects and appends to the project code string, ID list and object list.
        /// </summary>
        public void ProjectEditPanelButtonClick()
        {
            TVSelectProjectForm dlg = null;
            int I;
            List<FAProject> projects = null;

            dlg = new TVSelectProjectForm();
            dlg.SetProjectsToIgnore(mProjects);

            if (dlg.ShowProjects("", mStateHelper.GetCompanyShort(), true, true) == DialogResult.OK)
            {
                FieldChange();
                projects = dlg.GetSelectedProjects();
                for (I = 0; I < projects.Count; I++)
                {
                    if (mSelectedProjectOids.Count > 0)
                        mProjectCodes += DELIM;

                    mProjectCodes = mProjectCodes + projects[I].Code;
                    mSelectedProjectOids.Add(projects[I].ObjectID);
                    mProjects.Add(new FAProject(projects[I]));
                }

                delVec<FAProject>(ref projects);
                mFrame.ProjectEditPanel.Text = mProjectCodes;

                if (mProjectCodes != null && mProjectCodes.Length > 0)
                {
                    if (mFrame.ProjectComboBox.SelectedIndex == 0)
                    {
                        mFrame.ProjectComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Adds persons of the current company to the person criterion, following the same
        /// append-and-default-to-Including steps as the other pick lists.
        /// </summary>
        public void PersonEditPanelButtonClick()
        {
            TVSelectPersonForm dlg = null;
            int I;
            List<FAPerson> persons = null;

            dlg = new TVSelectPersonForm();
            dlg.SetPersonsToIgnore(mPersons);

            if (dlg.ShowPersons("", mStateHelper.GetCompanyShort(), true, true) == DialogResult.OK)
            {
                FieldChange();
                persons = dlg.GetSelectedPersons();
                for (I = 0; I < persons.Count; I++)
                {
                    if (mSelectedPersonOids.Count > 0)
                        mPersonCodes += DELIM;

                    mPersonCodes = mPersonCodes + persons[I].Code;
                    mSelectedPersonOids.Add(persons[I].ObjectID);
                    mPersons.Add(new FAPerson(persons[I]));
                }

                delVec<FAPerson>(ref persons);
                mFrame.PersonEditPanel.Text = mPersonCodes;

                if (mPersonCodes != null && mPersonCodes.Length > 0)
                {
                    if (mFrame.PersonComboBox.SelectedIndex == 0)
                    {
                        mFrame.PersonComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Adds insurances of the current company to the insurance criterion. Insurances already
        /// chosen are excluded from the dialog, and the confirmed ones extend mInsuranceCodes,
        /// mSelectedInsuranceOids and mInsurances.
        /// </summary>
        public void InsuranceEditPanelButtonClick()
        {
            TVSelectInsuranceForm dlg = null;
            int I;
            List<Insurance> insurances = null;

            dlg = new TVSelectInsuranceForm();
            dlg.SetInsurancesToIgnore(mInsurances);

            if (dlg.ShowInsurances("", mStateHelper.GetCompanyShort(), true, true) == DialogResult.OK)
            {
                FieldChange();
                insurances = dlg.GetSelectedInsurances();
                for (I = 0; I < insurances.Count; I++)
                {
                    if (mSelectedInsuranceOids.Count > 0)
                        mInsuranceCodes += DELIM;

                    mInsuranceCodes = mInsuranceCodes + insurances[I].Code;
                    mSelectedInsuranceOids.Add(insurances[I].ObjectID);
                    mInsurances.Add(new Insurance(insurances[I]));
                }

                delVec<Insurance>(ref insurances);
                mFrame.InsuranceEditPanel.Text = mInsuranceCodes;

                if (mInsuranceCodes != null && mInsuranceCodes.Length > 0)
                {
                    if (mFrame.InsuranceComboBox.SelectedIndex == 0)
                    {
                        mFrame.InsuranceComboBox.SelectedIndex =
                            mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                    }
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Adds account groups to the account group criterion. The dialog is scoped to the company
        /// and to the depreciation area selected in DepreciationAreaComboBox at the time of the
        /// click.
        /// </summary>
        public void AccountGroupEditPanelButtonClick()
        {
            TVSelectAccountGroupForm dlg = null;
            int I;
            List<AccountGroup> accountGroups = null;

            dlg = new TVSelectAccountGroupForm();
            dlg.SetAccountGroupsToIgnore(mAccountGroups);
            // The area index is copied into a local because GetObject takes it by ref, so the
            // combo's SelectedIndex is not passed directly.
            int areaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;

            if (dlg.ShowAccountGroups("", mStateHelper.GetCompanyShort(),
                mDepreciationAreaStringList.GetObject(ref areaIndex),
                true, true) == DialogResult.OK)
            {
                FieldChange();
                accountGroups = dlg.GetSelectedAccountGroups();
                for (I = 0; I < accountGroups.Count; I++)
                {
                    if (mSelectedAccountGroupOids.Count > 0)
                        mAccountGroupCodes += DELIM;

                    mAccountGroupCodes = mAccountGroupCodes + accountGroups[I].Code;
                    mSelectedAccountGroupOids.Add(accountGroups[I].ObjectID);
                    mAccountGroups.Add(new AccountGroup(accountGroups[I]));
                }

                delVec<AccountGroup>(ref accountGroups);
                mFrame.AccountGroupEditPanel.Text = mAccountGroupCodes;

                // The code check and the index-0 check are combined into one condition here, with
                // the same effect as the nested ifs elsewhere.
                if (mAccountGroupCodes != null && mAccountGroupCodes.Length > 0 &&
                    mFrame.AccountGroupComboBox.SelectedIndex == 0)
                {
                    mFrame.AccountGroupComboBox.SelectedIndex =
                        mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                }
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Adds depreciation methods to the depreciation method criterion. Like the account group
        /// handler, it passes the currently selected depreciation area to the dialog and ignores
        /// methods already in mDeprMethods.
        /// </summary>
        public void DeprMethodEditPanelButtonClick()
        {
            TVSelectMethodForm dlg = null;
            int I;
            List<CalculationMethodShort> methods = null;

            dlg = new TVSelectMethodForm();
            dlg.SetMethodsToIgnore(mDeprMethods);
            int areaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;

            if (dlg.ShowDepreciationMethods("", mStateHelper.GetCompanyShort(),
                mDepreciationAreaStringList.GetObject(ref areaIndex),
                true, true) == DialogResult.OK)
            {
                FieldChange();
                methods = dlg.GetSelectedMethods();
                for (I = 0; I < methods.Count; I++)
                {
                    if (mSelectedDeprMethodOids.Count > 0)
                        mDeprMethodCodes += DELIM;

                    mDeprMethodCodes = mDeprMethodCodes + methods[I].Code;
                    mSelectedDeprMethodOids.Add(methods[I].ObjectID);
                    // Each confirmed method is stored as a new CalculationMethodShort, keeping the
                    // object list in step with mDeprMethodCodes and mSelectedDeprMethodOids.
                    mDeprMethods.Add(new CalculationMethodShort(methods[I]));
                }

                delVec<CalculationMethodShort>(ref methods);
                mFrame.DeprMethodEditPanel.Text = mDeprMethodCodes;

                if (mDeprMethodCodes != null && mDeprMethodCodes.Length > 0 &&
                    mFrame.DeprMethodComboBox.SelectedIndex == 0)
                {
                    mFrame.DeprMethodComboBox.SelectedIndex =
                        mObjectOperationEnumStringList.GetIndex(AttributeOperationEnum.Including);
                }
            }
            // The dialog is disposed after a confirmed or a cancelled selection alike.
            dlg.Dispose();
        }
    }
}
