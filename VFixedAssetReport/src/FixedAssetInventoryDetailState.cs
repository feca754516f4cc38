/*
 * Binds an inventory report's filter settings to a detail frame. FillData copies the stored
 * InventoryReportFilter into the frame's combo boxes, check boxes and analysis-code grid.
 * GetFilter reads those controls back into a new filter, stores a copy on mFilter and then defers
 * to the base class. Choosing a financial year refills the period combo through
 * FinancialYearINComboBoxChange. The state attaches itself to the frame in the constructor and
 * detaches in Dispose, which also disposes the form-feed string list it owns.
 */
using System;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using System.Collections.Generic;
using VarCom10;

using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using VAssetAccountingStringLists;


using VFixedAssetReport;


namespace VFixedAssetReport
{
	public class FixedAssetInventoryDetailState : FixedAssetReportDetailState
	{
		/// <summary>
		/// Returned by GetId to identify this state.
		/// </summary>
		public static String STATE_ID = "FixedAssetInventoryDetailState";

		private TVFixedAssetInventoryDetailFrame mFrame;
		private FixedAssetReportController mController;
		/// <summary>
		/// Owned by this state: created and registered with the detail translator in the
		/// constructor, and disposed in ReleaseResources.
		/// </summary>
		private FormFeedEnumStringList mFormFeedEnumStringList;
		
		public FixedAssetInventoryDetailState(TVFixedAssetInventoryDetailFrame frame, FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> dataSource) : base(frame, controller, dataSource)
		{
			this.mFrame = frame;
			this.mFrame.DescriptionINComboBox.VItems = mAssetNameEnumStringList;
			this.mController = controller;
			// If any step in the try throws, the flag stays false and the finally disposes the
			// base before the exception propagates to the caller.
			bool _fin_initPassed = false;
			try
			{
				mFrame.SetState(this);
				mFormFeedEnumStringList = new FormFeedEnumStringList();
				GetTranslator().Register(mFormFeedEnumStringList, "FormFeedEnumStringList");
				mFrame.FormFeedComboBox.VItems = mFormFeedEnumStringList;
				_fin_initPassed = true;
			}
			finally
			{
				if ( ! _fin_initPassed )
				{
					base.Dispose(true);
				}
			}
		}

		private void ReleaseResources()
		{
			// Detaching from the frame comes first. Nulling the list afterwards means a second
			// call skips the dispose.
			mFrame.SetState(null);
			if (mFormFeedEnumStringList != null)
			{
				mFormFeedEnumStringList.Dispose();
				mFormFeedEnumStringList = null;
			}
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.DetailTranslator;
		}

		public override String GetId()
		{
			return FixedAssetInventoryDetailState.STATE_ID;
		}

