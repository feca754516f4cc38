/*
 * Moves report filter criteria between the detail frame's controls and lists of ExtendedFilter
 * objects, and keeps the period, date and group-total controls consistent while the user edits
 * them. The Fill methods read one control or value and append a filter to the caller's list. Every
 * filter they append carries an attribute code, an operation, a string value and an AND join; all
 * but FillEnumFilter add nothing when the input is blank, zero or unselected. ShowValue works the
 * other way: it takes one stored attribute code, value and operation and writes it back into the
 * matching frame control. For the object panels it also caches the raw code string in the
 * m...Codes fields. The change handlers call FieldChange first, and the financial year handler
 * rebuilds mFinancialYearPeriodStringList, which ToPeriodComboBoxChange reads later.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using AssetAccountingWrapper;
using AssetTypeEnum = AssetAccountingWrapper.AssetTypeEnum;
using DepreciationArea = AssetAccountingWrapper.DepreciationArea;
using FAFinancialYear = AssetAccountingWrapper.FAFinancialYear;
using FAFinancialYearShort = AssetAccountingWrapper.FAFinancialYearShort;
using MainSubEnum = AssetAccountingWrapper.MainSubEnum;
using VAssetaccountingSetup;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;
using VFrameworkComponents;

namespace VFixedAssetReport {
    #region Class FixedAssetReportDetailState
    /// <summary>
    ///     <para>State class VFixedAssetReport.FixedAssetReportDetailState<br />
	/// 		State for Fixed Asset Report Frame</para>
    /// </summary>
    public abstract partial class FixedAssetReportDetailState : VNewDetailState<FixedAssetReport, EmptyData>, 
    	ExtendedAnalysisCodeSelectionStateInterface {
	    #region Protected Methods	
	    /// <summary>
	    /// Switches the report range between whole periods of a financial year and free from/to
	    /// dates. Index 0 of the year combo is treated as "no year", so only a positive index loads
	    /// a year and enables period selection. Any VException raised while loading is handed to
	    /// GeneralExceptionHandler, and the controls are left as they were at that point.
	    /// </summary>
	    protected void FinancialYearComboBoxChangeFromTo(TVComboBox yearComboBox, 
	    	TVComboBox fromPeriodComboBox, TVComboBox toPeriodComboBox,
	    	VarCom10.TVDateField fromDateField, VarCom10.TVDateField toDateField) {
	    	
	    	FAFinancialYear financialYear = null;
			VException ve = null; 
			FieldChange();
			try {
				if (yearComboBox.SelectedIndex > 0) {
					int index = yearComboBox.SelectedIndex;
					// The selected combo index is passed by ref to fetch the short year entry from
					// the list with the empty entry, and that entry's ObjectID then loads the full
					// FAFinancialYear.
					financialYear = FAFinancialYear.GetFAFinancialYear(
						((FAFinancialYearShort)mFinancialYearStringListEmptyEntry.
						GetObject(ref index)).ObjectID);
					// The previous period list is disposed before the field is reassigned, and
					// both period combos are bound to the new list just below.
					if (mFinancialYearPeriodStringList != null) {
						mFinancialYearPeriodStringList.Dispose();
					}
					mFinancialYearPeriodStringList = 
						new VAssetAccountingStringLists.
						FAFinancialYearPeriodStringList(financialYear,
						                                false);
					fromPeriodComboBox.Enabled = true;
					toPeriodComboBox.Enabled = true;
					fromPeriodComboBox.VItems = mFinancialYearPeriodStringList;
					// The defaults cover the whole year: from is the first period and to is the
					// last, e.g. with 12 periods the indexes become 0 and 11.
					fromPeriodComboBox.SelectedIndex = 0;
					toPeriodComboBox.VItems = mFinancialYearPeriodStringList;
					toPeriodComboBox.SelectedIndex = 
						mFinancialYearPeriodStringList.Count - 1;
					// Period and date ranges are kept exclusive, so the date fields are disabled
					// and emptied once a year is chosen.
					fromDateField.Enabled = false;
					toDateField.Enabled = false;
					fromDateField.Text = "";
					toDateField.Text = "";
				} else {
					// Without a year, both period combos are deselected with -1 and the date
					// fields become the range input again; any text already in them is kept.
					fromPeriodComboBox.Enabled = false;
					toPeriodComboBox.Enabled = false;
					fromPeriodComboBox.SelectedIndex = -1;
					toPeriodComboBox.SelectedIndex = -1;
					fromDateField.Enabled = true;
					toDateField.Enabled = true;
				}
			}
			catch (VException ve1) {
				ve = ve1;
			    GeneralExceptionHandler(ve);
			}
	    }
	    /// <summary>
	    /// Keeps the period range ordered. If To lies before From, for example from index 5 and to
	    /// index 3, the message in mTexts.Strings[0] is shown and To jumps back to the last period,
	    /// Count - 1. It reads mFinancialYearPeriodStringList as FinancialYearComboBoxChangeFromTo
	    /// last set it.
	    /// </summary>
	    protected void ToPeriodComboBoxChange(
	    	TVComboBox fromPeriodComboBox, TVComboBox toPeriodComboBox) {
	    	
	    	FieldChange();
	    	if (toPeriodComboBox.SelectedIndex < fromPeriodComboBox.SelectedIndex) {
	    		FromToMessage(mTexts.Strings[0]);
	    		toPeriodComboBox.SelectedIndex = 
	    			mFinancialYearPeriodStringList.Count - 1;
	    	}
	    } 
	    protected void GroupTotalCheckBoxClick(TVCheckBox checkBox, 
	    	TVComboBox comboBox) {
	    	
	    	FieldChange();
	    	// The combo is usable only while the group total box is unchecked.
	    	comboBox.Enabled = !checkBox.Checked;       
	    }
	    /// <summary>
	    /// Restores one saved filter criterion into the frame, doing the reverse of the Fill
	    /// methods. For range attributes, AT_GREATER_EQUAL fills the From control and any other
	    /// operation fills the To control. Each attribute code is matched to at most one branch, in
	    /// the order listed.
	    /// </summary>
	    protected virtual void ShowValue(string attributeCode, string value, 
	    	AttributeOperationEnum operation, ExtendedFilterJoinEnum join) {
	    	
	    	VException ve = null;
	    	if (attributeCode == ASSETTYPE_ATTR_CODE) {
				try {
		    		// The value holds the enum's integer as text. It is cast to AssetTypeEnum and
		    		// mapped to its position in the list with the empty entry.
		    		mFrame.AssetTypeComboBox.SelectedIndex = 
		    			mAssetTypeEnumStringListEmptyEntry.
		    			GetIndex((AssetTypeEnum)MAStringHelper.ToInt(value));
	    		}
				catch (VException ve1) {
					ve = ve1;
	    			GeneralExceptionHandler(ve);
	    		}
	    	}
	    	else if (attributeCode == MAINSUB_ATTR_CODE) {
	    		try {
	    			mFrame.MainSubComboBox.SelectedIndex = 
	    				mMainSubEnumStringList.
	    				GetIndex((MainSubEnum)MAStringHelper.ToInt(value));
				}
				catch (VException ve1) {
					ve = ve1;
	    			GeneralExceptionHandler(ve);
	    		}
	    	}
	    	else if (attributeCode == CODE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
	    			mFrame.FromAssetEditPanel.Text = value;
	    		}
	    		else {
	    			mFrame.ToAssetEditPanel.Text = value;
	    		}
	    	}
	    	else if (attributeCode == ACQUDATE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromAcquDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToAcquDateField.SetDate(value);
		    	}	
	    	}
	    	else if (attributeCode == COMMDATE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromCommDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToCommDateField.SetDate(value);
		    	}	
	    	}
	    	else if (attributeCode == RETIREDATE_ATTR_CODE 
	    		|| attributeCode == AREARETIREDATE_ATTR_CODE) {
	    		
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromRetireDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToRetireDateField.SetDate(value);
		    	}	
	    	}
	    	else if (attributeCode == NAME_ATTR_CODE) {
	    		mFrame.NameEdit.Text = value;
	    	}
	    	else if (attributeCode == SHORTNAME_ATTR_CODE) {
	    		mFrame.ShortNameEdit.Text = value;
	    	}
	    	else if (attributeCode == FOLDER_ATTR_CODE) {
	    		// Object selections show the code text in the panel and also keep the same
	    		// delimited string in mFolderCodes; the branches below do the same for their own
	    		// fields.
	    		mFrame.FolderEditPanel.Text = value;
	    		mFolderCodes = value;
	    	}	
	    	else if (attributeCode == ASSETGROUP_ATTR_CODE) {
	    		mFrame.AssetGroupEditPanel.Text = value;
	    		mAssetGroupCodes = value;
	    	}	
	    	else if (attributeCode == ASSETACCOUNT_ATTR_CODE) {
	    		mFrame.AssetAccountEditPanel.Text = value;
	    		mAssetAccountCodes = value;
	    	}	
	    	else if (attributeCode == VALDEPRACCOUNT_ATTR_CODE) {
	    		mFrame.ValuationDeprAccountEditPanel.Text = value;
	    		mValuationDeprAccountCodes = value;
	    	}	
	    	else if (attributeCode == COSTCENTRE_ATTR_CODE) {
	    		mFrame.CostCentreEditPanel.Text = value;
	    		mCostCentreCodes = value;
	    	}	
	    	else if (attributeCode == COSTUNIT_ATTR_CODE) {
	    		mFrame.CostUnitEditPanel.Text = value;
	    		mCostUnitCodes = value;
	    	}	
	    	else if (attributeCode == SUPPLIER_ATTR_CODE) {
	    		mFrame.SupplierEditPanel.Text = value;
	    		mSupplierCodes = value;
	    	}	
	    	else if (attributeCode == LOCATION_ATTR_CODE) {
	    		mFrame.LocationEditPanel.Text = value;
	    		mLocationCodes = value;
	    	}	
	    	else if (attributeCode == PROJECT_ATTR_CODE) {
	    		mFrame.ProjectEditPanel.Text = value;
	    		mProjectCodes = value;
	    	}	
	    	else if (attributeCode == PERSON_ATTR_CODE) {
	    		mFrame.PersonEditPanel.Text = value;
	    		mPersonCodes = value;
	    	}	
	    	else if (attributeCode == INVENTORYNO_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromInventoryNoEdit.Text = value;
		    	}
		    	else {
		    		mFrame.ToInventoryNoEdit.Text = value;
		    	}	
	    	}
	    	else if (attributeCode == SERIALNO_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromSerialNoEdit.Text = value;
		    	}
		    	else {
		    		mFrame.ToSerialNoEdit.Text = value;
		    	}	
	    	}
	    	else if (attributeCode == INVENTORYDATE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromInventoryDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToInventoryDateField.SetDate(value);
		    	}	
	    	}
	    	else if (attributeCode == INSURANCE_ATTR_CODE) {
	    		mFrame.InsuranceEditPanel.Text = value;
	    		mInsuranceCodes = value;
	    	}	
	    	else if (attributeCode == SPECRESTYPE_CODE) {
	    		mFrame.SpecReserveEditPanel.Text = value;
	    		mSpecReserveTypeCodes = value;
	    	}	
	    	else if (attributeCode == STATUS_ATTR_CODE) {
	    		// Parses status numbers that are each followed by DELIM. Each pass removes the
	    		// first remaining delimiter at j, reads the number between i and j, then sets i to
	    		// j. For a one-character DELIM, "3" + DELIM + "7" + DELIM reads 3 from index 0 to
	    		// 1, then 7 from index 1 to 2, and stops when no delimiter is left. Text after the
	    		// last delimiter is not read.
	    		int i = 0, j;
				while  (true) {
					j = value.IndexOf(DELIM);
		    		if (j == -1) {
		    			break;
		    		}
		    		value = value.Remove(j, 1);
		    		int k = 
		    			MAStringHelper.ToInt(value.Substring(i, j - i));
		    		// The grid row whose enum value equals k gets column 1 checked. Numbers with
		    		// no matching row are skipped, and rows not named here are left unchanged.
		    		for (int l = 0; l < mStatusEnumStringList.Count; l++) {
		    			if ((int)mStatusEnumStringList.GetEnum(l) == k) {
		    				mFrame.StatusGrid.SetCellValue(1, l, true);
		    				break;
		    			}
		    		}
		    		i = j;
				}
	    	}
	    	else if (attributeCode == DEPRDATE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromDeprDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToDeprDateField.SetDate(value);
		    	}	
	    	}
	    	else if (attributeCode == LASTDEPRDATE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromLastDeprDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToLastDeprDateField.SetDate(value);
		    	}	
	    	}
	    	else if (attributeCode == PROCESSINGDATE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		mFrame.FromProcessingDateField.SetDate(value);
		    	}
		    	else {
		    		mFrame.ToProcessingDateField.SetDate(value);
		    	}	
	    	}	    
	    	else if (attributeCode == USEFULLLIFE_ATTR_CODE) {
	    		// The stored value is a total in months. Years are set to 0 and the whole count
	    		// goes into the months field before ConvertMonths receives the pair.
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
	    			mFrame.FromLifeYearsNumberField.SetInt(0);
	    			mFrame.FromLifeMonthsNumberField.SetInt(
	    				MAStringHelper.ToInt(value));
	    			ConvertMonths(mFrame.FromLifeYearsNumberField, 
	    				mFrame.FromLifeMonthsNumberField);      
		    	}
		    	else {
	    			mFrame.ToLifeYearsNumberField.SetInt(0);
	    			mFrame.ToLifeMonthsNumberField.SetInt(
	    				MAStringHelper.ToInt(value));
	    			ConvertMonths(mFrame.ToLifeYearsNumberField, 
	    				mFrame.ToLifeMonthsNumberField);  
		    	}	
	    	}
	    	else if (attributeCode == RESIDUALLIFE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
	    			mFrame.FromResLifeYearsNumberField.SetInt(0);
	    			mFrame.FromResLifeMonthsNumberField.SetInt(
	    				MAStringHelper.ToInt(value));
	    			ConvertMonths(mFrame.FromResLifeYearsNumberField, 
	    				mFrame.FromResLifeMonthsNumberField);      
		    	}
		    	else {
	    			mFrame.ToResLifeYearsNumberField.SetInt(0);
	    			mFrame.ToResLifeMonthsNumberField.SetInt(
	    				MAStringHelper.ToInt(value));
	    			ConvertMonths(mFrame.ToResLifeYearsNumberField, 
	    				mFrame.ToResLifeMonthsNumberField);  
		    	}	
	    	}
	    	else if (attributeCode == ACCOUNTGROUP_ATTR_CODE) {
	    		mFrame.AccountGroupEditPanel.Text = value;
	    		mAccountGroupCodes = value;
	    	}
	    	else if (attributeCode == DEPRMETHOD_ATTR_CODE) {
	    		mFrame.DeprMethodEditPanel.Text = value;
	    		mDeprMethodCodes = value;
	    	}
	    	else if (attributeCode == SPECDEPRMETHOD_ATTR_CODE) {
	    		mFrame.SpecDeprMethodEditPanel.Text = value;
	    		mSpecDeprMethodCodes = value;
	    	}
	    	else if (attributeCode == INTERESTMETHOD_ATTR_CODE) {
	    		mFrame.InterestMethodEditPanel.Text = value;
	    		mInterestMethodCodes = value;
	    	}
	    	else if (attributeCode == ACQUVALUE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		// Amounts are parsed with InvariantCulture, so the stored text is read the
		    		// same way whatever the user's locale. Text that is not a number makes
		    		// Convert.ToDecimal throw FormatException, which this method does not catch.
		    		decimal dec = 
		    			Convert.ToDecimal(value, 
		    			CultureInfo.InvariantCulture);
		    		mFrame.FromAcquValueNumberField.SetDecimal(dec);
		    	}
		    	else {
		    		decimal dec = 
		    			Convert.ToDecimal(value, 
		    			CultureInfo.InvariantCulture);
		    		mFrame.ToAcquValueNumberField.SetDecimal(dec);
		    	}	
	    	}
	    	else if (attributeCode == RESVALUE_ATTR_CODE) {
	    		if (operation == AttributeOperationEnum.AT_GREATER_EQUAL) {
		    		decimal dec = 
		    			Convert.ToDecimal(value, 
		    			CultureInfo.InvariantCulture);
		    		mFrame.FromResValueNumberField.SetDecimal(dec);
		    	}
		    	else {
		    		decimal dec = 
		    			Convert.ToDecimal(value, 
		    			CultureInfo.InvariantCulture);
		    		mFrame.ToResValueNumberField.SetDecimal(dec);
		    	}	
	    	}
	    	else if (attributeCode.Substring(0, AC_ATTR_CODE.Length) 
				== AC_ATTR_CODE) {
				
				mFrame.VExtendedAnalysisCodeSelectionPanel1.
					SetAnalysisCode(ref attributeCode, value, operation, join);				
			}
	    }
	    /// <summary>
	    /// Unlike the other Fill methods, this one has no empty check: it always appends an
	    /// AT_EQUAL filter holding the value's decimal text, so 0 becomes the filter value "0".
	    /// </summary>
	    protected void FillEnumFilter(int value, 
	    	List<ExtendedFilter> extendedFilters, string attributeCode) {
	    	
	    	ExtendedFilter extendedFilter = null;
			extendedFilter = new ExtendedFilter();
			// Each VString wrapper is disposed right after the setter that receives it.
			using (VString vString = 
				new VString(attributeCode)) {
		    		
				extendedFilter.SetAttributeCode(vString);
			}
			extendedFilter.SetOperation(AttributeOperationEnum.AT_EQUAL);
			using (VString vString = new VString(value.ToString())) {
	    		extendedFilter.SetStringValue(vString);
			}
			extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
			extendedFilters.Add(extendedFilter);
	    }
	    /// <summary>
	    /// Builds one AT_CONTAINSBIT filter from the rows checked in grid column 1. Each checked
	    /// row adds the integer from GetEnum(attributeCode, row), separated by DELIM. For example,
	    /// checked rows with values 1 and 4 give "1" + DELIM + "4". No checked row means no filter.
	    /// </summary>
	    protected void FillEnumFilterFromGrid(VGrid grid, 
	    	List<ExtendedFilter> filters, string attributeCode) {
	    		    	
	    	string selectedOids = null;
			selectedOids = "";
			for (int i = 0; i < grid.GetRowCount(); i++) {
				if (grid.GetCellValueAsBool(1, i)) {
					if (!string.IsNullOrEmpty(selectedOids)) {  
					    selectedOids += DELIM;
					}
					int idx = GetEnum(attributeCode, i);
					selectedOids += (int) idx;
					//SPECIAL REQUIREMENT: Transfer Off is FREE as well
		    		if (attributeCode == TRANSACTIONTYPE_ATTR_CODE 
		    		&& idx == (int)TransactionTypeEnum.TT_FREE) {
		    			// For transaction types, a checked FREE row also adds TT_TRANSFEROFF, so
		    			// both kinds match the same selection.
		    			selectedOids += DELIM + 
		    				(int)TransactionTypeEnum.TT_TRANSFEROFF;
		    			
		    		}
				}
			}
			// Nothing is added when no row is checked, so an empty selection means no restriction
			// rather than matching nothing.
			if (!string.IsNullOrEmpty(selectedOids)) {
				ExtendedFilter f = new ExtendedFilter();
				using (VString vString = new VString(attributeCode)) {
					f.SetAttributeCode(vString);
				}	
				f.SetOperation(AttributeOperationEnum.AT_CONTAINSBIT);
				using (VString vString = new VString(selectedOids)) {
		    		f.SetStringValue(vString);
				}
				f.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				filters.Add(f);
			}
	    }
	    /// <summary>
	    /// Adds a date bound with the given operation, but only when the field's text is not blank
	    /// after trimming. The value is the date's IDL text from GetVDate().ToIdl().
	    /// </summary>
	    protected void FillDateFilter(VarCom10.TVDateField dateField, 
	    	AttributeOperationEnum operation, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	ExtendedFilter extendedFilter = null;
			if (!string.IsNullOrEmpty(dateField.Text.Trim())) {
				extendedFilter = new ExtendedFilter();
				using (VString vString = 
					new VString(attributeCode)) {
			    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(operation);
				using (VString vString = 
					new VString(dateField.GetVDate().ToIdl())) {
			    		
			    	extendedFilter.SetStringValue(vString);
				}
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				extendedFilters.Add(extendedFilter);
			}
	    }
	    /// <summary>
	    /// The operation comes from the combo's selected index, looked up in the string-operation
	    /// list that has an empty entry. Blankness is tested on the trimmed text, but the untrimmed
	    /// text becomes the filter value.
	    /// </summary>
	    protected void FillStringFilter(VarCom10.TVEdit editField,
	    	TVComboBox comboBox, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	ExtendedFilter extendedFilter = null;
			if (!string.IsNullOrEmpty(editField.Text.Trim())) {
				extendedFilter = new ExtendedFilter();
				using (VString vString = 
					new VString(attributeCode)) {
			    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(
					mStringOperationEnumStringListEmptyEntry.
					GetEnum(comboBox.SelectedIndex));
				using (VString vString = 
					new VString(editField.Text)) {
					    		
			    	extendedFilter.SetStringValue(vString);
				}
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				extendedFilters.Add(extendedFilter);
			}
	    }
	    /// <summary>
	    /// Same as the overload above, but the caller supplies the operation instead of a combo
	    /// box.
	    /// </summary>
	    protected void FillStringFilter(VarCom10.TVEdit editField,
	    	AttributeOperationEnum operation, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	ExtendedFilter extendedFilter = null;
			if (!string.IsNullOrEmpty(editField.Text.Trim())) {
				extendedFilter = new ExtendedFilter();
				using (VString vString = 
					new VString(attributeCode)) {
			    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(operation);
				using (VString vString = 
					new VString(editField.Text)) {
					    		
			    	extendedFilter.SetStringValue(vString);
				}
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				extendedFilters.Add(extendedFilter);
			}
	    }

	    /// <summary>
	    /// Same rules as the TVEdit overload with a fixed operation, applied to an edit panel's
	    /// text.
	    /// </summary>
	    protected void FillStringFilter(TVEditPanel editField,
	    	AttributeOperationEnum operation, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	ExtendedFilter extendedFilter = null;
			if (!string.IsNullOrEmpty(editField.Text.Trim())) {
				extendedFilter = new ExtendedFilter();
				using (VString vString = 
					new VString(attributeCode)) {
			    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(operation);
				using (VString vString = 
					new VString(editField.Text)) {
					    		
			    	extendedFilter.SetStringValue(vString);
				}
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				extendedFilters.Add(extendedFilter);
			}
	    }
	    /// <summary>
	    /// Zero doubles as "not set", so an int bound of 0 never produces a filter.
	    /// </summary>
	    protected void FillIntFilter(int value,
	    	AttributeOperationEnum operation, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	if (value != 0) {
				ExtendedFilter extendedFilter = null;
				extendedFilter = new ExtendedFilter();
				using (VString vString = 
					new VString(attributeCode)) {
			    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(operation);
				using (VString vString = 
					new VString(value.ToString())) {
			    		
			    	extendedFilter.SetStringValue(vString);
				}
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				extendedFilters.Add(extendedFilter);
			}
	    }
	    protected void FillFixedFilter(TVNumberField editField,
	    	AttributeOperationEnum operation, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	ExtendedFilter extendedFilter = null;
			// The zero test uses GetDecimal, while the stored value is the IDL text of GetFixed().
			// A bound of exactly 0 is therefore never filtered on.
			if (editField.GetDecimal() != 0) {
				extendedFilter = new ExtendedFilter();
				using (VString vString = 
					new VString(attributeCode)) {
			    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(operation);
				using (VString vString = 
					new VString(editField.GetFixed().ToIdl())) {
					    		
			    	extendedFilter.SetStringValue(vString);
				}
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				extendedFilters.Add(extendedFilter);
			}
	    }
	    /// <summary>
	    /// Adds an object filter only when the panel text is not blank. The filter value is not the
	    /// panel text but the entries of selectedOids joined with DELIM. The operation comes from
	    /// mObjectOperationEnumStringList at the combo's index, and an empty selectedOids still
	    /// yields a filter with an empty value.
	    /// </summary>
	    protected void FillObjectFilter(TVEditPanel editField, TVComboBox comboBox,
	    	TTntStringList selectedOids, List<ExtendedFilter> extendedFilters,
	    	string attributeCode) {
	    	
	    	string selectedCodes = null;
			ExtendedFilter extendedFilter = null;
			if (!string.IsNullOrEmpty(editField.Text.Trim())) {
				selectedCodes = "";
				extendedFilter = new ExtendedFilter();
		    	using (VString vString = 
					new VString(attributeCode)) {
				    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(mObjectOperationEnumStringList.
					GetEnum(comboBox.SelectedIndex));
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				for (int i = 0; i < selectedOids.Count; i++) {
					if (i > 0) {
		    			selectedCodes += DELIM;
		    		}
					selectedCodes += selectedOids.Strings[i];
				}
				using (VString vString = 
					new VString(selectedCodes)) {
					    		
					extendedFilter.SetStringValue(vString);
				}
				extendedFilters.Add(extendedFilter);
			}
	    }
	    /// <summary>
	    /// Adds an AT_EQUAL filter from the selected codes alone, when at least one is present. For
	    /// example, codes A and B give "A" + DELIM + "B", and a single code is stored without any
	    /// delimiter.
	    /// </summary>
	    protected void FillSingleObjectFilter(TTntStringList selectedOids, 
	    	List<ExtendedFilter> extendedFilters, string attributeCode) {
	    	
	    	string selectedCodes = null;
			ExtendedFilter extendedFilter = null;
			if (selectedOids.Count > 0) {
				selectedCodes = "";
				extendedFilter = new ExtendedFilter();
		    	using (VString vString = 
					new VString(attributeCode)) {
				    		
					extendedFilter.SetAttributeCode(vString);
				}
				extendedFilter.SetOperation(AttributeOperationEnum.AT_EQUAL);
				extendedFilter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
				for (int i = 0; i < selectedOids.Count; i++) {
					if (i > 0) {
		    			selectedCodes += DELIM;
		    		}
					selectedCodes += selectedOids.Strings[i];
				}
				using (VString vString = 
					new VString(selectedCodes)) {
					    		
					extendedFilter.SetStringValue(vString);
				}
				extendedFilters.Add(extendedFilter);
			}
	    }
	    /// <summary>
	    /// Selects the balance sheet depreciation area, falling back to index 0 when that lookup
	    /// throws a VException. DepreciationAreaComboBoxChange is then called explicitly in both
	    /// cases, so the area-dependent controls follow the new selection.
	    /// </summary>
	    protected void SetAreaBalanceSheet() {
	    	try {
				mFrame.DepreciationAreaComboBox.SelectedIndex = 
					mDepreciationAreaStringList.
					GetIndex(mDepreciationAreaStringList.
					GetAreaBalanceSheet());
			}
			catch (VException) {
				mFrame.DepreciationAreaComboBox.SelectedIndex = 0;
			}
			DepreciationAreaComboBoxChange();
	    }
	    #endregion Protected Methods
	    
	    #region Public Methods
	    /// <summary>
	    /// Gets the frame.
	    /// </summary>
	    /// <returns>The frame (TVFixedAssetReportDetailFrame)</returns>
	    public TVFixedAssetReportDetailFrame GetFrame() {
	    	return mFrame;
	    }
	    #endregion
	}
	#endregion Class FixedAssetReportDetailState
}
