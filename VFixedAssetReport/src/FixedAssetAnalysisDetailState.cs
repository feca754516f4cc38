/*
 * Drives the detail page of an assets analysis report, copying the assets analysis part of the
 * shared report filter into the frame's controls and back. FillData runs inside a Guard and
 * restores the financial year or dates, print options, consolidation companies and comparison
 * area. GetFilter later reads the same controls back into mFilter.AssetsAnalysisFilter. Initialize
 * shows the report-specific controls only for the FutureChanges type. The click and change
 * handlers keep dependent controls in step, such as consolidation against the depreciation area
 * and the comparison combo box. The frame is linked to this state and a child consolidation
 * companies state is created in the constructor, and Dispose releases both before the base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VarCom10;
using FrameworkWrapper;
using AssetAccountingWrapper;
using VAssetAccountingStringLists;
using BaseWrapper;

namespace VFixedAssetReport
{
	public class FixedAssetAnalysisDetailState : FixedAssetReportDetailState	
	{
		//Singleton fragments
		public static string STATE_ID = "FixedAssetAnalysisDetailState";
		
		//Instance Variables
		private TVFixedAssetAnalysisDetailFrame mFrame;
		private FixedAssetReportController mController;
		/// <summary>
		/// Child state for the consolidation companies list: created and registered with the
		/// controller in the constructor, filled in FillData, read in GetFilter and disposed in
		/// ReleaseResources.
		/// </summary>
		private	FixedAssetConsolidationCompaniesListState mConsolidationCompaniesListState;
		private	FormFeedEnumStringList mFormFeedEnumStringList;
		/// <summary>
		/// Holds a single message, read as Strings[0] when the comparison area equals the report
		/// area.
		/// </summary>
		private TTntStringList msgDepreciationAreaComparison;
		
		/// <summary>
		/// If any step in the try block throws, only the base part is disposed and the exception is
		/// rethrown to the caller.
		/// </summary>
		public FixedAssetAnalysisDetailState(TVFixedAssetAnalysisDetailFrame frame, FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> dataSource) : base(frame, controller, dataSource)
		{
			mFrame = frame;
			mFrame.DescriptionAAComboBox.VItems = mAssetNameEnumStringList;
			mController = controller;
			
			
			// Register all local TVStringLists to the translator
			try
			{
			  // Links the frame back to this state; ReleaseResources undoes the link with
			  // SetState(null).
			  mFrame.SetState(this);
			  
			  mFormFeedEnumStringList = new FormFeedEnumStringList();
			  // Registered with the frame's detail translator, which TranslationStarted relies on
			  // when it refills the form feed combo box from these strings.
			  GetTranslator().Register(mFormFeedEnumStringList,"FormFeedEnumStringList");
			  mFrame.FormFeedComboBox.VItems = mFormFeedEnumStringList;
			
			  // create an instance of the consolidation companies state and register
			  mConsolidationCompaniesListState = new FixedAssetConsolidationCompaniesListState(
			    mFrame.VFixedAssetConsolidationCompaniesListFrame1, controller);
			  // The controller also knows the child state, but this state still disposes it in
			  // ReleaseResources.
			  controller.AddState(mConsolidationCompaniesListState);
			  
			  msgDepreciationAreaComparison = new TTntStringList();	
			  msgDepreciationAreaComparison.Add("The depreciation area for comparison must differ from the selected report Area");
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		
		/// <summary>
		/// The null checks let cleanup skip any field that was never assigned.
		/// </summary>
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			
			if(mConsolidationCompaniesListState!=null)
				mConsolidationCompaniesListState.Dispose(); 
			if(mFormFeedEnumStringList!=null)
				mFormFeedEnumStringList.Dispose(); 
			if(msgDepreciationAreaComparison!=null)
				msgDepreciationAreaComparison.Dispose();
		}
		
		public override TVTranslator GetTranslator()
		{
			// The translator comes from the frame, so this must not be called before mFrame is
			// set; the constructor assigns mFrame before its first call.
			return mFrame.DetailTranslator;
		}
		
		public override string GetId()
		{
			return STATE_ID;
		}
		
		/// <summary>
		/// base.FillData runs first, then the controls of this report are set from
		/// mFilter.AssetsAnalysisFilter, all inside a Guard on mDocumentController.
		/// </summary>
		public override void FillData()
		{
			AssetsAnalysisReportFilter reportFilter = null;
			using(Guard guard = new Guard(mDocumentController))
			{
				base.FillData();

				// Sets the interest check box's enabled state for the area now selected in
				// DepreciationAreaComboBox.
				DepreciationAreaComboBoxChange();
			
				reportFilter = mFilter.AssetsAnalysisFilter;
		
				mFrame.ConsolidationCheckBox.Checked = reportFilter.Consolidation;
				
				//AA Record- Selection
				// Initialize EmptyFinancialYear Settings
				try
				{
					// This list has an empty entry at index 0, meaning no financial year; dates
					// then come from the date fields instead of periods.
					mFrame.FinancialYearAAComboBox.VItems = mFinancialYearStringListEmptyEntry;
					if (mFilter.HasFinancialYear)
					{
						// A financial year that IsNew is rejected with an InternalException before
						// any index lookup.
						if(mFilter.FinancialYear.IsNew())
							throw new InternalException("VObjectStringList::GetIndex(): Object not Found");
					
						mFrame.FinancialYearAAComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mFilter.FinancialYear);
						// Called after the year is chosen so the period combo boxes are set up for
						// that year before their indices are set below.
						FinancialYearAAComboBoxChange();
					
						using (VDate fromProcessingDate = new VDate(reportFilter.FromProcessingDate))
						{
							mFrame.FromPeriodAAComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(fromProcessingDate);
						}
							
						// A from-date matching no period gives -1 and the first period is used;
						// the to-period has no such fallback.
						if (mFrame.FromPeriodAAComboBox.SelectedIndex == -1)
							mFrame.FromPeriodAAComboBox.SelectedIndex = 0;
					
						using (VDate toProcessingDate = new VDate(reportFilter.ToProcessingDate))
						{
							mFrame.ToPeriodAAComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(toProcessingDate);
						}
					}
					else
					{
						// Without a financial year, the empty entry is selected and the stored
						// dates go straight into the date fields.
						mFrame.FinancialYearAAComboBox.SelectedIndex = 0;
						FinancialYearAAComboBoxChange();
					
						mFrame.FromProcessingAADateField.SetDate(reportFilter.FromProcessingDate);
					
						mFrame.ToProcessingAADateField.SetDate(reportFilter.ToProcessingDate);
					}
				}
				catch (VException)
				{
					// On a VException the year is chosen by a fallback chain: the year
					// mStateHelper gives for a newly built VDate, then the last open financial
					// year with its end date, and last of all the empty entry.
					try
					{
						using (VDate processingDate = new VDate())
							mStateHelper.SetDate(processingDate);
						mFrame.FinancialYearAAComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetFinancialYearShort());
						FinancialYearAAComboBoxChange();
					}
					catch(VException)
					{
						try
						{
							// The last open year also sets the processing date to that year's end
							// date.
							mFrame.FinancialYearAAComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);
							using (VDate lastDay = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
								mStateHelper.SetDate(lastDay);
							FinancialYearAAComboBoxChange();
						}
						catch(VException)
						{
							mFrame.FinancialYearAAComboBox.SelectedIndex = 0;
							FinancialYearAAComboBoxChange();
						}
					}
				}
				//End Financial Year Settings
				
				mFrame.GroupTotalAACheckBox.Checked = reportFilter.PrintGroupTotalOnly;
				
				mFrame.DescriptionAAComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(reportFilter.AssetNameType);
				
				mFrame.FixedAssetDataCheckBox.Checked = reportFilter.PrintFixedAssetData;
				mFrame.FurtherDeprDataCheckBox.Checked = reportFilter.PrintFurtherDeprData;
				mFrame.SupplierDataCheckBox.Checked = reportFilter.PrintSupplierData;
				mFrame.InterestCheckBox.Checked = reportFilter.PrintInterest;
				mFrame.CostCentresCheckBox.Checked = reportFilter.WithCostCentres;			
				mFrame.WithGrantsCheckBox.Checked = reportFilter.WithGrants;
				
				// fill the consolidation companies
				List<CompanyShort> companyShorts = reportFilter.CompanyShortsObject;
				// With no stored companies, the current company is added so the consolidation list
				// starts with it selected.
				if(companyShorts.Count == 0)
				{
					// add the current company
					companyShorts.Add(new CompanyShort(mStateHelper.GetCompanyShort()));
				}
				mConsolidationCompaniesListState.Initialize();
				mConsolidationCompaniesListState.SetSelectedCompanyShorts(companyShorts);
				VarCom10.NetHelpers.delVec(ref companyShorts);
				
				// Applies the restored consolidation setting to the tab pages, the depreciation
				// area combo box and the comparison controls.
				ConsolidationCheckBoxClick();
				
				//Layout-TabPage
				GroupTotalAACheckBoxClick();
				
				mFrame.FormFeedComboBox.SelectedIndex = mFormFeedEnumStringList.GetIndex(reportFilter.FormFeedType);
				// depreciation area
				mFrame.CompareDepreciationAreaCheckBox.Checked = reportFilter.CompareDepreciationArea;				
				// Comparison is restored only when it was stored, more than one area is available
				// and the comparison combo box exists.
				if (mFrame.CompareDepreciationAreaCheckBox.Checked && mDepreciationAreaStringList.Count > 1 && mFrame.DepreciationAreaComboBoxComp != null)
				{
					string depreciationAreaShortObject = null;
					mFrame.DepreciationAreaComboBoxComp.VItems = mDepreciationAreaStringList;
					// Matches the stored comparison area by ObjectID; when none matches,
					// SelectedIndex is not set here.
					for(int i = 0; i < mDepreciationAreaStringList.Count; i++)
					{
						depreciationAreaShortObject = mDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject.ObjectID;
						if(depreciationAreaShortObject == reportFilter.DepreciationAreaComp)
						{
							mFrame.DepreciationAreaComboBoxComp.SelectedIndex = i;
							break;
						}
					}
					// Checks the restored comparison area against the report area; equal areas
					// show the message instead of calling FieldChange.
					DepreciationAreaComboBoxCompChange();
				}
				else
				{
					// Otherwise comparison is switched off and its list emptied; with exactly one
					// area the check box is also disabled so it cannot be turned on.
					mFrame.DepreciationAreaComboBoxComp.Enabled = false;
					mFrame.DepreciationAreaComboBoxComp.Items.Clear();
					mFrame.CompareDepreciationAreaCheckBox.Checked = false;
					
					// No Comparision Allowd if the user has access to only one depreciation area
					if(mDepreciationAreaStringList.Count == 1)
						mFrame.CompareDepreciationAreaCheckBox.Enabled = false;
				}
			}
		}
		
		//Methodes and Functions
		public override void Initialize()
		{
			// Every control listed is visible only for the FutureChanges report type;
			// base.Initialize runs after the visibility is set.
			mFrame.CompactedLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CompactedComboBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);			
			mFrame.FixedAssetDataLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.FixedAssetDataCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.ConsolidationPanel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.HistoryLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.HistoryCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.HistoryDateLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.HistoryDateField.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.FurtherDeprDataLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.FurtherDeprDataCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.SupplierDataLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.SupplierDataCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);			
			mFrame.InterestLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.InterestCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CostCentresLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CostCentresCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
		 
			mFrame.AdditionalTextLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.AdditionalTextCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.WithGrantsLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.WithGrantsCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CompareDepreciationAreaCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CompareDepreciatioAreaLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CompareDepreciationAreaCheckBox.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			mFrame.CompareWithLabel.Visible = (mType == FixedAssetReportEnum.FutureChanges);
			base.Initialize();
		}
		
		/// <summary>
		/// Writes the control values into mFilter.AssetsAnalysisFilter, creating that filter first
		/// if absent, then returns base.GetFilter().
		/// </summary>
		override protected FixedAssetReportFilter GetFilter()
		{
			FAFinancialPeriod financialPeriod = null;
			List<CompanyShort> companyShorts = null;
			if (!mFilter.HasAssetsAnalysisFilter)
				mFilter.AssetsAnalysisFilter = new AssetsAnalysisReportFilter();
			
			// Index 0 is the empty entry, so only a real financial year takes its dates from the
			// period combo boxes; otherwise the year is cleared and the date fields are used.
			if (mFrame.FinancialYearAAComboBox.SelectedIndex > 0)
			{
				int tempSelectedFinancialYear = mFrame.FinancialYearAAComboBox.SelectedIndex;
				mFilter.FinancialYear = mFinancialYearStringListEmptyEntry.GetObject(ref tempSelectedFinancialYear);
			
				// A VException from a period lookup is caught, so any date already written stays
				// in the filter and the method goes on.
				try
				{
					financialPeriod = null;
					int tempSelectedFromFinancialPeriod = mFrame.FromPeriodAAComboBox.SelectedIndex;
					financialPeriod = mFinancialYearPeriodStringList.GetObject(ref tempSelectedFromFinancialPeriod);
					// The from-date is the start of the from-period, the to-date the end of the
					// to-period.
					mFilter.AssetsAnalysisFilter.FromProcessingDate = financialPeriod.StartDate;
				
					int tempSelectedToFinancialPeriod = mFrame.ToPeriodAAComboBox.SelectedIndex;
					financialPeriod = mFinancialYearPeriodStringList.GetObject(ref tempSelectedToFinancialPeriod);
					mFilter.AssetsAnalysisFilter.ToProcessingDate = financialPeriod.EndDate;
				}
				catch(VException)
				{}
			}
			else
			{
				//Reset Financial Year
				mFilter.ClearFinancialYear();
			
				//Read Date From if not via Financial Year
				mFilter.AssetsAnalysisFilter.FromProcessingDate = (DateTime)mFrame.FromProcessingAADateField.GetDate();

				//Read Date To if not via Financial Year
				mFilter.AssetsAnalysisFilter.ToProcessingDate = (DateTime)mFrame.ToProcessingAADateField.GetDate();
			}
			mFilter.AssetsAnalysisFilter.Consolidation = mFrame.ConsolidationCheckBox.Checked;
			mFilter.AssetsAnalysisFilter.PrintGroupTotalOnly = mFrame.GroupTotalAACheckBox.Checked;
			
			// Index-to-enum mapping on the same list whose GetIndex sets the selection in
			// FillData.
			mFilter.AssetsAnalysisFilter.AssetNameType = mAssetNameEnumStringList.GetEnum(mFrame.DescriptionAAComboBox.SelectedIndex);
			
			mFilter.AssetsAnalysisFilter.PrintFixedAssetData = mFrame.FixedAssetDataCheckBox.Checked;
			mFilter.AssetsAnalysisFilter.PrintFurtherDeprData = mFrame.FurtherDeprDataCheckBox.Checked;
			mFilter.AssetsAnalysisFilter.PrintSupplierData = mFrame.SupplierDataCheckBox.Checked;
			mFilter.AssetsAnalysisFilter.PrintInterest = mFrame.InterestCheckBox.Checked;
			mFilter.AssetsAnalysisFilter.WithCostCentres = mFrame.CostCentresCheckBox.Checked;
			mFilter.AssetsAnalysisFilter.WithGrants = mFrame.WithGrantsCheckBox.Checked;

			// form feed type
			mFilter.AssetsAnalysisFilter.FormFeedType = mFormFeedEnumStringList.GetEnum(mFrame.FormFeedComboBox.SelectedIndex);
			
			// depreciation area comparison
			mFilter.AssetsAnalysisFilter.CompareDepreciationArea = mFrame.CompareDepreciationAreaCheckBox.Checked;
			// A cleared comparison combo box (index -1) stores null, so no comparison area is
			// kept.
			if (mFrame.DepreciationAreaComboBoxComp.SelectedIndex < 0)
			{
				mFilter.AssetsAnalysisFilter.DepreciationAreaComp = null;
			}
			else
			{
				int tempSelectedIndex = mFrame.DepreciationAreaComboBoxComp.SelectedIndex;
				// The comparison combo box shows mDepreciationAreaStringList, so its index is
				// looked up in that list.
				mFilter.AssetsAnalysisFilter.DepreciationAreaComp = mDepreciationAreaStringList.GetObject(ref tempSelectedIndex).ObjectID;
			}
			
			// consolidation companies
			companyShorts = mConsolidationCompaniesListState.GetSelectedCompanyShorts();
			// The filter gets its own new list before delVec is called on the list returned by the
			// child state.
			mFilter.AssetsAnalysisFilter.CompanyShortsObject = new List<CompanyShort>(companyShorts);
			VarCom10.NetHelpers.delVec(ref companyShorts);
			
			return base.GetFilter();
		}
		
		/// <summary>
		/// This report adds no extended filters.
		/// </summary>
		override protected void GetAdditionalFilters(List<ExtendedFilter> extendedFilters)
		{
		}
		
		/// <summary>
		/// After base translation, both combo boxes are refilled from their translated string
		/// lists; clearing Items also clears their selection.
		/// </summary>
		public override void TranslationStarted()
		{
			base.TranslationStarted();
			{
				mFrame.DescriptionAAComboBox.Items.Clear();
				mFrame.DescriptionAAComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
			}
			
			{
				mFrame.FormFeedComboBox.Items.Clear();
				mFrame.FormFeedComboBox.Items.AddRange(mFormFeedEnumStringList.Strings.ToArray());
			}
		}
		
		/// <summary>
		/// Passes this report's AA controls to the shared base handler; FillData calls it after
		/// each financial year selection.
		/// </summary>
		public void FinancialYearAAComboBoxChange()
		{
			FinancialYearComboBoxChangeFromTo(mFrame.FinancialYearAAComboBox, mFrame.FromPeriodAAComboBox,
				mFrame.ToPeriodAAComboBox, mFrame.FromProcessingAADateField, mFrame.ToProcessingAADateField);
		}
		
		/// <summary>
		/// Passes the AA from and to period combo boxes to the shared base handler.
		/// </summary>
		public void ToPeriodAAComboBoxChange()
		{
			ToPeriodComboBoxChange(mFrame.FromPeriodAAComboBox, mFrame.ToPeriodAAComboBox);
		}
		
		/// <summary>
		/// Passes the AA from and to date fields to the shared base handler.
		/// </summary>
		public void ToProcessingAADateFieldExit()
		{
			ToProcessingDateFieldExit(mFrame.FromProcessingAADateField, mFrame.ToProcessingAADateField);
		}
		
		/// <summary>
		/// Passes the AA group total check box and description combo box to the shared base
		/// handler.
		/// </summary>
		public void GroupTotalAACheckBoxClick()
		{
			GroupTotalCheckBoxClick(mFrame.GroupTotalAACheckBox, mFrame.DescriptionAAComboBox);
		}
		
		/// <summary>
		/// EnableSave is called on every call, including the one made from FillData.
		/// </summary>
		public void ConsolidationCheckBoxClick()
		{
			EnableSave();
			
			bool consolidationValue = mFrame.ConsolidationCheckBox.Checked;
			// hide/show the Sorting page
			if (mFrame.IsHandleCreated)
			{
				// Consolidation shows the consolidation page in place of the sorting page; the
				// IsHandleCreated check skips page switching until the frame's window exists.
				if(consolidationValue)
				{
					mFrame.PageControl1.HidePage(mFrame.SortingTabSheet);
					mFrame.PageControl1.ShowPage(mFrame.ConsolidationTabSheet);
				}
				else
				{
					mFrame.PageControl1.ShowPage(mFrame.SortingTabSheet);
					mFrame.PageControl1.HidePage(mFrame.ConsolidationTabSheet);
				}
			}
				
			
			// enable disable depreciation area
			mFrame.DepreciationAreaComboBox.Enabled = !consolidationValue;
			// Comparison controls follow consolidation only when more than one depreciation area
			// exists.
			if (mDepreciationAreaStringList.Count > 1)
			{
				// -- compare depreciation area
				mFrame.CompareDepreciationAreaCheckBox.Enabled = !consolidationValue;
				mFrame.DepreciationAreaComboBoxComp.Enabled = !consolidationValue;
				
				// do not compare in case of consolidation
				if (!mFrame.CompareDepreciationAreaCheckBox.Enabled)
				{
					mFrame.CompareDepreciationAreaCheckBox.Checked = false;
					
					// Runs the check box handler so the comparison combo box is disabled and
					// cleared with the unchecked box.
					CompareDepreciationAreaCheckBoxClick();
				}
			}
			// The additional text check box is reset from mFilter.WithAdditionalText on each call.
			mFrame.AdditionalTextCheckBox.Checked = mFilter.WithAdditionalText;
			if (!mFrame.DepreciationAreaComboBox.Enabled)
			{
				// While the area combo box is disabled, SetAreaBalanceSheet is called and the
				// interest check box is then updated for whatever area is selected.
				SetAreaBalanceSheet();
				DepreciationAreaComboBoxChange();
			}
		}
		
		public void DepreciationAreaComboBoxChange()
		{
			DepreciationArea depreciationArea = null;
		
			int tempSelectedIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
			// SelectedIndex is copied to a local because a property cannot be passed by ref.
			depreciationArea = mDepreciationAreaStringList.GetObject(ref tempSelectedIndex);
			
			// Interest can be printed only for an area with ImputedInterest; otherwise the box is
			// also unchecked, so GetFilter stores false.
			mFrame.InterestCheckBox.Enabled = depreciationArea.DepreciationAreaShortObject.ImputedInterest;
			if (!mFrame.InterestCheckBox.Enabled)
			{
				mFrame.InterestCheckBox.Checked = false;
			}
		}
		
		public void DepreciationAreaComboBoxCompChange()
		{
			int tempSelectedIndex = mFrame.DepreciationAreaComboBoxComp.SelectedIndex;
			DepreciationArea depreciationAreaComp = mDepreciationAreaStringList.GetObject(ref tempSelectedIndex);
			
			DepreciationArea depreciationArea = null;
			tempSelectedIndex = mFrame.DepreciationAreaComboBox.SelectedIndex;
			depreciationArea = mDepreciationAreaStringList.GetObject(ref tempSelectedIndex);
			
			// Same area for report and comparison: the message is shown and FieldChange is
			// skipped, but the selection stays.
			if (depreciationArea.IsEqual(depreciationAreaComp))
			{
				VarCom10.TVMessageDialog.ShowMessage(msgDepreciationAreaComparison.Strings[0]);
			}
			else
				FieldChange();
		}
		
		/// <summary>
		/// FieldChange runs first; checking then enables the comparison combo box, and unchecking
		/// clears it so GetFilter stores null.
		/// </summary>
		public void CompareDepreciationAreaCheckBoxClick()
		{
			FieldChange();
			mFrame.DepreciationAreaComboBoxComp.Enabled = mFrame.CompareDepreciationAreaCheckBox.Checked;
			
			if (mFrame.DepreciationAreaComboBoxComp.Enabled)
			{
				mFrame.DepreciationAreaComboBoxComp.VItems = mDepreciationAreaStringList;
				// Index 0 selects the first area in mDepreciationAreaStringList.
				mFrame.DepreciationAreaComboBoxComp.SelectedIndex = 0;
			}
			else
			{
				mFrame.DepreciationAreaComboBoxComp.SelectedIndex = -1;
				mFrame.DepreciationAreaComboBoxComp.Items.Clear();
			}			
		}		

		/// <summary>
		/// With disposing true this state's own objects are released before the base; with false
		/// only the base is called and the managed fields are left alone.
		/// </summary>
		override protected void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					ReleaseResources();
				}
				finally
				{
					// The base part is released even when the cleanup in ReleaseResources throws.
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}
	}
}