		public override void FillData()
		{
			VDate v_tempStartPeriodDate = null,  v_startPeriodDate = null,  v_financialYearDate = null,  v_lastOpenYearDate = null;
			InventoryReportFilter v_inventoryReportFilter = null;
			int v_i = 0;
			v_inventoryReportFilter = null;
			// On a normal exit the guard is disposed after the finally. On an exception it is
			// disposed inside the finally, so either way it is disposed once.
			Guard v_guard = new Guard(mDocumentController);
			bool _fin_normalExit = false;
			try
			{
				base.FillData();
				v_inventoryReportFilter = new InventoryReportFilter(mFilter.InventoryFilter);
				try
				{
					mFrame.FinancialYearINComboBox.VItems = mFinancialYearStringList;
					if (mFilter.HasFinancialYear)
					{
						// If no year is stored, nothing is selected here. A VException from this
						// lookup, the period lookup or FinancialYearINComboBoxChange moves on to
						// the fallbacks below.
						mFrame.FinancialYearINComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mFilter.FinancialYear);
						FinancialYearINComboBoxChange();
						v_startPeriodDate = new VDate(v_inventoryReportFilter.ToProcessingDate);
						bool _fin_blockPassed0 = false;
						try
						{
							// The temporary date is disposed in the finally only when the
							// selection throws, and otherwise once just after the block.
							v_tempStartPeriodDate = v_startPeriodDate;
							mFrame.PeriodINComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(v_tempStartPeriodDate);
							_fin_blockPassed0 = true;
						}
						finally
						{
							if ( ! _fin_blockPassed0 )
							{
								v_tempStartPeriodDate.Dispose();
							}
						}
						v_tempStartPeriodDate.Dispose();
					}
				}
				catch (VException)
				{
					try
					{
						// First fallback: set the helper's date to a new VDate and select the
						// financial year the helper derives from it.
						v_financialYearDate = new VDate();
						bool _fin_blockPassed1 = false;
						try
						{
							v_tempStartPeriodDate = v_financialYearDate;
							mStateHelper.SetDate(v_tempStartPeriodDate);
							_fin_blockPassed1 = true;
						}
						finally
						{
							if ( ! _fin_blockPassed1 )
							{
								v_tempStartPeriodDate.Dispose();
							}
						}
						v_tempStartPeriodDate.Dispose();
						mFrame.FinancialYearINComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYearShort());
						FinancialYearINComboBoxChange();
					}
					catch (VException)
					{
						try
						{
							// Second fallback: select the last open financial year and set the
							// helper's date to that year's end date.
							mFrame.FinancialYearINComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);
							v_lastOpenYearDate = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate);
							bool _fin_blockPassed2 = false;
							try
							{
								v_tempStartPeriodDate = v_lastOpenYearDate;
								mStateHelper.SetDate(v_tempStartPeriodDate);
								_fin_blockPassed2 = true;
							}
							finally
							{
								if ( ! _fin_blockPassed2 )
								{
									v_tempStartPeriodDate.Dispose();
								}
							}
							v_tempStartPeriodDate.Dispose();
							FinancialYearINComboBoxChange();
						}
						catch (VException)
						{
							// Last resort: select the first financial year in the list.
							mFrame.FinancialYearINComboBox.SelectedIndex = 0;
							FinancialYearINComboBoxChange();
						}
					}
				}
				mFrame.FullDisposalCheckBox.Checked = v_inventoryReportFilter.WithFullDisposal;
				mFrame.ValuesCheckBox.Checked = v_inventoryReportFilter.WithValues;
				mFrame.CostCentresCheckBox.Checked = v_inventoryReportFilter.WithCostCentres;
				mFrame.DescriptionINComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(v_inventoryReportFilter.AssetNameType);
				// The grid is reset with an empty list before the saved flags are copied in.
				mStateHelper.SetAnalysisCodes(new List<VString>(), mFrame.PrintAnalysisCodesGrid);
				v_i = 0;
				while (v_i < v_inventoryReportFilter.PrintAnalysisCodesObject.Count)
				{
					// Stored flags beyond the grid's rows are ignored. For example, with 5 stored
					// flags and 3 rows, rows 0 to 2 get flags 0 to 2 in column 1, and the last two
					// flags are dropped.
					if (v_i > mFrame.PrintAnalysisCodesGrid.GetRowCount() - 1)
					{
						break;
					}
					mFrame.PrintAnalysisCodesGrid.SetCellValue(1, v_i, v_inventoryReportFilter.PrintAnalysisCodesObject[v_i]);
					v_i = v_i + 1;
				}
				mFrame.FormFeedComboBox.SelectedIndex = mFormFeedEnumStringList.GetIndex(v_inventoryReportFilter.FormFeedType);
				// Brings totals visibility and the form-feed combo's enabled state into line with
				// the restored Values check box.
				ValuesCheckBoxClick();
				_fin_normalExit = true;
			}
			finally
			{
				if ( ! _fin_normalExit )
				{
					v_guard.Dispose();
				}
			}
			v_guard.Dispose();
		}

		protected override FixedAssetReportFilter GetFilter()
		{
			InventoryReportFilter v_filter = null;
			int v_i = 0;
			FAFinancialPeriod v_period = null;
			int v_yearIndex = 0;
			int v_periodIndex;

			v_yearIndex = mFrame.FinancialYearINComboBox.SelectedIndex;
			mFilter.FinancialYear = mFinancialYearStringList.GetObject(ref v_yearIndex);
			v_filter = null;
			// Starts from a copy of the existing inventory filter, so any setting not read back
			// below keeps its stored value.
			if (mFilter.HasInventoryFilter)
			{
				v_filter = new InventoryReportFilter(mFilter.InventoryFilter);
			}
			else
			{
				v_filter = new InventoryReportFilter();
			}
			try
			{
				// If the period lookup throws a VException, it is swallowed, and ToProcessingDate
				// keeps whatever value the filter already held.
				v_periodIndex = mFrame.PeriodINComboBox.SelectedIndex;
				v_period = mFinancialYearPeriodStringList.GetObject(ref v_periodIndex);
				v_filter.ToProcessingDate = v_period.EndDate;
			}
			catch (VException)
			{
			}
			v_filter.WithFullDisposal = mFrame.FullDisposalCheckBox.Checked;
			v_filter.WithValues = mFrame.ValuesCheckBox.Checked;
			v_filter.WithCostCentres = mFrame.CostCentresCheckBox.Checked;
			v_filter.AssetNameType = mAssetNameEnumStringList.GetEnum(mFrame.DescriptionINComboBox.SelectedIndex);
			// One flag per grid row, read from column 1, so the list length always equals the
			// grid's row count.
			v_filter.PrintAnalysisCodesObject = new List<Boolean>();
			v_i = 0;
			while (v_i < mFrame.PrintAnalysisCodesGrid.GetRowCount())
			{
				v_filter.PrintAnalysisCodesObject.Add(mFrame.PrintAnalysisCodesGrid.GetCellValueAsBool(1, v_i));
				v_i = v_i + 1;
			}
			v_filter.FormFeedType = mFormFeedEnumStringList.GetEnum(mFrame.FormFeedComboBox.SelectedIndex);
			mFilter.InventoryFilter = new InventoryReportFilter(v_filter);
			return base.GetFilter();
		}
		
		public override void SelectPopupMenuPopup()
		{
			VGrid v_dataGrid = null;
			base.SelectPopupMenuPopup();
			// Select-all and deselect-all are disabled only when the menu opens over the
			// analysis-codes grid and that grid has at most one row. Any other source leaves the
			// base class's settings unchanged.
			v_dataGrid = mFrame.SelectPopupMenu.SourceControl as VGrid;
			if (v_dataGrid == null)
			{
			}
			else if (v_dataGrid == mFrame.PrintAnalysisCodesGrid && mFrame.PrintAnalysisCodesGrid.GetRowCount() <= 1)
			{
				mFrame.SelectAllAction.Enabled = false;
				mFrame.DeSelectAllAction.Enabled = false;
			}
		}
		
		/// <summary>
		/// The inventory report adds no extended filters.
		/// </summary>
		protected override void GetAdditionalFilters(List<ExtendedFilter> filters)
		{
		}
		
		public override void TranslationStarted()
		{
			base.TranslationStarted();
			// The combo items are rebuilt from the string lists after the base translation step,
			// so the displayed texts follow the current translation.
			mFrame.DescriptionINComboBox.Items.Clear();
			mFrame.DescriptionINComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
			mFrame.FormFeedComboBox.Items.Clear();
			mFrame.FormFeedComboBox.Items.AddRange(mFormFeedEnumStringList.Strings.ToArray());
		}
		
		public void FinancialYearINComboBoxChange()
		{
			FinancialYearComboBoxChangeToPeriod(mFrame.FinancialYearINComboBox, mFrame.PeriodINComboBox);
		}
		
		public void ValuesCheckBoxClick()
		{
			// When values are not printed, totals are hidden and form-feed is disabled, because
			// form-feed depends on values being printed.
			EnableSave();
			mFrame.VReportSortListPanel1.SetTotalsVisible(mFrame.ValuesCheckBox.Checked);
			mFrame.FormFeedComboBox.Enabled = mFrame.ValuesCheckBox.Checked;
		}
		
		
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// ReleaseResources runs in a try so the base dispose still runs if it throws.
					// The finalizer path only calls base.Dispose(false) and does not touch the
					// frame or the string list.
					ReleaseResources();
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
		
	}
	
}
