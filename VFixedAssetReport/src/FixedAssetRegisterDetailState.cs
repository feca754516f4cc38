/*
 * Binds the asset register section of a fixed asset report form to an AssetRegisterReportFilter,
 * in both directions. FillData copies the filter held in the inherited mFilter into the frame's
 * check boxes and combo boxes. GetFilter reads the controls back into a new register filter, and
 * the financial year and From/To processing dates come from the year and period lists.
 * PrintTypeComboBoxChange and GridCheckBoxClick keep the enabled and checked state of the controls
 * consistent with the chosen print type and depreciation grid. Both FillData and the type change
 * fall back to InitFYAndPeriods when no financial year can be shown.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using BaseWrapper;
using AssetAccountingWrapper;
using AssetAccountingStringLists = VAssetAccountingStringLists;
using FrameworkWrapper;
using VarCom10;

namespace VFixedAssetReport
{
  /// <summary>
  /// State for the asset register detail frame; the frame, controller and data source are also
  /// handed to FixedAssetReportDetailState.
  /// </summary>
  public class FixedAssetRegisterDetailState : FixedAssetReportDetailState
  {
    /// <summary>
    /// Value returned by GetId to identify this state.
    /// </summary>
    public static string STATE_ID = "FixedAssetRegisterDetailState";
    private TVFixedAssetRegisterDetailFrame mFrame;
    private FixedAssetReportController mController;

    /// <summary>
    /// Maps print type combo indexes to PrintTypePLEnum values and back; created and disposed by
    /// this state.
    /// </summary>
    private VAssetAccountingStringLists.PrintTypePLEnumStringList mPrintTypePLEnumStringList;    
    
    #region Constructor
    
    public FixedAssetRegisterDetailState(TVFixedAssetRegisterDetailFrame frame, FixedAssetReportController controller, DataSource<AssetAccountingWrapper.FixedAssetReport, EmptyData> DataSource) : base (frame, controller, DataSource)
    {
      #region Create State Controls and Controller
      
      mFrame = frame;
      mController = controller;

      // Links the frame to this state; Dispose sets it back to null.
      mFrame.SetState(this);
      
      mPrintTypePLEnumStringList = new VAssetAccountingStringLists.PrintTypePLEnumStringList();
      // Registered with the detail translator under this name; TranslationStarted reloads the
      // combo items from its strings.
      mFrame.DetailTranslator.Register(mPrintTypePLEnumStringList, "PrintTypePLEnumStringList");
      mFrame.PrintTypeARComboBox.VItems = mPrintTypePLEnumStringList;
      
     
#endregion Create State Controls and Controller
    }
    #endregion Constructor

    #region Dispose
    /// <summary>
    /// Clean up resources.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
   protected override void Dispose(bool disposing)
    {
      // Only a disposing call releases the frame link and the string list; base.Dispose runs in
      // the finally block, so it still runs if that cleanup throws.
      if (disposing)
      {
        try
        {
          //IMPORTANT: Do not dispose any objects supplied as arguments to the constructor or created in the frame else these objects may not exist when the state is re-entered

          //Set the Frame State to null so that it knows the state is destroyed
          mFrame.SetState(null);

          if (mPrintTypePLEnumStringList != null)
            mPrintTypePLEnumStringList.Dispose();
        }
        finally
        {
          base.Dispose(disposing);
        }
      }
    else
      {
        base.Dispose(disposing);
      }
    }
    #endregion Dispose

    #region Properties
    #endregion Properties

    #region Access Functions
    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }

    /// <summary>
    /// Returns the ID string of this StateInterface.
    /// </summary>
    /// <returns>Returns the ID string of this StateInterface.</returns>
    public override string GetId()
    {
      return FixedAssetRegisterDetailState.STATE_ID;
    }

    #endregion Access Functions

    #region State Functions

    public override void FillData()
    {
      AssetAccountingWrapper.AssetRegisterReportFilter tmpFilter = null;
      // The guard covers the whole fill, including the change handlers called at its end, and is
      // released when the using block exits.
      using (VarCom10.Guard tmpGuard = new VarCom10.Guard(mDocumentController))
      {
        base.FillData();

        tmpFilter = mFilter.AssetRegisterFilter;
        mFrame.NotesARCheckBox.Checked = tmpFilter.PrintAssetNotes;
        mFrame.AnalysisARCheckBox.Checked = tmpFilter.PrintAnalysisCodes;
        mFrame.TransactionsARCheckBox.Checked = tmpFilter.PrintTransactions;
        // Turns the stored PrintType enum into the combo index through the string list.
        mFrame.PrintTypeARComboBox.SelectedIndex = mPrintTypePLEnumStringList.GetIndex(tmpFilter.PrintType);
        mFrame.InventoryDataCheckBox.Checked = tmpFilter.PrintInventoryData;
        mFrame.CostCentresCheckBox.Checked = tmpFilter.WithCostCentres;
        mFrame.SubAssetsCheckBox.Checked = tmpFilter.WithSubAssets;
        mFrame.SummarizedAdditionsCheckBox.Checked = tmpFilter.WithSummarizedAdditions;

        try
        {
          // The year list is assigned before an index is selected in it.
          mFrame.FinancialYearARComboBox.VItems = mFinancialYearStringList;
          if (mFilter.HasFinancialYear)
          {
            mFrame.FinancialYearARComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mFilter.FinancialYear);
            // The year handler gets both period combos and runs before their indexes are set, so
            // the period lookups below work on the chosen year.
            FinancialYearARComboBoxChange();
            using (VDate tmpMinDate = new VDate(tmpFilter.FromProcessingDate))
              mFrame.FromPeriodARComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(tmpMinDate);
            // A From date that matches no period gives -1, so the first period is chosen; the To
            // index is not given this fallback.
            if (mFrame.FromPeriodARComboBox.SelectedIndex == -1)
              mFrame.FromPeriodARComboBox.SelectedIndex = 0;
            using (VDate tmpMaxDate = new VDate(tmpFilter.ToProcessingDate))
              mFrame.ToPeriodARComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(tmpMaxDate);
          }
          
        }
        catch (VException)
        {
          // A VException anywhere in the year and period setup falls back to the default year
          // choice.
          InitFYAndPeriods();
        }
        
        // Applies the print type rules after loading; when the type is not Complete, the detail
        // check boxes loaded above are cleared again.
        PrintTypeComboBoxChange();
        // Re-evaluates the Transactions check box against column 1 of the depreciation areas grid.
        GridCheckBoxClick(mFrame.DepreciationAreasGrid, 1);
      }
    }

    public override void Initialize()
    {
      // The main panel is hidden while base.Initialize runs and the controls' visibility changes,
      // then shown again.
      mFrame.MainPanel.Visible = false;
      base.Initialize();

      // The print type, financial year, period and summarized additions controls are shown only
      // when mPoland is true.
      mFrame.PrintTypeLabel.Visible = mPoland;
      mFrame.PrintTypeARComboBox.Visible = mPoland;
      mFrame.FinancialYearLabel.Visible = mPoland;
      mFrame.FinancialYearARComboBox.Visible = mPoland;
      mFrame.PeriodLabel2.Visible = mPoland;
      mFrame.FromPeriodARComboBox.Visible = mPoland;
      mFrame.ToLabel.Visible = mPoland;
      mFrame.ToPeriodARComboBox.Visible = mPoland;
      mFrame.SummarizedAdditionsLabel.Visible = mPoland;
      mFrame.SummarizedAdditionsCheckBox.Visible = mPoland;

      mFrame.MainPanel.Visible = true;
    }

    protected override FixedAssetReportFilter GetFilter()
    {
      AssetAccountingWrapper.AssetRegisterReportFilter tmpFilter = null;
      FAFinancialPeriod tmpPeriod = null;

      // The financial year is cleared first and set again below with the chosen From/To
      // processing dates, so that FillData can show the year and its periods again.
      mFilter.ClearFinancialYear();

      tmpFilter = null;
      // Starts from a copy of any existing register filter, so fields this form does not edit keep
      // their previous values.
      if (mFilter.HasAssetRegisterFilter)
        tmpFilter = new AssetAccountingWrapper.AssetRegisterReportFilter(mFilter.AssetRegisterFilter);
      else
        tmpFilter = new AssetAccountingWrapper.AssetRegisterReportFilter();

      tmpFilter.PrintAssetNotes = mFrame.NotesARCheckBox.Checked;
      tmpFilter.PrintAnalysisCodes = mFrame.AnalysisARCheckBox.Checked;
      tmpFilter.PrintTransactions = mFrame.TransactionsARCheckBox.Checked;
      tmpFilter.PrintType = mPrintTypePLEnumStringList.GetEnum(mFrame.PrintTypeARComboBox.SelectedIndex);
      tmpFilter.PrintInventoryData = mFrame.InventoryDataCheckBox.Checked;
      tmpFilter.WithCostCentres = mFrame.CostCentresCheckBox.Checked;
      tmpFilter.WithSubAssets = mFrame.SubAssetsCheckBox.Checked;
      tmpFilter.WithSummarizedAdditions = mFrame.SummarizedAdditionsCheckBox.Checked;
      try
      {
        // The year and dates are read only when a period list exists.
        if (mFinancialYearPeriodStringList != null)
        {
          tmpPeriod = null;
          int tmpYearIndex = mFrame.FinancialYearARComboBox.SelectedIndex;
          mFilter.FinancialYear = mFinancialYearStringList.GetObject(ref tmpYearIndex);

          int tmpFromIndex = mFrame.FromPeriodARComboBox.SelectedIndex;
          tmpPeriod = mFinancialYearPeriodStringList.GetObject(ref tmpFromIndex);
          // The range runs from the start of the From period to the end of the To period; picking
          // periods 1 to 3 gives period 1's StartDate through period 3's EndDate.
          tmpFilter.FromProcessingDate = tmpPeriod.StartDate;

          int tmpToIndex = mFrame.ToPeriodARComboBox.SelectedIndex;
          tmpPeriod = mFinancialYearPeriodStringList.GetObject(ref tmpToIndex);
          tmpFilter.ToProcessingDate = tmpPeriod.EndDate;
        }
      }
      catch (VException)
      {
      }

      // mFilter is updated before base.GetFilter is called and its result returned. If a
      // VException stopped the year block early, the year and dates set before it stay, and dates
      // not reached keep the values copied in above.
      mFilter.AssetRegisterFilter = new AssetAccountingWrapper.AssetRegisterReportFilter(tmpFilter);

      return base.GetFilter();
    }

    /// <summary>
    /// The register report adds no extended filters.
    /// </summary>
    protected override void GetAdditionalFilters(List<ExtendedFilter> Filters)
    {
    }

    /// <summary>
    /// After base handling, refills the print type combo with the string list's current strings.
    /// </summary>
    public override void TranslationStarted()
    {
      base.TranslationStarted();

      mFrame.PrintTypeARComboBox.Items.Clear();
      mFrame.PrintTypeARComboBox.Items.AddRange(mPrintTypePLEnumStringList.Strings.ToArray());
    }
    #endregion State Functions

    #region Event Handler Functions
    #region Numeric Events
    #endregion Numeric Events

    #region File Events
    #endregion File Events

    #region String Events
    #endregion String Events

    #region Boolean Events
    #endregion Boolean Events

    #region Custom Events
    #endregion Custom Events

    #region UI Events
    /// <summary>
    /// This function is the event handler function for the following UI related events or equivalent events:
    /// SelectedIndexChanged
    /// </summary>
    public void PrintTypeComboBoxChange()
    {
      // Only Complete enables the detail options, and only Summarized enables summarized
      // additions; any other type leaves both false.
      bool enabled = mPrintTypePLEnumStringList.GetEnum(mFrame.PrintTypeARComboBox.SelectedIndex) == PrintTypePLEnum.Complete;
      bool summarized = mPrintTypePLEnumStringList.GetEnum(mFrame.PrintTypeARComboBox.SelectedIndex) == PrintTypePLEnum.Summarized;
      mFrame.NotesARCheckBox.Enabled = enabled;
      mFrame.AnalysisARCheckBox.Enabled = enabled;
      mFrame.TransactionsARCheckBox.Enabled = enabled;
      mFrame.InventoryDataCheckBox.Enabled = enabled;
      mFrame.CostCentresCheckBox.Enabled = enabled;
      mFrame.SubAssetsCheckBox.Enabled = enabled;      

      mFrame.FinancialYearARComboBox.Enabled = !enabled;
      mFrame.FromPeriodARComboBox.Enabled = !enabled;
      mFrame.ToPeriodARComboBox.Enabled = !enabled;

      mFrame.SummarizedAdditionsCheckBox.Enabled = summarized;

      // Without Complete, the detail check boxes are unchecked and a financial year is chosen if
      // none is selected.
      if (!enabled)
      {
        mFrame.NotesARCheckBox.Checked = false;
        mFrame.AnalysisARCheckBox.Checked = false;
        mFrame.TransactionsARCheckBox.Checked = false;
        mFrame.InventoryDataCheckBox.Checked = false;
        mFrame.CostCentresCheckBox.Checked = false;
        mFrame.SubAssetsCheckBox.Checked = false;

        if(mFrame.FinancialYearARComboBox.SelectedIndex == -1)
          InitFYAndPeriods();
      }
      else
      {
        // With Complete, the year and period selections are cleared, since those combos are
        // disabled.
        mFrame.FinancialYearARComboBox.SelectedIndex = -1;
        mFrame.FromPeriodARComboBox.SelectedIndex = -1;
        mFrame.ToPeriodARComboBox.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// This function is the event handler function for the following UI related events or equivalent events:
    /// SelectedIndexChanged
    /// </summary>
    public void FinancialYearARComboBoxChange()
    {
      // Delegates to the base helper with the year combo and both period combos.
      FinancialYearComboBoxChangeFromTo(mFrame.FinancialYearARComboBox, mFrame.FromPeriodARComboBox, mFrame.ToPeriodARComboBox);
    }

    /// <summary>
    /// This function is the event handler function for the following UI related events or equivalent events:
    /// SelectedIndexChanged
    /// </summary>
    public void ToPeriodARComboBoxChange()
    {
      // Delegates the From/To period check to the base helper with both period combos.
      ToPeriodComboBoxChange(mFrame.FromPeriodARComboBox, mFrame.ToPeriodARComboBox);
    }
    
    /// <summary>
    /// Reacts only to clicks in column 1 of a VGrid; anything else is ignored.
    /// </summary>
    public void GridCheckBoxClick(object Sender, int col)
    {
      VGrid tmpGrid = null;
      tmpGrid = Sender as VGrid;
      if (tmpGrid == null || col != 1)
        return;

      bool tmpDepreciation = false;
      // Stops at the first row with column 1 checked; a grid with no rows leaves tmpDepreciation
      // false.
      for (int i = 0; i < tmpGrid.GetRowCount(); i++)
      {
        if (tmpGrid.GetCellValueAsBool(1, i))
        {
          tmpDepreciation = true;
          break;
        }
      }

      // Transactions can be chosen only when at least one depreciation area is checked and the
      // print type is Complete; otherwise it is also unchecked.
      mFrame.TransactionsARCheckBox.Enabled = tmpDepreciation && mPrintTypePLEnumStringList.GetEnum(mFrame.PrintTypeARComboBox.SelectedIndex) == PrintTypePLEnum.Complete;
      if (!mFrame.TransactionsARCheckBox.Enabled)
        mFrame.TransactionsARCheckBox.Checked = false;
    }

    /// <summary>
    /// Init Combobox with latest selected Financial Year or choose todays FY
    /// </summary>
    private void InitFYAndPeriods()
    {
      // Tries three choices in order: the financial year of today's date, then the last open year
      // with the helper date set to its end date, then the first year in the list.
      try
      {
        using (VDate tmpDate = new VDate())
        {
          mStateHelper.SetDate(tmpDate);
        }
        mFrame.FinancialYearARComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYearShort());
        FinancialYearARComboBoxChange();
      }
      catch (VException)
      {
        try
        {
          mFrame.FinancialYearARComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);
          using (VDate tmpDate = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
          {
            mStateHelper.SetDate(tmpDate);
          }
          FinancialYearARComboBoxChange();
        }
        catch (VException)
        {
          mFrame.FinancialYearARComboBox.SelectedIndex = 0;
          FinancialYearARComboBoxChange();
        }
      }      
    }
    #endregion UI Events

    #endregion Event Handler Functions

    #region Data Management Functions

    #endregion Data Management Functions
  }
}
