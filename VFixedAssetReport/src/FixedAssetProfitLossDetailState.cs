/*
 * Builds the detail state for the fixed-asset profit/loss report, linking a profit/loss frame to
 * the shared report-state base class. FillData copies the stored profit/loss filter into the
 * frame's controls, and GetFilter reads them back into a new profit/loss filter on the shared
 * filter. The period is set either through a financial year and its from/to periods, or, when the
 * year box is at index 0, through two date fields. The frame holds a reference to this state from
 * construction until Dispose detaches it.
 */
using System;
using System.Collections.Generic;

using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VFixedAssetReport
{

public class FixedAssetProfitLossDetailState : FixedAssetReportDetailState
{
	/// <summary>
	/// Identifier that GetId returns for this state.
	/// </summary>
	public static string STATE_ID = "FixedAssetProfitLossDetailState";

	
	public FixedAssetProfitLossDetailState(TVFixedAssetProfitLossDetailFrame frame, 
							FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> dataSource) : 
	    base (frame, controller, dataSource)
	{
		mFrame =frame;
		mFrame.DescriptionPLComboBox.VItems = mAssetNameEnumStringList;
		mController = controller;
    	
		// If the frame rejects the state, the base is disposed before rethrowing, so a half-built
		// state does not stay alive.
		try
		{
			mFrame.SetState(this);
		}
		catch
		{
			base.Dispose(true);
			throw;
		}
	}
	
	private void DetachFrame()
	{
		mFrame.SetState(null);
	}
	
	public override TVTranslator GetTranslator() 
	{
		return mFrame.DetailTranslator;
	}
	
	public override string GetId()
	{
		return STATE_ID;
	}
	
	/// <summary>
	/// Each control's item list is set before its index is chosen, and the year-change handler runs
	/// before the from/to periods are looked up.
	/// </summary>
	public override void FillData()
	{
		// Held for the whole fill and released in the finally block, even when an exception
		// escapes.
		Guard guard = new Guard (mDocumentController);		
	
		try
		{
			base.FillData();

			ProfitLossReportFilter profitLossFilter = new ProfitLossReportFilter(mFilter.ProfitLossFilter);

			try
			{
				mFrame.FinancialYearPLComboBox.VItems = mFinancialYearStringListEmptyEntry;
					
				if (mFilter.HasFinancialYear)
				{
					mFrame.FinancialYearPLComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mFilter.FinancialYear);
					FinancialYearPLComboBoxChange();
					using (VDate processingDate = new VDate(profitLossFilter.FromProcessingDate))
						mFrame.FromPeriodPLComboBox.SelectedIndex = 
							mFinancialYearPeriodStringList.GetIndexOfPeriod(processingDate);
					using (VDate processingDate = new VDate(profitLossFilter.ToProcessingDate))
						mFrame.ToPeriodPLComboBox.SelectedIndex = 
							mFinancialYearPeriodStringList.GetIndexOfPeriod(processingDate);					
				}
				else
				{			
					mFrame.FinancialYearPLComboBox.SelectedIndex = 0;
					FinancialYearPLComboBoxChange();
					mFrame.FromProcessingPLDateField.SetDate(profitLossFilter.FromProcessingDate);
					mFrame.ToProcessingPLDateField.SetDate(profitLossFilter.ToProcessingDate);
				}
			}

			catch(VException) 
			{
				// Fallback order when the stored filter cannot be shown: first the financial year
				// of today's date, then the last open financial year, and finally index 0, which
				// means no year.
				try
				{
					using (VDate date = new VDate())
						mStateHelper.SetDate(date);
					
					mFrame.FinancialYearPLComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetFinancialYearShort());				
					FinancialYearPLComboBoxChange();
				}
				catch(VException)
				{								
					try
					{
						mFrame.FinancialYearPLComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);					
						// The helper date is set to that year's end date before the change handler
						// refreshes the period boxes.
						using (VDate lastOpenFinancialYearEndDate = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
							mStateHelper.SetDate(lastOpenFinancialYearEndDate);
						FinancialYearPLComboBoxChange();
					}               
					catch(VException)
					{
						mFrame.FinancialYearPLComboBox.SelectedIndex = 0;
						FinancialYearPLComboBoxChange();
					}
				}
			}
			
			mFrame.GroupTotalPLCheckBox.Checked = profitLossFilter.PrintGroupTotalOnly;
			mFrame.DescriptionPLComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(profitLossFilter.AssetNameType);
			mFrame.NullPositionsPLCheckBox.Checked = profitLossFilter.WithoutNullPositions;
			
			// Makes the description box follow the restored group-total check box.
			GroupTotalPLCheckBoxClick();		
		}
		finally
		{		
			guard.Dispose();
		}
	}

	protected override FixedAssetReportFilter GetFilter()
	{
		ProfitLossReportFilter profitLossFilter = null;
		FAFinancialPeriod period = null;
		
		profitLossFilter = null;

		// Starts from a copy of the stored profit/loss filter when one exists, so fields that are
		// not edited here keep their values.
		if (mFilter.HasProfitLossFilter)
			profitLossFilter = new ProfitLossReportFilter(mFilter.ProfitLossFilter);
		else
			profitLossFilter = new ProfitLossReportFilter();


		// An index above 0 means a year is chosen, and the dates come from the period lists; for
		// example, from-period 2 and to-period 5 give the start date of period 2 and the end date
		// of period 5.
		if (mFrame.FinancialYearPLComboBox.SelectedIndex > 0)
		{
			int yearIndex;

			yearIndex = mFrame.FinancialYearPLComboBox.SelectedIndex;
			mFilter.FinancialYear= mFinancialYearStringListEmptyEntry.GetObject(ref yearIndex);

			try
			{
				period = null;
				int fromPeriodIndex;
				fromPeriodIndex = mFrame.FromPeriodPLComboBox.SelectedIndex;
				period = (FAFinancialPeriod)mFinancialYearPeriodStringList.GetObject(ref fromPeriodIndex);
				profitLossFilter.FromProcessingDate = period.StartDate;


				int toPeriodIndex;
				toPeriodIndex = mFrame.ToPeriodPLComboBox.SelectedIndex;
				period = (FAFinancialPeriod)mFinancialYearPeriodStringList.GetObject(ref toPeriodIndex);
				profitLossFilter.ToProcessingDate = period.EndDate;
			}
			catch(VException) {}
		}
		else
		{
			mFilter.ClearFinancialYear();	
			profitLossFilter.FromProcessingDate = (System.DateTime)mFrame.FromProcessingPLDateField.GetDate();
			profitLossFilter.ToProcessingDate = (System.DateTime)mFrame.ToProcessingPLDateField.GetDate();
		}

		profitLossFilter.PrintGroupTotalOnly = mFrame.GroupTotalPLCheckBox.Checked;
		profitLossFilter.WithoutNullPositions = mFrame.NullPositionsPLCheckBox.Checked;	
		profitLossFilter.AssetNameType = mAssetNameEnumStringList.GetEnum(mFrame.DescriptionPLComboBox.SelectedIndex);
		
		// A fresh copy is stored on the shared filter before the base builds the result from it.
		mFilter.ProfitLossFilter = new ProfitLossReportFilter(profitLossFilter);	
		return base.GetFilter();		
	}

	/// <summary>
	/// The profit/loss report adds no extended filters.
	/// </summary>
	protected override void GetAdditionalFilters(List<ExtendedFilter> extendedFilters) 
	{}

	public override void TranslationStarted()
	{
		base.TranslationStarted();
		// Refills the description items after the base translation so that they show the current
		// strings.
		mFrame.DescriptionPLComboBox.Items.Clear();
		mFrame.DescriptionPLComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
	}

	public void FinancialYearPLComboBoxChange()
	{
		FinancialYearComboBoxChangeFromTo(mFrame.FinancialYearPLComboBox, mFrame.FromPeriodPLComboBox, 
			mFrame.ToPeriodPLComboBox, mFrame.FromProcessingPLDateField, mFrame.ToProcessingPLDateField);
	}

	public void ToPeriodPLComboBoxChange()
	{
		ToPeriodComboBoxChange(mFrame.FromPeriodPLComboBox, mFrame.ToPeriodPLComboBox);
	}

	public void ToProcessingPLDateFieldExit()
	{
		ToProcessingDateFieldExit(mFrame.FromProcessingPLDateField, mFrame.ToProcessingPLDateField);
	}

	public void GroupTotalPLCheckBoxClick()
	{
		GroupTotalCheckBoxClick(mFrame.GroupTotalPLCheckBox, mFrame.DescriptionPLComboBox);
	}

    /// <summary>
    /// The frame is detached before base disposal, and the finally block still disposes the base if
    /// detaching throws.
    /// </summary>
    protected override void Dispose(bool disposing)  
	{
		if (disposing)
		{
			try
			{
				DetachFrame();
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

    
	TVFixedAssetProfitLossDetailFrame mFrame;
    FixedAssetReportController mController;

}

}
