/*
 * Drives the quick-change page of the fixed asset report. It is a grid in which each row names an
 * asset attribute, a replace flag, an old value and a new value, together with a preview check box
 * and a valid-from date. Grid rows and entries in mChangeValues share the same index and must be
 * kept in step. FillData copies the filter's quick-change topic into the grid. GetFilter drops
 * rows that have no attribute, copies the cells back and stores the topic in the filter. The grid
 * handlers pick editors, formats, validation and lookup dialogs by the row's attribute type and
 * code. Object-valued attributes show a code in columns 2 and 3 and keep the object id in hidden
 * columns 4 and 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using VarCom10;
using CostingDialogs;
using VPersonalAccountDialogs;
using VNomledgerDialogs;
using VFrameworkComponents;
using VAssetAccountingDialogs;
using FrameworkStringLists;
using VFrameworkStringLists;
using BaseWrapper;
using NomledgerWrapper;
using AssetAccountingWrapper;
using BasicCostingWrapper;
using FrameworkWrapper;
using PersonalAccWrapper;

namespace VFixedAssetReport
{
	//-------------------------------------------------------------------------------------------------------------------------------------
	public class FixedAssetQuickChangeDetailState: FixedAssetReportDetailState
	{	
		/// <summary>
		/// Identifier that GetId returns for this state.
		/// </summary>
		public static string STATE_ID = "FixedAssetQuickChangeDetailState";
		/// <summary>
		/// Cost unit search dialog, created on first use by GetSearchCostunitDlg and kept for
		/// reuse; Dispose2 releases it.
		/// </summary>
		public TVSearchCostUnitDialog	mSearchCostUnitDialog = null;
		private TVFixedAssetQuickChangeDetailFrame mFrame;
		private FixedAssetReportController mController;
		/// <summary>
		/// One entry per grid row, at the same index: the attribute, the replace flag and the old
		/// and new values. Dispose2 and delVec free it.
		/// </summary>
		private List<QuickChangeValue>	mChangeValues;
		/// <summary>
		/// Localized list of the attributes the current company allows. CheckCompany rebuilds it,
		/// and column 0 offers its strings. Until it is built, FieldsGridGetEditorType offers no
		/// editor.
		/// </summary>
		private AttributeStringList mQuickChangeAttributeStringList;
		//--------------------------
		// constructor

		public FixedAssetQuickChangeDetailState(TVFixedAssetQuickChangeDetailFrame frame,
														FixedAssetReportController controller,
														DataSource<FixedAssetReport, EmptyData> dataSource)
		: base(frame, controller, dataSource)
		{
			mFrame = frame;
			mController = controller;
			// Stays null until CheckCompany loads the attributes for a company.
			mQuickChangeAttributeStringList = null;

			// If any setup step throws, the base part is disposed and the exception is passed on
			// unchanged.
			try
			{
				// show "myself"
				mFrame.SetState(this);
				
				// Starts empty. FillData replaces it with the topic's sequence.
				mChangeValues = new List<QuickChangeValue>();
				
				// Columns 4 and 5 hold the object ids for the old and new values of instance
				// attributes. They are hidden so that only codes are shown.
				mFrame.FieldsGrid.HideColumn(4);
				mFrame.FieldsGrid.HideColumn(5);				
			}
			catch (Exception)
			{
				base.Dispose(true);
				
				throw;
			}
		}
		//-----------------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Dispose2 runs before the base dispose, and the finally block still disposes the
				// base part when Dispose2 throws.
				try
				{
					Dispose2();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
		//------------------------
		private void Dispose2()
		{
			// kill "myself"
			mFrame.SetState(null);
						
			// Each owned object is released only if it was created; the attribute list exists only
			// after CheckCompany.
			if (mSearchCostUnitDialog != null) mSearchCostUnitDialog.Dispose();
			if (mQuickChangeAttributeStringList != null) mQuickChangeAttributeStringList.Dispose();
			// delVec frees the list of wrapper values passed by reference.
			VarCom10.NetHelpers.delVec<AssetAccountingWrapper.QuickChangeValue>(ref mChangeValues);
		}
		//---------------------------
		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}
		//--------------------
		public override string GetId()
		{
			return STATE_ID;
		}
		//-------------------
		public override void FillData()
		{
			// The base fill and the grid rebuild run inside a guard on the document controller,
			// which the using block ends even if a step throws.
			using (Guard guard = new Guard(mDocumentController))
			{
				base.FillData();

				// The topic is built from the object the base fill left in the filter.
				QuickChangeTopic quickChangeTopic = new QuickChangeTopic(mFilter.QuickChangeTopicObject);
				
				// The previous values are freed before the list is replaced by the topic's
				// sequence, which this state then owns.
				VarCom10.NetHelpers.delVec<AssetAccountingWrapper.QuickChangeValue>(ref mChangeValues);
				mChangeValues = quickChangeTopic.ChangeSeq;
				// An empty topic still gets one blank entry, so that the grid has a row in which
				// to start choosing an attribute.
				if (mChangeValues.Count == 0)
				{
					FieldsGridAddRow();
				}
				
				// The grid is cleared, and its first row is then filled. Only rows after the first
				// are appended, and the last one is flagged as the bottom row. With three values,
				// rows 1 and 2 are appended, and only row 2 has bottomRow true.
				mFrame.FieldsGrid.Empty();
				
				for (int i = 0; i < mChangeValues.Count; i++)
				{
					if (i > 0)
					{
						bool bottomRow = (i == mChangeValues.Count - 1) ? true : false;

						mFrame.FieldsGrid.AppendRow(bottomRow);
					}
					
					mFrame.FieldsGrid.SetCellValue(0, i, mChangeValues[i].Attrib.GetLocalizedAttributeName());
					mFrame.FieldsGrid.SetCellValue(1, i, mChangeValues[i].Replace);
					
					// Column 1 holds the replace flag. Each type decides how the old value (column
					// 2) and the new value (column 3) are shown.
					if (GetAttributeType(i) == AttributeTypeEnum.BOOLEAN)
					{
						// A boolean old value is shown only when replace is ticked; otherwise
						// column 2 stays blank.
						if (IsReplace(i))
						{
							mFrame.FieldsGrid.SetCellValue(2, i, mChangeValues[i].OldBooleanValue);
						}
						else
						{
							mFrame.FieldsGrid.SetCellValue(2, i, "");
						}
						mFrame.FieldsGrid.SetCellValue(3, i, mChangeValues[i].NewBooleanValue);
					}
					else if (GetAttributeType(i) == AttributeTypeEnum.INSTANCE)
					{
						// Instance values are stored as object ids. The cell shows the code that
						// GetCode looks up, and the id goes into the hidden column two to the
						// right.
						string code = GetAttributeCode(i);
						string oid = null;
						
						if (IsReplace(i))
						{
							oid = mChangeValues[i].OldStringValue;							
							mFrame.FieldsGrid.SetCellValue(2, i, GetCode(code, oid));
							mFrame.FieldsGrid.SetCellValue(4, i, oid);
						}
						
						oid = mChangeValues[i].NewStringValue;
						mFrame.FieldsGrid.SetCellValue(3, i, GetCode(code, oid));
						mFrame.FieldsGrid.SetCellValue(5, i, oid);
						
					}
					else if (GetAttributeType(i) == AttributeTypeEnum.FIXED)
					{
						// Fixed-point values are stored as strings and wrapped in VFixed so that
						// the grid can format them.
						mFrame.FieldsGrid.SetCellValue(2, i, new VFixed(mChangeValues[i].OldStringValue));
						mFrame.FieldsGrid.SetCellValue(3, i, new VFixed(mChangeValues[i].NewStringValue));
					}
					else if (GetAttributeType(i) == AttributeTypeEnum.ENUM)
					{
						string code = GetAttributeCode(i);
						try
						{
							// Of the enum attributes, only the asset type is shown. Its value is
							// stored as the integer text of an AssetTypeEnum and is displayed by
							// its localized name.
							if (code.Equals(ASSETTYPE_ATTR_CODE))
							{
								if (IsReplace(i))
								{
									mFrame.FieldsGrid.SetCellValue(2, i, mAssetTypeEnumStringList.GetString((AssetTypeEnum)(MAStringHelper.ToInt(mChangeValues[i].OldStringValue))));
								}
								mFrame.FieldsGrid.SetCellValue(3, i, mAssetTypeEnumStringList.GetString((AssetTypeEnum)(MAStringHelper.ToInt(mChangeValues[i].NewStringValue))));
							}
						}
						catch (VException v)
						{
							// A failed lookup is reported, and the loop goes on with the next row.
							GeneralExceptionHandler(v);
						}
					}
					else
					{
						// Any other type is shown as the stored strings.
						mFrame.FieldsGrid.SetCellValue(2, i, mChangeValues[i].OldStringValue);
						mFrame.FieldsGrid.SetCellValue(3, i, mChangeValues[i].NewStringValue);
					}
				}
				// The preview flag and the valid-from date come from the topic, not from the rows.
				mFrame.PreviewCheckBox.Checked = quickChangeTopic.Preview;
				mFrame.ValidFromDateField.SetDate(quickChangeTopic.ValidFromDate);
				
				// The remove actions and the area combo are refreshed to match the rows just
				// loaded.
				ChangeFieldActionsUpdate();

				SetEnabled();
			}
		}
		//------------------
		protected override void CheckCompany()
		{
			CompanyShort company = null;
			List<FrameworkWrapper.Attribute> attributeList = null;

			company = mDocumentController.GetCurrentCompany();
			
			// The attribute list is rebuilt only when the state helper accepts the company. The
			// base check runs in either case.
			if (mStateHelper.CheckCompany(company))
			{
				try
				{			
					attributeList = FixedAssetReport.GetQuickChangeAttributes(company);
					
					// The old list is disposed before it is replaced, so a second company check
					// does not leave it undisposed.
					if (mQuickChangeAttributeStringList != null) mQuickChangeAttributeStringList.Dispose();
					mQuickChangeAttributeStringList = new AttributeStringList(attributeList);
					
					// After AttributeStringList has been built from it, the raw attribute vector
					// is freed here.
					VarCom10.NetHelpers.delVec<FrameworkWrapper.Attribute>(ref attributeList);
				}
				catch (VException v)
				{
					GeneralExceptionHandler(v);
				}
			}
			
			base.CheckCompany();
		}
		//---------------------
		public override void StartLocaleUpdate()
		{
			// The grid is translated before the base class starts its locale update.
			mFrame.FieldsGrid.Translate();

			base.StartLocaleUpdate();
		}
		//-------------------
		public override void EndLocaleUpdate()
		{
			mDocumentController.ResetUpdate();
			
			// With no business object loaded there is nothing to refill, so translation of the
			// rows is skipped.
			if (mBo == null)
			{
				return;
			}
			
			// The attribute names are translated again, and FillData then redraws the rows, so
			// column 0 shows names in the new language.
			mQuickChangeAttributeStringList.Translate();
			
			FillData();
			
			// FillData may change the changed flag, so the flag saved before the update is
			// restored.
			this.SetChanged(mChangedBackup);
			if (this.IsChanged())
			{
				// If there were unsaved edits, a copy of the temporary object becomes the
				// selection, and mBo is read back from the data source.
				mDataSource.SetSelectedBo(new FixedAssetReport(mTempBo));
				mBo = mDataSource.GetSelected();
			}
			
			mDocumentController.UpdateActions();
		}
		//----------------------
		protected override FixedAssetReportFilter GetFilter()
		{
			// The in-place editor is closed first, so that a value still being typed reaches the
			// grid before the cells are read.
			mFrame.FieldsGrid.HideInplaceEdit();
			mFrame.FieldsGrid.EditorMode = false;
			
			mFilter.ClearFinancialYear();
			
			QuickChangeTopic quickChangeTopic = null;
			// An existing topic is updated; otherwise a new one is created.
			if (mFilter.HasQuickChangeTopic)
			{
				quickChangeTopic = new QuickChangeTopic(mFilter.QuickChangeTopicObject);
			}
			else
			{
				quickChangeTopic = new QuickChangeTopic();
			}
			
			// Rows without an attribute are dropped from the list and the grid together. The loop
			// runs backwards so that each removal leaves the lower indices still to be visited
			// unchanged.
			for (int i = mChangeValues.Count - 1; i >= 0; i--)
			{
				if (string.IsNullOrEmpty(GetAttributeCode(i)))
				{
					IDisposable disposable = mChangeValues[i] as IDisposable;
					if (disposable != null) disposable.Dispose();
					mChangeValues.RemoveAt(i);

					mFrame.FieldsGrid.RemoveRow(i);
				}
			}
			
			for (int i = 0; i < mChangeValues.Count; i++)
			{				
				// Each row's cells are copied back into its entry by attribute type. This mirrors
				// how FillData wrote them.
				mChangeValues[i].Replace = mFrame.FieldsGrid.GetCellValueAsBool(1, i);
				if (GetAttributeType(i) == AttributeTypeEnum.BOOLEAN)
				{
					mChangeValues[i].OldBooleanValue = mFrame.FieldsGrid.GetCellValueAsBool(2, i);
					mChangeValues[i].NewBooleanValue = mFrame.FieldsGrid.GetCellValueAsBool(3, i);
				}
				else if (GetAttributeType(i) == AttributeTypeEnum.INSTANCE)
				{
					// For instance attributes, the stored values are the hidden object ids in
					// columns 4 and 5, not the codes that are shown.
					using (VString vStr = new VString(mFrame.FieldsGrid.GetCellValueAsString(4, i))) {mChangeValues[i].OldStringValue = vStr;}
					using (VString vStr = new VString(mFrame.FieldsGrid.GetCellValueAsString(5, i))) {mChangeValues[i].NewStringValue = vStr;}
				}
				else if (GetAttributeType(i) == AttributeTypeEnum.FIXED)
				{
					// Fixed values are read as VFixed and stored as their string form.
					using (VString vStr = new VString(mFrame.FieldsGrid.GetCellValueAsFixed(2, i).ToString())) {mChangeValues[i].OldStringValue = vStr;}
					using (VString vStr = new VString(mFrame.FieldsGrid.GetCellValueAsFixed(3, i).ToString())) {mChangeValues[i].NewStringValue = vStr;}
				}
				else if (GetAttributeType(i) == AttributeTypeEnum.ENUM)
				{
					string code = GetAttributeCode(i);
					
					// The old value is reset first, so a row without replace, or an enum other
					// than the asset type, stores an empty old value.
					mChangeValues[i].OldStringValue = "";
					
					if (code.Equals(ASSETTYPE_ATTR_CODE))
					{						
						if (IsReplace(i))
						{
							int refInt;
							try
							{
								// The displayed name is turned back into its AssetTypeEnum and
								// stored as integer text. A name that cannot be resolved throws
								// VException and is stored as "0".
								refInt = (int)(mAssetTypeEnumStringList.GetEnum(mFrame.FieldsGrid.GetCellValueAsString(2, i)));
								mChangeValues[i].OldStringValue = refInt.ToString();
							}
							catch (VException)
							{
								refInt = 0;
								mChangeValues[i].OldStringValue = refInt.ToString();
							}
						}
						try
						{
							// The new value is converted the same way whether or not replace is
							// ticked.
							int refInt = (int)(mAssetTypeEnumStringList.GetEnum(mFrame.FieldsGrid.GetCellValueAsString(3, i)));
							mChangeValues[i].NewStringValue = refInt.ToString();
						}
						catch (VException)
						{
							int refInt = 0;
							mChangeValues[i].NewStringValue = refInt.ToString();
						}						
					}
				}				
				else
				{
					mChangeValues[i].OldStringValue = mFrame.FieldsGrid.GetCellValueAsString(2, i);
					mChangeValues[i].NewStringValue = mFrame.FieldsGrid.GetCellValueAsString(3, i);
				}
			}
			
			// The topic takes the cleaned list, the preview flag and the date, and is then stored
			// in the filter for the base class to use.
			quickChangeTopic.ChangeSeq = mChangeValues;
			quickChangeTopic.Preview = mFrame.PreviewCheckBox.Checked;
			quickChangeTopic.ValidFromDate = (DateTime)mFrame.ValidFromDateField.GetDate();
			
			mFilter.QuickChangeTopicObject = quickChangeTopic;
			// If every row was dropped, a blank entry is added after the topic has been set, so
			// that the row handlers still find an entry at index 0.
			if (mChangeValues.Count == 0) mChangeValues.Add(new QuickChangeValue());
			
			return base.GetFilter();
		}
		//--------------------
		protected override void GetAdditionalFilters(List<ExtendedFilter> filters)
		{
		}
		//----------------------------------------------
		public void FieldsGridVOnCanEditCell(int row, int col, ref bool CanEdit)
		{
			// Column 0, where the attribute is chosen, is always editable.
			CanEdit = true;
			
			if (col == 0)
			{
				return;
			}
			
			// The value columns stay locked until a row has an attribute name. The old value can
			// be edited only while replace is ticked.
			if (string.IsNullOrEmpty(mFrame.FieldsGrid.GetCellValueAsString(0, row).Trim()) ||
			    (col == 2 && !IsReplace(row)))
			{
				CanEdit = false;
			}
		}
		//----------------------------------------------
		public void FieldsGridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
		{
			// Rows outside the grid keep the format the caller passed in.
			if (!mFrame.FieldsGrid.IsRowIndexValid(row))
			{
				return;
			}
			
			switch (col)
			{
				// Column 1 is the replace flag and always shows as a check box.
				case 1:
					Format = VFormatType.Boolean;
					break;
				case 2:
				case 3:
				{
					Format = VFormatType.Normal;
					
					if (GetAttributeType(row) == AttributeTypeEnum.BOOLEAN)
					{
						Format = VFormatType.Boolean;
					}
					else if (GetAttributeType(row) == AttributeTypeEnum.FIXED)
					{
						// Fixed attributes default to 0 decimals. The residual value gets 2 and
						// the quantity gets 5.
						string code = GetAttributeCode(row);
						Format = VFormatType.Fixed;
						DecimalPlaces = 0;
						if (code.Equals(DEPRRESVALUE_ATTR_CODE))
						{
							DecimalPlaces = 2;
						}
						else if (code.Equals(QUANTITY_ATTR_CODE))
						{
							DecimalPlaces = 5;
						}
					}
					break;
				}
			}
		}
		//----------------------------------------------
		public VCellFormatter FieldsGridGetCellFormatter(int col, int row)
		{
			// Both formatters are created on every call, and only the one that matches is
			// returned. A null result leaves the grid's default formatting.
			VDetailCellFormatter detailCellFormatter = new VDetailCellFormatter();
			VFixedCellFormatter fixedCellFormatter = new VFixedCellFormatter();
			
			VCellFormatter ret = null;
			
			if (col == 2 || col == 3)
			{
				string code = GetAttributeCode(row);
				// Instance attributes get the detail formatter for their value cells.
				if (GetAttributeType(row) == AttributeTypeEnum.INSTANCE)
				{
					ret = detailCellFormatter;
				}
				
				// Percent-type attributes get a fixed formatter that shows zero, uses 2 decimals
				// and adds the " %" suffix. This is applied to the new value, and to the old value
				// only when replace is ticked. Because this check runs second, it replaces any
				// formatter chosen above.
				if (code.Equals(DEPRPERCENT_ATTR_CODE) || code.Equals(INTERESTPERCENT_ATTR_CODE) || code.Equals(SHIFTFACTOR_ATTR_CODE))
				{
					if (col == 3 || (col == 2 && IsReplace(row)))
					{
						fixedCellFormatter.SetShowZero(true);
						fixedCellFormatter.SetDecimalPlaces(2);
						string suffix = " %";
						fixedCellFormatter.SetSuffix(ref suffix);
						ret= fixedCellFormatter;
					}
				}
			}
			return ret;
		}
		//---------------
		public void FieldsGridCheckBoxClick(int col, int row, [MarshalAs(UnmanagedType.U1)] bool state)
		{
			// Any click marks the page as changed.
			EnableSave();
			
			if (col == 1)
			{
				// Ticking replace on a boolean row starts the old value at false. Unticking
				// replace clears the old value and its hidden id.
				if (state)
				{
					if (GetAttributeType(row) == AttributeTypeEnum.BOOLEAN)
					{
						mFrame.FieldsGrid.SetCellValue(2, row, false);
					}
				}
				else
				{
					InitValueCol(2, row);
				}
			}
			else if (col == 2)
			{
				// Boolean old and new values are kept opposite to each other. Ticking the old
				// value clears the new one, and ticking the new value clears the old one when
				// replace is on.
				mFrame.FieldsGrid.SetCellValue(3, row, !state);
			}
			else if (col == 3)
			{
				if (IsReplace(row))
				{
					mFrame.FieldsGrid.SetCellValue(2, row, !state);
				}
			}
			// The grid is redrawn so that the paired cell shows its new state.
			mFrame.FieldsGrid.Refresh();
		}
		//--------------
		public void FieldsGridComboChange(int col, int row, int index)
		{
			// Only a change of attribute in column 0 is handled here.
			if (col == 0)
			{
				// The editor is closed while the row is reset, and it is reopened after focus
				// returns.
				mFrame.FieldsGrid.HideInplaceEdit();
				mFrame.FieldsGrid.EditorMode = false;
				
				// Old and new values, with their ids, are cleared because they belonged to the
				// previous attribute.
				InitValueCol(2, row);
				InitValueCol(3, row);
				
				// Choosing the first entry of the list also clears the replace flag.
				if (index == 0)
				{
					mFrame.FieldsGrid.SetCellValue(1, row, false);
				}
				
				if (IsRowOk(row))
				{
					// The row's entry takes the attribute at the chosen index of the attribute
					// list.
					mChangeValues[row].Attrib = mQuickChangeAttributeStringList.GetObject(ref index);
					
					ChangeFieldActionsUpdate();
					
					SetEnabled();
					
					// A new boolean attribute starts with false as its new value, and as its old
					// value too when replace is on.
					if (GetAttributeType(row) == AttributeTypeEnum.BOOLEAN)
					{
						if (IsReplace(row))
						{
							mFrame.FieldsGrid.SetCellValue(2, row, false);
						}
						mFrame.FieldsGrid.SetCellValue(3, row, false);
					}
				}
				mFrame.FieldsGrid.Focus();
				
				mFrame.FieldsGrid.EditorMode = true;
				
				mFrame.FieldsGrid.Refresh();
			}
		}
		//--------------
		public void FieldsGridCellValidate(int col, int row, ref string value, ref bool valid)
		{
			// Rows with no matching entry are not checked.
			if (!IsRowOk(row))
			{
				return;
			}
			
			if (col == 2 || col == 3)
			{			
				// A blank value clears the cell and its hidden id and counts as valid.
				if (string.IsNullOrEmpty(value.Trim()))
				{
					InitValueCol(col, row);
				}
				else
				{
					string code = GetAttributeCode(row);
					using (VFixed vFixed = new VFixed())
					{
						// Percent-type values must lie between 0 and 100. For example, "120" sets
						// valid to false. Valid is only ever set to false here and never set back
						// to true.
						if (code.Equals(DEPRPERCENT_ATTR_CODE) || code.Equals(INTERESTPERCENT_ATTR_CODE) || code.Equals(SHIFTFACTOR_ATTR_CODE))
						{
							vFixed.op_Assign(FixedHelper.GetDbFixed(value));
							using (VFixed refvFixed = new VFixed(vFixed))
							{
								if (refvFixed < 0)
								{
									valid = false;
								}
							}
							using (VFixed refvFixed = new VFixed(vFixed))
							{
							if (refvFixed > 100)
								{
									valid = false;
								}
							}
						}
						else if (code.Equals(DEPRRESVALUE_ATTR_CODE))
						{
							vFixed.op_Assign(FixedHelper.GetDbFixed(value));
							using (VFixed refvFixed = new VFixed(vFixed))
							{
								if (refvFixed < 0)
								{
									valid = false;
								}
							}
						}
						else if (code.Equals(USEFULLLIFE_ATTR_CODE))
						{
							vFixed.op_Assign(FixedHelper.GetDbFixed(value));
							using (VFixed refvFixed = new VFixed(vFixed))
							{
								if (refvFixed < 0)
								{
									valid = false;
								}
							}
							using (VFixed refvFixed = new VFixed(vFixed))
							{
							if (refvFixed > 999)
								{
									valid = false;
								}
							}
						}
					}
				}
			}
		}
		//------------------------
		public void FieldsGridVOnDetailInvoked(int col, int row, [MarshalAs(UnmanagedType.U1)] bool mustShow)
		{
			// Opens the lookup dialog for the row's attribute, using the text in the cell as the
			// search start; mustShow is passed to each dialog.
			if (!IsRowOk(row))
			{
				return;
			}
			
			string code = GetAttributeCode(row);
			// The hidden id column sits two to the right of the value column, so column 2 maps to
			// 4 and column 3 maps to 5.
			int oidCol = col + (4 - 2);
			
			if (code == ASSETGROUP_ATTR_CODE)
			{
				using(TVFASelectFixedAssetForm assetForm = new TVFASelectFixedAssetForm())
				{
					assetForm.SetAssetsToIgnore(null);
					FixedAssetFilter fixedAssetFilter = new FixedAssetFilter();
					fixedAssetFilter.Company = mStateHelper.GetCompanyShort();
					fixedAssetFilter.Type = FolderEnum.ALL_FOLDERS;
					fixedAssetFilter.Code = mFrame.FieldsGrid.GetCellValueAsString(col, row).Trim();
					
					if (assetForm.ShowFixedAssetGroups(fixedAssetFilter, mustShow, false) == DialogResult.OK)
					{
						// On OK, the chosen code is shown, its object id is stored in the hidden
						// column and the page is marked changed.
						mFrame.FieldsGrid.SetCellValue(col, row, assetForm.GetSelectedFixedAssetShort().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, assetForm.GetSelectedFixedAssetShort().ObjectID);
						EnableSave();
					}
					else
					{
						// On cancel, the cell is reset to the code of the stored id, so text that
						// was typed but not confirmed is discarded. If no id is stored, the cell
						// becomes blank.
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == ASSETACCOUNT_ATTR_CODE)
			{
				using(TVSelectAccountForm selectAccountForm = new TVSelectAccountForm())
				{
					selectAccountForm.SetAccountsToIgnore(null);
					if (selectAccountForm.ShowAccounts(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetLedger(), AssetEnum.FIXED_ASSET, false, mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, selectAccountForm.GetSelectedAccount().GetCode());
						mFrame.FieldsGrid.SetCellValue(oidCol, row, selectAccountForm.GetSelectedAccount().GetObjectID());
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == VALDEPRACCOUNT_ATTR_CODE || code == VALSPECDEPRACCOUNT_ATTR_CODE)
			{
				using(TVSelectAccountForm selectAccountForm = new TVSelectAccountForm())
				{
					selectAccountForm.SetAccountsToIgnore(null);
					if (selectAccountForm.ShowBalanceSheetAccounts(mFrame.FieldsGrid.GetCellValueAsString(col, row).Trim(), mStateHelper.GetLedger(), false, mustShow) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, selectAccountForm.GetSelectedAccount().GetCode());
						mFrame.FieldsGrid.SetCellValue(oidCol, row, selectAccountForm.GetSelectedAccount().GetObjectID());
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == NEWADDITIONACCOUNT_ATTR_CODE)
			{
				using(TVSelectOffsetAccountForm offsetAccountForm = new TVSelectOffsetAccountForm())
				{
					if (offsetAccountForm.ShowNewAdditionOffsetAccounts(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetAssetaccountingSetup(), mustShow) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, offsetAccountForm.GetSelectedAccount().GetCode());
						mFrame.FieldsGrid.SetCellValue(oidCol, row, offsetAccountForm.GetSelectedAccount().GetObjectID());
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col, row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol,row)));
					}
				}
			}	
			else if (code == DISPOSALACCOUNT_ATTR_CODE)
			{
				using(TVSelectOffsetAccountForm offsetAccountForm = new TVSelectOffsetAccountForm())
				{
					if (offsetAccountForm.ShowDisposalOffsetAccounts(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetAssetaccountingSetup(), mustShow) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, offsetAccountForm.GetSelectedAccount().GetCode());
						mFrame.FieldsGrid.SetCellValue(oidCol, row, offsetAccountForm.GetSelectedAccount().GetObjectID());
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col, row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == LOCATION_ATTR_CODE)
			{
				using(TVSelectLocationForm locationForm = new TVSelectLocationForm())
				{
					locationForm.SetLocationsToIgnore(null);
					if (locationForm.ShowLocations(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, locationForm.GetSelectedLocation().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, locationForm.GetSelectedLocation().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col, row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol,row)));
					}
				}
			}
			else if (code == PROJECT_ATTR_CODE)
			{
				using(TVSelectProjectForm projectForm = new TVSelectProjectForm())
				{
					projectForm.SetProjectsToIgnore(null);
					if (projectForm.ShowProjects(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, projectForm.GetSelectedProject().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, projectForm.GetSelectedProject().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == PERSON_ATTR_CODE)
			{
				using(TVSelectPersonForm personForm = new TVSelectPersonForm())
				{
					personForm.SetPersonsToIgnore(null);
					if (personForm.ShowPersons(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, personForm.GetSelectedPerson().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, personForm.GetSelectedPerson().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == SUPPLIER_ATTR_CODE)
			{
				// Suppliers are picked with a personal account form that is not created here. It
				// is filtered to the company, the supplier type and the typed code.
				mTVSelectPersonalAccountForm.SetAccountsToIgnore(null);
				using(PersonalAccountFilter accFilter = new PersonalAccountFilter())
				{
					string accountNumber = null;
					accountNumber = mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim();
					accFilter.SetCompany(mStateHelper.GetCompanyShort());
					accFilter.SetPersonalAccountType(PersonalAccountTypeEnum.SUPPLIER);
					using(VString vStr = new VString(accountNumber))
					{
						accFilter.SetCode(vStr);
					}
					if (mTVSelectPersonalAccountForm.ShowForm(accFilter, false, mustShow, true, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, mTVSelectPersonalAccountForm.GetSelectedAccount().GetCode());
						mFrame.FieldsGrid.SetCellValue(oidCol, row, mTVSelectPersonalAccountForm.GetSelectedAccount().GetObjectID());
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol,row)));
					}
				}
			}
			else if (code == COSTCENTRE_ATTR_CODE)
			{
				CompanyShort companyShort = null;
				CostCentreBaseFilter costCentreFilter = null;
				TVSelectCostCentreBaseForm costCentreForm = null;
				
				companyShort = mStateHelper.GetCompanyShort();
				costCentreFilter = new CostCentreBaseFilter();
				costCentreFilter.OidCompany = companyShort.ObjectID;
				costCentreFilter.FromCode = mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim();
				
				// This form is not wrapped in using, so it is disposed explicitly after the result
				// has been handled.
				costCentreForm = new TVSelectCostCentreBaseForm();
				if (costCentreForm.ShowForm(costCentreFilter, companyShort, mustShow) == DialogResult.OK)
				{
					mFrame.FieldsGrid.SetCellValue(col, row, costCentreForm.GetSelectedCostCentreBase().Code);
					mFrame.FieldsGrid.SetCellValue(oidCol, row, costCentreForm.GetSelectedCostCentreBase().ObjectID);
					EnableSave();
				}
				else
				{
					mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
				}
				costCentreForm.Dispose();
			}
			else if (code == COSTUNIT_ATTR_CODE)
			{
				CompanyShort companyShort;
				CostUnitFilter filter;
				DialogResult result = DialogResult.None;

				companyShort = mStateHelper.GetCompanyShort();
				filter = new CostUnitFilter();
				filter.OidFirma = companyShort.ObjectID;
				filter.FromCode = mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim();
				
				// The cost unit dialog is reused between calls. If it throws, the error is handled
				// and the result stays None, so the cell is reset.
				try
				{
					result = GetSearchCostunitDlg().ShowForm(filter, null, mustShow, false);
				}
				catch (VException e)
				{
					LoadExceptionHandler(e);
				}

				if (result == DialogResult.OK)
				{
					mFrame.FieldsGrid.SetCellValue(col, row, GetSearchCostunitDlg().GetSelectedCostunit().Code);
					mFrame.FieldsGrid.SetCellValue(oidCol, row, GetSearchCostunitDlg().GetSelectedCostunit().ObjectID);
					EnableSave();
				}
				else
				{
					mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
				}
			}
			else if (code == ACCOUNTGROUP_ATTR_CODE)
			{
				using(TVSelectAccountGroupForm accForm = new TVSelectAccountGroupForm())
				{
					accForm.SetAccountGroupsToIgnore(null);
					// Account groups and all three kinds of method are looked up within the
					// depreciation area selected in the combo. SetEnabled locks that combo once
					// the grid has entries.
					int selectedAreaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
					if (accForm.ShowAccountGroups(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mDepreciationAreaStringList.GetObject(ref selectedAreaIndex), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, accForm.GetSelectedAccountGroup().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, accForm.GetSelectedAccountGroup().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == DEPRMETHOD_ATTR_CODE)
			{
				using(TVSelectMethodForm methodForm = new TVSelectMethodForm())
				{
					methodForm.SetMethodsToIgnore(null);
					int selectedAreaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
					if (methodForm.ShowDepreciationMethods(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mDepreciationAreaStringList.GetObject(ref selectedAreaIndex), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, methodForm.GetSelectedMethod().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, methodForm.GetSelectedMethod().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == SPECDEPRMETHOD_ATTR_CODE)
			{
				using(TVSelectMethodForm methodForm = new TVSelectMethodForm())
				{
					methodForm.SetMethodsToIgnore(null);
					int selectedAreaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
					if (methodForm.ShowSpecDepreciationMethods(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mDepreciationAreaStringList.GetObject(ref selectedAreaIndex), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, methodForm.GetSelectedMethod().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, methodForm.GetSelectedMethod().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == INTERESTMETHOD_ATTR_CODE)
			{
				using(TVSelectMethodForm methodForm = new TVSelectMethodForm())
				{
					methodForm.SetMethodsToIgnore(null);
					int selectedAreaIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
					if (methodForm.ShowInterestMethods(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mStateHelper.GetCompanyShort(), mDepreciationAreaStringList.GetObject(ref selectedAreaIndex), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, methodForm.GetSelectedMethod().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, methodForm.GetSelectedMethod().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == REPLACEINDEX_ATTR_CODE)
			{
				using(TVSelectIndexForm indexForm = new TVSelectIndexForm())
				{
					if (indexForm.ShowReplacementSeriess(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, indexForm.GetSelectedSeries().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, indexForm.GetSelectedSeries().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
			else if (code == QUANTITYUNIT_ATTR_CODE)
			{
				using(TVSelectQuantityUnitForm quantityUnitForm = new TVSelectQuantityUnitForm())
				{
					if (quantityUnitForm.ShowQuantityUnits(mFrame.FieldsGrid.GetCellValueAsString(col,row).Trim(), mustShow, false) == DialogResult.OK)
					{
						mFrame.FieldsGrid.SetCellValue(col, row, quantityUnitForm.GetSelectedQuantityUnit().Code);
						mFrame.FieldsGrid.SetCellValue(oidCol, row, quantityUnitForm.GetSelectedQuantityUnit().ObjectID);
						EnableSave();
					}
					else
					{
						mFrame.FieldsGrid.SetCellValue(col,row, GetCode(code, mFrame.FieldsGrid.GetCellValueAsString(oidCol, row)));
					}
				}
			}
		}
		//-------------------------------------
		public void FieldsGridAddRow()
		{
			// Only the list entry is added here. Callers add the matching grid row themselves.
			mChangeValues.Add(new QuickChangeValue());
			
			ChangeFieldActionsUpdate();

			SetEnabled();
		}
		//----------------------------------
		public void FieldsGridDblClick(int col, int row)
		{
			// A double click on an editable value cell forces the lookup dialog to show.
			if (col == 3 || (col == 2 && IsReplace(row)))
			{
				FieldsGridVOnDetailInvoked(col, row, true);
			}
		}
		//-----------------------------------------
		public void AddFieldActionExecute()
		{
			PerformOnExit();
		
			// The grid row is appended before its list entry, and the first cell of the new last
			// row is then selected so the attribute can be chosen.
			mFrame.FieldsGrid.AppendRow();
			FieldsGridAddRow();
			mFrame.FieldsGrid.SelectCellAt(0, mFrame.FieldsGrid.GetRowCount() - 1);
		}
		//-----------------------------------------
		public void RemoveFieldActionExecute()
		{
			PerformOnExit();
		
			EnableSave();
			
			// The selected row index is used for both the list and the grid, which is correct only
			// while the two are in step.
			int action = mFrame.FieldsGrid.GetSelectedRowIndex();
			
			IDisposable disposeVal = mChangeValues[action] as IDisposable;
			if (disposeVal != null) disposeVal.Dispose();
			mChangeValues.RemoveAt(action);
			
			// The selection moves to the first cell before the selected row is removed.
			mFrame.FieldsGrid.SelectCellAt(0, 0);
			
			mFrame.FieldsGrid.RemoveRow(action);
			
			// Removing the last entry leaves one blank entry, as in FillData.
			if (mChangeValues.Count == 0)
			{
				FieldsGridAddRow();
			}
			else
			{
				ChangeFieldActionsUpdate();
				
				SetEnabled();
			}
		}
		//--------------------------------------------
		public void RemoveAllFieldsActionExecute()
		{
			mFrame.FieldsGrid.HideInplaceEdit();
			mFrame.FieldsGrid.EditorMode = false;
			
			EnableSave();
			
			// The values are freed and replaced by an empty list. The grid is cleared, and one
			// blank entry is added.
			VarCom10.NetHelpers.delVec<AssetAccountingWrapper.QuickChangeValue>(ref mChangeValues);
			mChangeValues = new List<QuickChangeValue>();
			
			mFrame.FieldsGrid.Empty();
			mFrame.FieldsGrid.Refresh();
			FieldsGridAddRow();
		}
		//--------------------------------------------
		public void ChangeFieldActionsUpdate()
		{			
			// The remove actions are enabled only while IsGridEmpty finds a chosen attribute.
			var enableChangeFields = !IsGridEmpty();
			
			mFrame.RemoveFieldAction.Enabled = enableChangeFields;
			mFrame.RemoveAllFieldsAction.Enabled = enableChangeFields;		
		}
		//---------------------
		public TVSearchCostUnitDialog GetSearchCostunitDlg()
		{
			// The dialog is created on first use, bound to this state's controller, and then
			// reused; Dispose2 releases it.
			if (mSearchCostUnitDialog == null)
			{
				mSearchCostUnitDialog = new TVSearchCostUnitDialog();
				mSearchCostUnitDialog.SetDocumentController(this.GetController());
			}
			return mSearchCostUnitDialog;
		}
		//---------------------------------------
		private string GetCode(string attributeCode, string oid)
		{
			// An empty or null id gives an empty code, with no lookup.
			if (string.IsNullOrEmpty(oid))
			{
				return "";
			}
			
			string ret = null;
			
			// The id is resolved by the kind of object the attribute refers to. An attribute code
			// not listed here leaves the result null.
			try
			{
			if (attributeCode == ASSETGROUP_ATTR_CODE)
			{
				var fixed_asset = FixedAssetShort.GetFixedAssetShort(oid);
				ret = fixed_asset.Code;
			}
			else if (attributeCode == ASSETACCOUNT_ATTR_CODE || attributeCode == VALDEPRACCOUNT_ATTR_CODE || 
				     attributeCode == VALSPECDEPRACCOUNT_ATTR_CODE || attributeCode == NEWADDITIONACCOUNT_ATTR_CODE ||
				     attributeCode == DISPOSALACCOUNT_ATTR_CODE)
			{
				using (NominalLedgerItemShort vObj = new NominalLedgerItemShort(NominalLedgerItemShort.GetNominalLedgerItemShort(oid)))
				{
					ret = vObj.GetCode().ToString();
				}
			}
			else if (attributeCode == COSTCENTRE_ATTR_CODE)
			{
				var costCentre = TinyCostCentre.GetTinyCostCentre(oid, false);
				ret = costCentre.Code;
			}
			else if (attributeCode == COSTUNIT_ATTR_CODE)
			{
				var costUnit = CostUnit.GetCostUnit(oid).CostUnitShort;
				ret = costUnit.Code;
			}
			else if (attributeCode == SUPPLIER_ATTR_CODE)
			{
				using (PersonalAccountShort vObj = new PersonalAccountShort(PersonalAccountShort.GetPersonalAccountShort(oid)))
				{
					ret = vObj.GetCode().ToString();
				}
			}
			else if (attributeCode == LOCATION_ATTR_CODE)
			{
				var location = FALocation.GetFALocation(oid);
				ret = location.Code;
			}
			else if (attributeCode == PROJECT_ATTR_CODE)
			{
				var project = FAProject.GetFAProject(oid);
				ret = project.Code;
			}
			else if (attributeCode == PERSON_ATTR_CODE)
			{
				var person = FAPerson.GetFAPerson(oid);
				ret = person.Code;
			}
			else if (attributeCode == ACCOUNTGROUP_ATTR_CODE)
			{
				var accountGroup = AccountGroup.GetAccountGroup(oid);
				ret = accountGroup.Code;
			}
			else if (attributeCode == DEPRMETHOD_ATTR_CODE || attributeCode == SPECDEPRMETHOD_ATTR_CODE ||
				     attributeCode == INTERESTMETHOD_ATTR_CODE)
			{
				var method = CalculationMethodShort.GetCalcMethodShort(oid);
				ret = method.Code;
			}
			else if (attributeCode == QUANTITYUNIT_ATTR_CODE)
			{
				var quantityUnit = QuantityUnit.GetQuantityUnit(oid);
				ret = quantityUnit.Code;
			}
			else if (attributeCode == REPLACEINDEX_ATTR_CODE)
			{
				var series = IndexSeries.GetIndexSeries(oid);
				ret = series.Code;
			}
			}
			catch (VException e)
			{
				// A failed lookup is shown to the user, and null is returned.
				TVMessageForm.ShowException(e);
			}
			
			return ret;
		}
		//---------------------
		private void SetEnabled()
		{
			// The depreciation area can be changed only while no attribute has been chosen.
			mFrame.DepreciationAreaComboBox.Enabled = IsGridEmpty();
		}
		//-------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsGridEmpty()
		{
			// The grid counts as empty when the list is null or has no entries, or when its only
			// entry has a blank name in cell (0,0). With two entries it is never empty, even if
			// both names are blank.
			return !(mChangeValues != null && (mChangeValues.Count > 1 || 
										     (mChangeValues.Count == 1 && !string.IsNullOrEmpty(mFrame.FieldsGrid.GetCellValueAsString(0, 0).Trim()))));
		}
		//----------------
		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsRowOk(int row)
		{
			// A row is usable only if the grid knows it and the list has an entry at that index.
			return (mFrame.FieldsGrid.IsRowIndexValid(row) && row < mChangeValues.Count);
		}					
		//----------------
		private void InitValueCol(int col, int row)
		{
			// The hidden id column for a value column is two columns to the right, and both cells
			// are cleared together.
			int oidCol = col + (4 - 2);
			mFrame.FieldsGrid.SetCellValue(col, row, "");
			mFrame.FieldsGrid.SetCellValue(oidCol, row, "");
		}
		//----------------
		private string GetAttributeCode(int row)
		{
			if (IsRowOk(row))
			{
				// Rows without an entry give an empty code, which the code comparisons treat as no
				// match.
				return mChangeValues[row].Attrib.GetAttributeCode().ToString();
			}
			else
			{
				return "";
			}
		}
		//--------------------------------------------------------
		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsReplace(int row)
		{
			// Column 1 of the row holds the replace flag.
			return (mFrame.FieldsGrid.GetCellValueAsBool(1, row));
		}
	
		/// <summary>
		/// The type of the attribute of the row; a row without attribute counts as text.
		/// </summary>
		private AttributeTypeEnum GetAttributeType(int row)
		{
			if (mChangeValues == null || row < 0 || row >= mChangeValues.Count || mChangeValues[row].Attrib == null)
				return AttributeTypeEnum.String;
			return mChangeValues[row].Attrib.Type;
		}

		/// <summary>
		/// Column 0 picks the attribute; the value columns are edited as the attribute's type
		/// says: boolean as check box, the asset type from its list, others as text (objects
		/// are looked up from the text).
		/// </summary>
		public TEditorType FieldsGridGetEditorType(int col, int row)
		{
			// The combo items are cleared on every call, so each cell gets only its own list.
			mFrame.FieldsGrid.ComboItems.Clear();
			if (mQuickChangeAttributeStringList == null)
				return TEditorType.None;
			if (col == 0)
			{
				mFrame.FieldsGrid.ComboItems.AddRange(mQuickChangeAttributeStringList.Strings);
				return TEditorType.Combo;
			}
			// The replace flag and boolean values have no editor, because FieldsGridCheckBoxClick
			// handles them.
			if (col == 1 || GetAttributeType(row) == AttributeTypeEnum.BOOLEAN)
				return TEditorType.None;
			// Every enum attribute is offered the asset type names.
			if (GetAttributeType(row) == AttributeTypeEnum.ENUM)
			{
				mFrame.FieldsGrid.ComboItems.AddRange(mAssetTypeEnumStringList.Strings);
				return TEditorType.Combo;
			}
			return TEditorType.Edit;
		}
}
}
