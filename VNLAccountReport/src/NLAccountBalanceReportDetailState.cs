/*
 * Drives the detail form of an account balance report: it loads a working copy of the balance
 * filter into the frame's controls, keeps dependent controls consistent as the user edits them,
 * and writes the controls back into the filter and report object. Initialize runs CheckCompany to
 * build the currency lists, copies the filter into mBalanceFilter, then calls FillData.
 * RetrieveData does the reverse, and the three print and archive methods run it between a snapshot
 * and a restore of mBo. The left column comes from the current-period controls, while a comparison
 * column with its own year, periods and rates is written only when the report type is not
 * BALANCEREPORTTYPE_LEFT. Most temporary objects follow one pattern: they are disposed in a
 * finally block when a step fails, and explicitly after the block when it succeeds.
 */
using FrameworkStringLists;
using FrameworkWrapper;
using VarCom10;
using BaseWrapper;
using NomledgerStringLists;
using NomledgerWrapper;
using System;
using System.Collections.Generic;

namespace VNLAccountReport
{
  /// <summary>
  /// Owns the string lists and the filter copy held in its fields; they are created in the
  /// constructor, Initialize, CheckCompany, SetFinancialYear, SetFinancialRightYear and
  /// CurrencyComboBoxChange, and are released in Dispose.
  /// </summary>
  public class NLAccountBalanceReportDetailState: NLAccountReportDetailState
  {
    /// <summary>
    /// With disposing true, the frame's reference back to this state is cleared first, then each
    /// owned list and the filter copy are released. The finally block makes sure base.Dispose(true)
    /// still runs if one of those Dispose calls throws. Each field is null-checked because the
    /// constructor or Initialize may not have created it yet.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        {
          try
            {
              {
                mFrame.SetState(null);
                if ((null != mBalanceReportTypeStringList))
                    mBalanceReportTypeStringList.Dispose();
                if ((null != mBalanceReportVarianceStringList))
                    mBalanceReportVarianceStringList.Dispose();
                if ((null != mZeroBalancedStringList))
                    mZeroBalancedStringList.Dispose();
                if ((null != mBalanceFilter))
                    mBalanceFilter.Dispose();
                if ((null != mBaseCurrencyStringList))
                    mBaseCurrencyStringList.Dispose();
                if ((null != mCurrencyStringList))
                    mCurrencyStringList.Dispose();
                if ((null != mPeriodStringList))
                    mPeriodStringList.Dispose();
                if ((null != mPeriodStringListRight))
                    mPeriodStringListRight.Dispose();
                if ((null != mBudgetShortStringList))
                    mBudgetShortStringList.Dispose();
                if ((null != mBalanceReportPeriodSplitEnumStringList))
                    mBalanceReportPeriodSplitEnumStringList.Dispose();
                return;
              }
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
    /// <summary>
    /// Typed frame whose controls this state reads and writes; the same frame is also passed to the
    /// base constructor.
    /// </summary>
    private TVNLAccountBalanceReportDetailFrame mFrame;
    private NLAccountReportController mController;
    /// <summary>
    /// Working copy of the balance filter, taken from mFilter in Initialize; FillData reads it, and
    /// RetrieveData writes it and hands it back to mFilter.
    /// </summary>
    private NLAccountBalanceReportFilter mBalanceFilter;
    /// <summary>
    /// Base currency followed by the finance setup's secondary currencies; CurrencyComboBoxChange
    /// compares the selected currency against it to decide whether the rate fields are enabled and
    /// required.
    /// </summary>
    private CurrencyStringList mBaseCurrencyStringList;
    /// <summary>
    /// Full currency list shown in CurrencyComboBox, so a combobox index is also an index into this
    /// list.
    /// </summary>
    private CurrencyStringList mCurrencyStringList;
    /// <summary>
    /// Periods of the left financial year, rebuilt by SetFinancialYear on each year change; index 0
    /// of PeriodLeftComboBox is the entry that enables free date entry.
    /// </summary>
    private FinancialYearPeriodStringList mPeriodStringList;
    /// <summary>
    /// Periods of the comparison year, rebuilt by SetFinancialRightYear; index 0 of
    /// PeriodRightComboBox enables free date entry on the comparison side.
    /// </summary>
    private FinancialYearPeriodStringList mPeriodStringListRight;
    /// <summary>
    /// Budgets for the company, the selected currency and the comparison year. It is created only
    /// when CurrencyComboBoxChange runs with type BALANCEREPORTTYPE_BUDGET, so it can be null.
    /// </summary>
    private AccountingBudgetShortStringList mBudgetShortStringList;
    private BalanceReportTypeStringList mBalanceReportTypeStringList;
    private VarianceEnumStringList mBalanceReportVarianceStringList;
    private NLAccountZeroBalancedStringList mZeroBalancedStringList;
    /// <summary>
    /// Returned by GetId to identify this state.
    /// </summary>
    public static string STATE_ID = "NLAccountBalanceReportDetailState";
    /// <summary>
    /// Attribute code passed to the analysis code panel when FillData initialises its code tables.
    /// </summary>
    public static string NLTR_ATTR_CODE = "NLIT.ANALYSISCODE";
    private BalanceReportPeriodSplitEnumStringList mBalanceReportPeriodSplitEnumStringList;
    /// <summary>
    /// Set by CheckCompany when the jurisdiction's string form equals "RO". It locks the type and
    /// paper format controls and changes the defaults for new reports in Initialize.
    /// </summary>
    private bool mRomania;
    /// <summary>
    /// Prepares the frame once: it attaches the analysis code panel, fills the enum-driven
    /// comboboxes and registers their string lists with the translator. If any step throws, the
    /// finally block disposes the base part so a partly built state is not left holding resources.
    /// </summary>
    public NLAccountBalanceReportDetailState(TVNLAccountBalanceReportDetailFrame frame, NLAccountReportController controller, DataSource<NLAccountReport, EmptyData> dataSource): base(frame,controller,dataSource)
    {
      mFrame = frame;
      mController = controller;
      mBalanceFilter = null;
      mBaseCurrencyStringList = null;
      mCurrencyStringList = null;
      mPeriodStringList = null;
      mPeriodStringListRight = null;
      mBudgetShortStringList = null;
      mRomania = false;
      
      bool success = false;
      
      try {
        {
          mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetState(this);
          
          // Starts in the single-column layout; UpdateFields shows the comparison controls when
          // the selected type needs them.
          mFrame.DatesHeadingVLabel.Visible = false;
          mFrame.RightPanel.Visible = false;
          // The sub-cost-type label and checkbox are shown only when this license check returns
          // true.
          bool isDalbeza = LicenseAndISWInfo.GetLicenseAndISWInfo().IsDalbeza();
          mFrame.PrintSubCostTypesLabel.Visible = isDalbeza;
          mFrame.PrintSubCostTypesCheckBox.Visible = isDalbeza;
          
          mBalanceReportTypeStringList = new BalanceReportTypeStringList();
          mFrame.TypeComboBox.Items.AddRange(mBalanceReportTypeStringList.Strings.ToArray());
          mBalanceReportVarianceStringList = new VarianceEnumStringList();
          mFrame.VarianceComboBox.Items.AddRange(mBalanceReportVarianceStringList.Strings.ToArray());
          // No variance is selected until FillData or TypeComboBoxChange picks one; RetrieveData
          // writes a variance only when this index is 0 or more.
          mFrame.VarianceComboBox.SelectedIndex = -1;
          mZeroBalancedStringList = new NLAccountZeroBalancedStringList();
          mFrame.WithZeroAccountsComboBox.Items.AddRange(mZeroBalancedStringList.Strings.ToArray());
          mBalanceReportPeriodSplitEnumStringList = new BalanceReportPeriodSplitEnumStringList();
          mFrame.PeriodSplitComboBox.Items.AddRange(mBalanceReportPeriodSplitEnumStringList.Strings.ToArray());
          // The registered names let the translator update these lists; TranslationStarted then
          // reloads the comboboxes from them.
          GetTranslator().Register(mBalanceReportTypeStringList,"BalanceReportTypeStringList");
          GetTranslator().Register(mBalanceReportVarianceStringList,"BalanceRepVarianceStringList");
          GetTranslator().Register(mZeroBalancedStringList,"ZeroBalancedStringList");
          GetTranslator().Register(mBalanceReportPeriodSplitEnumStringList,"BalanceReportPeriodSplitEnumStringList");
          
          // Removes the aging tab from the page control, so this form does not show it.
          mFrame.PageControl.TabPages.Remove(mFrame.AgingTabSheet);
          
          success = true;
          
        }
      } finally {
        if (!success)
            base.Dispose(true);
      }
    }
    
    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }
    
    
    /// <summary>
    /// Copies the report object and mBalanceFilter into the controls. The order of steps matters,
    /// because several handlers it calls (PeriodChanged, SetFinancialYear, SetFinancialRightYear)
    /// overwrite fields that this method then sets again from the stored values.
    /// </summary>
    public override void FillData()
    {
      NLAccountReportShort lo_ReportShort = null;
      NLAccountBalanceReportColumn lo_ColumnLeft = null;
      NLAccountBalanceReportComparisonColumn lo_Comparison = null;
      VDate lo_ToDate = null;
      String lv_IdFinancialPeriod, lv_IdFinancialPeriodRight, lv_IdBudget;
      int lv_Index;
      // The guard is held for the whole fill and disposed at the end on both the success and the
      // failure path.
      Guard lo_Guard = new Guard(mDocumentController);
      bool success = false;
      
      try {
        {
          FinancialYear lo_FinancialYearRight = default(FinancialYear), lo_FinancialYear = default(FinancialYear);
          
          // The base fill runs first. The financial year taken from FinancialYearComboBox below
          // uses whatever selection is current after it.
          base.FillData();
          
          // Works on a copy of the report short object, which is only read here and disposed at
          // the end.
          lo_ReportShort = new NLAccountReportShort(mBo.GetReportShort());
          bool success_1 = false;
          
          try {
            {
              mFrame.TypeComboBox.SelectedIndex = mBalanceReportTypeStringList.GetIndex(lo_ReportShort.GetBalanceReportType());
              
              // Currency fallback chain: the filter's currency, then the state helper's base
              // currency, then the first entry. Any VException from a lookup moves on to the next
              // choice.
              try {
                  mFrame.CurrencyComboBox.SelectedIndex = mCurrencyStringList.GetIndex(mBalanceFilter.GetCurrency());
                }
              catch(VException)
                {
                  try {
                      mFrame.CurrencyComboBox.SelectedIndex = mCurrencyStringList.GetIndex(mStateHelper.GetBaseCurrency());
                    }
                  catch (VException)
                    {
                      mFrame.CurrencyComboBox.SelectedIndex = 0;
                    }
                }
              // The year object is handed to SetFinancialYear, which takes ownership and disposes
              // it. That call rebuilds the left period list, selects index 0 and runs
              // PeriodChanged.
              lv_Index = mFrame.FinancialYearComboBox.SelectedIndex;
              FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
              bool success_2 = false;
              
              try {
                lo_FinancialYear = lo_NewFinancialYear;
                success_2 = true;
              } finally {
                if (!success_2)
                    lo_NewFinancialYear.Dispose();
              }
              SetFinancialYear(lo_FinancialYear);
              // A failure while loading the analysis code tables is passed to
              // GeneralExceptionHandler, and the rest of the fill still runs.
              try
                {
                  mFrame.VExtendedAnalysisCodeSelectionPanel_2.InitCodeTables(mStateHelper.GetCompanyShort(),AnalysisCodeCategoryEnum.AnalysisCode, NLTR_ATTR_CODE);
                }
              catch(VException lo_Exception)
                {
                  this.GeneralExceptionHandler(lo_Exception);
                }
              NLAccountBalanceReportColumn lo_NewColumnLeft = new NLAccountBalanceReportColumn(mBalanceFilter.GetCurrentColumn());
              bool success_3 = false;
              
              try {
                lo_ColumnLeft = lo_NewColumnLeft;
                lv_IdFinancialPeriod = lo_ColumnLeft.GetOidFinancialPeriod();
                // An empty period oid means the column was stored with free dates, so index 0 is
                // selected.
                if (!String.IsNullOrEmpty(lv_IdFinancialPeriod))
                  mFrame.PeriodLeftComboBox.SelectedIndex = mPeriodStringList.GetIndexByOid(lv_IdFinancialPeriod);
                else
                    mFrame.PeriodLeftComboBox.SelectedIndex = 0;
                // PeriodChanged fills the date fields from the chosen period or year. For saved
                // reports the stored dates then replace these defaults; new reports keep the
                // defaults.
                PeriodChanged();
                if (!mBo.IsNew()) {
                    mFrame.CurrentFromDateDateField.SetDate(lo_ColumnLeft.GetPeriodStartDate());
                    mFrame.CurrentToDateDateField.SetDate(lo_ColumnLeft.GetPeriodEndDate());
                    }
                mFrame.PeriodSplitComboBox.SelectedIndex = mBalanceReportPeriodSplitEnumStringList.GetIndex(mBo.GetPeriodSplit());
                mFrame.CurrentRateNumberField.SetFixed(lo_ColumnLeft.GetConversionRate());
                mFrame.CarryOverCheckBox.Checked = lo_ColumnLeft.GetWithoutCarryOver();
                mFrame.ClosingBalanceCheckBox.Checked = lo_ColumnLeft.GetWithoutClosingBalance();
                mFrame.PrintSubCostTypesCheckBox.Checked = mBo.GetPrintSubCostTypes();
                
                // Comparison controls are filled only when the filter holds a comparison column.
                // Otherwise only CurrencyComboBoxChange runs, to set whether the rate fields are
                // enabled and required.
                if (mBalanceFilter.HasComparisonColumn()) {
                    NLAccountBalanceReportComparisonColumn lo_NewComparison = new NLAccountBalanceReportComparisonColumn(mBalanceFilter.GetComparisonColumn());
                    bool success_4 = false;
                    
                    try {
                        lo_Comparison = lo_NewComparison;
                        try {
                            // Right-year fallback: the comparison column's year, then the year the
                            // state helper returns after being given a newly constructed VDate,
                            // then index 0.
                            mFrame.FinancialYearRightComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(lo_Comparison.GetFinancialYear());
                          }
                        catch(VException)
                          {
                            try {
                                VDate lo_NewToDate = new VDate();
                                bool success_5 = false;
                                
                                try {
                                  lo_ToDate = lo_NewToDate;
                                  mStateHelper.SetDate(lo_ToDate);
                                  success_5 = true;
                                } finally {
                                  if (!success_5)
                                      lo_NewToDate.Dispose();
                                }
                                lo_ToDate.Dispose();
                                mFrame.FinancialYearRightComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYear());
                              }
                            catch (VException)
                              {
                                mFrame.FinancialYearRightComboBox.SelectedIndex = 0;
                              }
                          }
                        lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
                        // SetFinancialRightYear also runs CurrencyComboBoxChange, which rebuilds
                        // mBudgetShortStringList for the budget type. That has to happen before
                        // the budget oid is looked up below.
                        FinancialYear lo_NewFinancialYearRight = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
                        bool success_6 = false;
                        
                        try {
                          lo_FinancialYearRight = lo_NewFinancialYearRight;
                          success_6 = true;
                        } finally {
                          if (!success_6)
                              lo_NewFinancialYearRight.Dispose();
                        }
                        SetFinancialRightYear(lo_FinancialYearRight);
                        // Same rule as on the left side: an empty oid selects index 0 for free
                        // dates, and saved reports then restore their own stored dates.
                        lv_IdFinancialPeriodRight = lo_Comparison.GetBalanceReportColumn().GetOidFinancialPeriod();
                        if (!String.IsNullOrEmpty(lv_IdFinancialPeriodRight))
                            mFrame.PeriodRightComboBox.SelectedIndex = mPeriodStringListRight.GetIndexByOid(lv_IdFinancialPeriodRight);
                        else
                            mFrame.PeriodRightComboBox.SelectedIndex = 0;
                        PeriodRightChanged();
                        if (!mBo.IsNew()) {
                            mFrame.PreviousFromDateDateField.SetDate(lo_Comparison.GetBalanceReportColumn().GetPeriodStartDate());
                            mFrame.PreviousToDateDateField.SetDate(lo_Comparison.GetBalanceReportColumn().GetPeriodEndDate());
                            }
                        mFrame.PreviousRateNumberField.SetFixed(lo_Comparison.GetBalanceReportColumn().GetConversionRate());
                        mFrame.PreviousCarryOverCheckBox.Checked = lo_Comparison.GetBalanceReportColumn().GetWithoutCarryOver();
                        mFrame.PreviousClosingBalanceCheckBox.Checked = lo_Comparison.GetBalanceReportColumn().GetWithoutClosingBalance();
                        lv_IdBudget = lo_Comparison.GetOidBudget();
                        // Budget index -1 means no budget. It is used when the oid is empty, when
                        // the budget list was never built (non-budget types), or when the lookup
                        // throws VException.
                        if (lv_IdBudget != "" && mBudgetShortStringList != null) {
                          try {
                            mFrame.BudgetComboBox.SelectedIndex = mBudgetShortStringList.GetIndexByOid(lv_IdBudget);
                          } catch(VException) {
                            mFrame.BudgetComboBox.SelectedIndex = -1;
                          }
                        } else {
                            mFrame.BudgetComboBox.SelectedIndex = -1;
                            }
                        
                        mFrame.VarianceComboBox.SelectedIndex = mBalanceReportVarianceStringList.GetIndex(lo_Comparison.GetBalanceReportVariances());
                        

                        success_4 = true;
                      } finally {
                        if (!success_4)
                            lo_NewComparison.Dispose();
                      }
                    // The comparison copy is only read here and is released once the controls are
                    // set.
                    lo_Comparison.Dispose();
                    }
                else
                    this.CurrencyComboBoxChange();
                
                mFrame.DescriptionCheckBox.Checked = mBalanceFilter.GetMultiLineDescription();
                mFrame.WithZeroAccountsComboBox.SelectedIndex = mZeroBalancedStringList.GetIndex(mBalanceFilter.GetZeroBalancedAccounts());
                mFrame.PrintAccountNotesCheckBox.Checked = mBalanceFilter.GetPrintAccountNotes();
                mFrame.WithCurrencyCheckBox.Checked = mBalanceFilter.GetWithForeignCurrency();
                if (mBalanceFilter.HasNominalLedgerLink())
                  {
                    try
                      {
                        // A stored link that cannot be found falls back to entry 0, the same entry
                        // that is used when the filter has no link.
                        mFrame.AccountsLinkComboBox.SelectedIndex = mNominalLedgerLinkStringList.GetIndex(mBalanceFilter.GetNominalLedgerLink());
                      }
                    catch (VException)
                      {
                        mFrame.AccountsLinkComboBox.SelectedIndex = 0;
                      }
                  }
                else
                    mFrame.AccountsLinkComboBox.SelectedIndex = 0;
                mFrame.CheckAccountsCheckBox.Checked = mBalanceFilter.GetCheckAccounts();
                // Any paper format other than portrait is shown as landscape.
                mFrame.PortraitRadioButton.Checked = mBalanceFilter.GetPaperFormat() == PaperFormatEnum.PIXFORMAT_PORTRAIT;
                mFrame.LandscapeRadioButton.Checked = mBalanceFilter.GetPaperFormat() != PaperFormatEnum.PIXFORMAT_PORTRAIT;

                mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetAnalysisCodes(mFilter.GetAnalysisCodesNLT());
                mFrame.VNominalLedgerSelectionPanel1.SetAccountGroupsCheckBox(mBalanceFilter.GetTotalsAccordingToLedger());
                // These handlers run last so that controls depending on the type, the account link
                // and the check-accounts option match the values just loaded. TypeComboBoxChange
                // also creates a default comparison column if the type needs one and the filter
                // has none.
                this.TypeComboBoxChange();
                this.AccountsLinkComboBoxChange();
                this.CheckAccountsCheckBoxClick();
                

                success_3 = true;
              } finally {
                if (!success_3)
                    lo_NewColumnLeft.Dispose();
              }
              lo_ColumnLeft.Dispose();
              

              success_1 = true;
            }
          } finally {
            if (!success_1)
                lo_ReportShort.Dispose();
          }
          lo_ReportShort.Dispose();
          

          success = true;
        
        }
      } finally {
        if (!success)
            lo_Guard.Dispose();
      }
      lo_Guard.Dispose();
    }
    
    /// <summary>
    /// Writes the controls back. It builds a left column from the filter's current one, edits
    /// copies of the report short object and of the comparison column, stores them in
    /// mBalanceFilter, mFilter and mBo, and then runs base.RetrieveData.
    /// </summary>
    public override void RetrieveData()
    {
      NLAccountReportShort lo_ReportShort = null;
      NLAccountBalanceReportColumn lo_ColumnLeft = null, lo_ColumnRight = null;
      NLAccountBalanceReportComparisonColumn lo_Comparison = null;
      FinancialYear lo_FinancialYearRight = null;
      VException lo_Exception = null;
      int lv_Index;
      
      lo_ReportShort = new NLAccountReportShort(mBo.GetReportShort());
      bool success = false;
      
      try {
        {
          NLAccountBalanceReportColumn lo_NewColumnLeft = new NLAccountBalanceReportColumn(mBalanceFilter.GetCurrentColumn());
          bool success_1 = false;
          
          try {
            lo_ColumnLeft = lo_NewColumnLeft;
            // The comparison starts empty and, when the filter has one, takes its values through
            // Assign, so values this form does not edit are carried over.
            NLAccountBalanceReportComparisonColumn lo_NewComparison = new NLAccountBalanceReportComparisonColumn();
            bool success_2 = false;
            
            try {
              lo_Comparison = lo_NewComparison;
              if (mBalanceFilter.HasComparisonColumn())
                  lo_Comparison.Assign(mBalanceFilter.GetComparisonColumn());
              lo_ReportShort.SetBalanceReportType(mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex));
              lv_Index = mFrame.CurrencyComboBox.SelectedIndex;
              mBalanceFilter.SetCurrency(mCurrencyStringList.GetObject(ref lv_Index));
              lv_Index = mFrame.PeriodLeftComboBox.SelectedIndex;
              lo_ColumnLeft.SetOidFinancialPeriod((mPeriodStringList.GetObject(ref lv_Index)).GetObjectID());
              mBo.SetPeriodSplit(mBalanceReportPeriodSplitEnumStringList.GetEnum(mFrame.PeriodSplitComboBox.SelectedIndex));
              lo_ColumnLeft.SetPeriodStartDate(mFrame.CurrentFromDateDateField.GetVDate());
              lo_ColumnLeft.SetPeriodEndDate(mFrame.CurrentToDateDateField.GetVDate());
              lo_ColumnLeft.SetConversionRate(mFrame.CurrentRateNumberField.GetFixed());
              lo_ColumnLeft.SetWithoutCarryOver(mFrame.CarryOverCheckBox.Checked);
              lo_ColumnLeft.SetWithoutClosingBalance(mFrame.ClosingBalanceCheckBox.Checked);
              mBo.SetPrintSubCostTypes(mFrame.PrintSubCostTypesCheckBox.Checked);
              // Any type other than BALANCEREPORTTYPE_LEFT writes a comparison column; LEFT clears
              // it from the filter.
              if (mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex) != BalanceReportTypeEnum.BALANCEREPORTTYPE_LEFT) {
                  NLAccountBalanceReportColumn lo_NewColumnRight = new NLAccountBalanceReportColumn();
                  bool success_3 = false;
                  
                  try {
                    lo_ColumnRight = lo_NewColumnRight;
                    // If the right year or period cannot be read, the VException is shown to the
                    // user, and the comparison is still built from the date, rate and option
                    // controls.
                    try {
                        lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
                        FinancialYear lo_NewFinancialYearRight = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
                        bool success_4 = false;
                        
                        try {
                          lo_FinancialYearRight = lo_NewFinancialYearRight;
                          lo_Comparison.SetFinancialYear(lo_FinancialYearRight);
                          lv_Index = mFrame.PeriodRightComboBox.SelectedIndex;
                          lo_ColumnRight.SetOidFinancialPeriod((mPeriodStringListRight.GetObject(ref lv_Index)).GetObjectID());
                          success_4 = true;
                        } finally {
                          if (!success_4)
                              lo_NewFinancialYearRight.Dispose();
                        }
                        lo_NewFinancialYearRight.Dispose();
                      }
                    catch (VException lo_Error)
                      {
                        lo_Exception = lo_Error;
                        mDocumentController.ShowException(lo_Exception);
                      }
                    lo_ColumnRight.SetPeriodStartDate(mFrame.PreviousFromDateDateField.GetVDate());
                    lo_ColumnRight.SetPeriodEndDate(mFrame.PreviousToDateDateField.GetVDate());
                    lo_ColumnRight.SetConversionRate(mFrame.PreviousRateNumberField.GetFixed());
                    lo_ColumnRight.SetWithoutCarryOver(mFrame.PreviousCarryOverCheckBox.Checked);
                    lo_ColumnRight.SetWithoutClosingBalance(mFrame.PreviousClosingBalanceCheckBox.Checked);
                    // A variance index of -1 leaves the variance that was copied into the
                    // comparison unchanged.
                    if (mFrame.VarianceComboBox.SelectedIndex>=0)
                      {
                        lo_Comparison.SetBalanceReportVariances(mBalanceReportVarianceStringList.GetEnum(mFrame.VarianceComboBox.SelectedIndex));
                      }
                    
                    // Index -1 stores an empty budget oid, which FillData reads back as no budget.
                    if (mFrame.BudgetComboBox.SelectedIndex < 0)
                      {
                        lo_Comparison.SetOidBudget("");
                      }
                    else
                      {
                        lv_Index = mFrame.BudgetComboBox.SelectedIndex;
                        lo_Comparison.SetOidBudget((mBudgetShortStringList.GetObject(ref lv_Index)).GetObjectID());
                      }
                    

                    lo_Comparison.SetBalanceReportColumn(lo_ColumnRight);
                    mBalanceFilter.SetComparisonColumn(lo_Comparison);
                    success_3 = true;
                  } finally {
                    if (!success_3)
                        lo_NewColumnRight.Dispose();
                  }
                lo_ColumnRight.Dispose();
                }
              else
                  mBalanceFilter.ClearComparisonColumn();
              mBalanceFilter.SetMultiLineDescription(mFrame.DescriptionCheckBox.Checked);
              mBalanceFilter.SetZeroBalancedAccounts(mZeroBalancedStringList.GetEnum(mFrame.WithZeroAccountsComboBox.SelectedIndex));
              mBalanceFilter.SetPrintAccountNotes(mFrame.PrintAccountNotesCheckBox.Checked);
              mBalanceFilter.SetWithForeignCurrency(mFrame.WithCurrencyCheckBox.Checked);
              // Entry 0 of the account link combobox stands for no link, matching FillData, so it
              // clears the filter's link instead of storing an object.
              if (mFrame.AccountsLinkComboBox.SelectedIndex == 0)
                  mBalanceFilter.ClearNominalLedgerLink();
              else
                {
                  lv_Index = mFrame.AccountsLinkComboBox.SelectedIndex;
                  mBalanceFilter.SetNominalLedgerLink(mNominalLedgerLinkStringList.GetObject(ref lv_Index));
                }
              mBalanceFilter.SetCheckAccounts(mFrame.CheckAccountsCheckBox.Checked);
              if (mFrame.PortraitRadioButton.Checked)
                  mBalanceFilter.SetPaperFormat(PaperFormatEnum.PIXFORMAT_PORTRAIT);
              else
                  mBalanceFilter.SetPaperFormat(PaperFormatEnum.PIXFORMAT_LANDSCAPE);
              // The left column is stored only after all other fields. The filter and the report
              // short object are then handed to mFilter and mBo before the base class finishes
              // retrieval.
              mBalanceFilter.SetCurrentColumn(lo_ColumnLeft);
              mBalanceFilter.SetTotalsAccordingToLedger(mFrame.VNominalLedgerSelectionPanel1.GetAccountGroupsCheckBox());
              mFilter.SetAnalysisCodesNLT(mFrame.VExtendedAnalysisCodeSelectionPanel_2.GetAnalysisCodes());
              mFilter.SetNLAccountBalanceReportFilter(mBalanceFilter);
              mBo.SetReportShort(lo_ReportShort);
              base.RetrieveData();
              

              success_2 = true;
            } finally {
              if (!success_2)
                  lo_NewComparison.Dispose();
            }
            lo_Comparison.Dispose();
          

            success_1 = true;
          } finally {
            if (!success_1)
                lo_NewColumnLeft.Dispose();
          }
          lo_ColumnLeft.Dispose();
      

          success = true;
        
        }
      } finally {
        if (!success)
            lo_ReportShort.Dispose();
      }
      lo_ReportShort.Dispose();
    }
    
    /// <summary>
    /// Order matters here. CheckCompany must run before FillData because it builds the currency
    /// lists and sets mRomania, and the filter copy must exist before FillData reads it. A filter
    /// copy left by an earlier Initialize is disposed before it is replaced.
    /// </summary>
    public override void Initialize()
    {
      mFrame.SetState(this);
      base.Initialize();
      CheckCompany();
      if (null != mBalanceFilter)
        mBalanceFilter.Dispose();
      mBalanceFilter = new NLAccountBalanceReportFilter(mFilter.GetNLAccountBalanceReportFilter());
      mFrame.TypeComboBox.Enabled = !mRomania;
      mFrame.PortraitRadioButton.Enabled = !mRomania;
      mFrame.LandscapeRadioButton.Enabled = !mRomania;
        
        // Defaults applied only to new reports when mRomania is set: the zero-balanced setting
        // NLACCOUNTZEROBALANCED_NONZEROSTARTEND and landscape paper. Saved reports keep their
        // stored values.
        if (mRomania && mBo.IsNew()) {
            mBalanceFilter.SetZeroBalancedAccounts(NLAccountZeroBalancedEnum.NLACCOUNTZEROBALANCED_NONZEROSTARTEND);
            mBalanceFilter.SetPaperFormat(PaperFormatEnum.PIXFORMAT_LANDSCAPE);
            }
      
      FillData();
      mDocumentController.UpdateActions();
    }
    public override String GetId()
    {
      return STATE_ID;
    }
    
    
    public override void UpdateActions()
    {
    }
    
    /// <summary>
    /// Snapshot, retrieve, print, restore: mBo is copied into mBoSave, the current control values
    /// are written into mBo for the print, and mBo is then reset from the snapshot, so mBo ends up
    /// as it was before the print.
    /// </summary>
    public override void PrintAReport()
    {
      mIsDalbeza = false;
      mBoSave.Assign(mBo);
      RetrieveData();
      PrintScheduler();
      mBo.Assign(mBoSave);
    }
    /// <summary>
    /// Same sequence as PrintAReport, exporting as text and passing the caller's flag on through
    /// mIsDalbeza.
    /// </summary>
    public override void PrintAReportAsText(bool isDalbeza)
    {
      mIsDalbeza = isDalbeza;
      mBoSave.Assign(mBo);
      RetrieveData();
      PrintReport(ReportExportFormatEnum.REPORTEXPORTFORMAT_TEXT, false);
      mBo.Assign(mBoSave);
    }
    
    /// <summary>
    /// The print service is not offered for the account balance (the form hides its action).
    /// </summary>
    public override void DoPrintService()
    {
    }

    /// <summary>
    /// Same sequence again, exporting in archive format with mIsDalbeza reset to false.
    /// </summary>
    public override void ArchiveAReport()
    {
      mIsDalbeza = false;
      mBoSave.Assign(mBo);
      RetrieveData();
      PrintReport(ReportExportFormatEnum.REPORTEXPORTFORMAT_ARCHIVE, false);
      mBo.Assign(mBoSave);
    }
    
    /// <summary>
    /// Reloads the translated enum comboboxes. Clearing Items resets a ComboBox selection to -1, so
    /// each index is saved before the reload and restored after it: variance index 2 stays 2, and
    /// an unset -1 stays -1. Period, currency and budget comboboxes are not reloaded here.
    /// </summary>
    public override void TranslationStarted()
    {
      base.TranslationStarted();
      int lv_Index=mFrame.TypeComboBox.SelectedIndex;
      mFrame.TypeComboBox.Items.Clear();
      mFrame.TypeComboBox.Items.AddRange(mBalanceReportTypeStringList.Strings.ToArray());
      mFrame.TypeComboBox.SelectedIndex = lv_Index;
      lv_Index=mFrame.VarianceComboBox.SelectedIndex;
      mFrame.VarianceComboBox.Items.Clear();
      mFrame.VarianceComboBox.Items.AddRange(mBalanceReportVarianceStringList.Strings.ToArray());
      mFrame.VarianceComboBox.SelectedIndex = lv_Index;
      lv_Index=mFrame.WithZeroAccountsComboBox.SelectedIndex;
      mFrame.WithZeroAccountsComboBox.Items.Clear();
      mFrame.WithZeroAccountsComboBox.Items.AddRange(mZeroBalancedStringList.Strings.ToArray());
      mFrame.WithZeroAccountsComboBox.SelectedIndex = lv_Index;
      lv_Index=mFrame.NameModeComboBox.SelectedIndex;
      mFrame.NameModeComboBox.Items.Clear();
      mFrame.NameModeComboBox.Items.AddRange(mNameModeStringList.Strings.ToArray());
      mFrame.NameModeComboBox.SelectedIndex = lv_Index;
      lv_Index=mFrame.PeriodSplitComboBox.SelectedIndex;
      mFrame.PeriodSplitComboBox.Items.Clear();
      mFrame.PeriodSplitComboBox.Items.AddRange(mBalanceReportPeriodSplitEnumStringList.Strings.ToArray());
      mFrame.PeriodSplitComboBox.SelectedIndex = lv_Index;
    }
    
    /// <summary>
    /// Index 0 of PeriodLeftComboBox enables the date fields and prefills them with the year start
    /// and the end of the period that contains the year-end date. Any index above 0 disables them
    /// and copies the chosen period's start and end. Index -1 takes the year branch but leaves the
    /// fields disabled.
    /// </summary>
    public void PeriodChanged()
    {
      FinancialPeriod lo_FinancialPeriod = null;
      FinancialYear lo_FinancialYear = null;
      int lv_Flag, i, lv_Index;
      bool lv_FlagPeriod;
      
      this.EnableSave();
      if (mFrame.PeriodLeftComboBox.SelectedIndex == 0)
          lv_Flag = 1;
      else
          lv_Flag = 0;
      lv_FlagPeriod = lv_Flag!=0;
      mFrame.CurrentFromDateDateField.Enabled = lv_FlagPeriod;
      mFrame.CurrentToDateDateField.Enabled = lv_FlagPeriod;
      if (mFrame.PeriodLeftComboBox.SelectedIndex > 0)
        {
          lv_Index = mFrame.PeriodLeftComboBox.SelectedIndex;
          FinancialPeriod lo_NewFinancialPeriod = new FinancialPeriod(mPeriodStringList.GetObject(ref lv_Index));
          bool success = false;
          
          try {
            lo_FinancialPeriod = lo_NewFinancialPeriod;
            mFrame.CurrentFromDateDateField.SetDate(lo_FinancialPeriod.GetStartDate());
            mFrame.CurrentToDateDateField.SetDate(lo_FinancialPeriod.GetEndDate());
            success = true;
          } finally {
            if (!success)
                lo_NewFinancialPeriod.Dispose();
          }
        lo_FinancialPeriod.Dispose();
        }
      else
        {
          lv_Index = mFrame.FinancialYearComboBox.SelectedIndex;
          FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
          bool success_1 = false;
          
          try {
            lo_FinancialYear = lo_NewFinancialYear;
            mFrame.CurrentFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
            // When no period contains the year-end date, the index is -1 and the to-date keeps its
            // previous value.
            i = mPeriodStringList.GetIndexOfPeriod(lo_FinancialYear.GetYearEndDate());
            if (i>-1)
                mFrame.CurrentToDateDateField.SetDate(mPeriodStringList.GetObject(ref i).GetEndDate());
            success_1 = true;
          } finally {
            if (!success_1)
                lo_NewFinancialYear.Dispose();
          }
        lo_FinancialYear.Dispose();
        }
    }
    
    /// <summary>
    /// Mirror of PeriodChanged for the comparison side, using PeriodRightComboBox,
    /// FinancialYearRightComboBox and mPeriodStringListRight.
    /// </summary>
    public void PeriodRightChanged()
    {
      FinancialPeriod lo_FinancialPeriod = null;
      FinancialYear lo_FinancialYear = null;
      int lv_Flag, i, lv_Index;
      bool lv_FlagPeriodRight;
      
      this.EnableSave();
      if (mFrame.PeriodRightComboBox.SelectedIndex == 0)
          lv_Flag = 1;
      else
          lv_Flag = 0;
      lv_FlagPeriodRight = lv_Flag!=0;
      mFrame.PreviousFromDateDateField.Enabled = lv_FlagPeriodRight;
      mFrame.PreviousToDateDateField.Enabled = lv_FlagPeriodRight;
      if (mFrame.PeriodRightComboBox.SelectedIndex > 0)
        {
          lv_Index = mFrame.PeriodRightComboBox.SelectedIndex;
          FinancialPeriod lo_NewFinancialPeriod = new FinancialPeriod(mPeriodStringListRight.GetObject(ref lv_Index));
          bool success = false;
          
          try {
            lo_FinancialPeriod = lo_NewFinancialPeriod;
            mFrame.PreviousFromDateDateField.SetDate(lo_FinancialPeriod.GetStartDate());
            mFrame.PreviousToDateDateField.SetDate(lo_FinancialPeriod.GetEndDate());
            success = true;
          } finally {
            if (!success)
                lo_NewFinancialPeriod.Dispose();
          }
        lo_FinancialPeriod.Dispose();
        }
      else
        {
          lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
          FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
          bool success_1 = false;
          
          try {
            lo_FinancialYear = lo_NewFinancialYear;
            mFrame.PreviousFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
            i = mPeriodStringListRight.GetIndexOfPeriod(lo_FinancialYear.GetYearEndDate());
            if (i>-1)
                mFrame.PreviousToDateDateField.SetDate(mPeriodStringListRight.GetObject(ref i).GetEndDate());
            success_1 = true;
          } finally {
            if (!success_1)
                lo_NewFinancialYear.Dispose();
          }
        lo_FinancialYear.Dispose();
        }
    }
    
    /// <summary>
    /// Applies the layout rules for the current type. The right panel and dates heading show for
    /// every type except LEFT. The budget box can be used only for BUDGET; other types clear its
    /// selection, so RetrieveData stores an empty budget oid. PeriodChanged is skipped while the
    /// document controller reports an update in progress.
    /// </summary>
    public void UpdateFields()
    {
      BalanceReportTypeEnum lv_Type;
      
      lv_Type = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);
      if (lv_Type == BalanceReportTypeEnum.BALANCEREPORTTYPE_LEFT)
        {
          mFrame.DatesHeadingVLabel.Visible = false;
          mFrame.RightPanel.Visible = false;
        }
      else
        {
          mFrame.DatesHeadingVLabel.Visible = true;
          mFrame.RightPanel.Visible = true;
        }
      if (lv_Type == BalanceReportTypeEnum.BALANCEREPORTTYPE_BUDGET)
        {
          mFrame.BudgetComboBox.Enabled = true;
        }
      else
        {
          mFrame.BudgetComboBox.Enabled = false;
          mFrame.BudgetComboBox.SelectedIndex = -1;
        }
      
      if (!mDocumentController.IsInUpdate())
        {
          this.PeriodChanged();
        }
    }
    
    /// <summary>
    /// Keeps the filter's comparison column in step with the type: LEFT removes it, and any other
    /// type creates a default one if it is missing. Example: switching from LEFT to BUDGET creates
    /// the column, picks the right year through YearRightInit, disables period split at NONE, and
    /// rebuilds the budget list through CurrencyComboBoxChange unless an update is running.
    /// </summary>
    public void TypeComboBoxChange()
    {
      NLAccountBalanceReportComparisonColumn lo_Comparison = null;
      this.EnableSave();
      BalanceReportTypeEnum lv_Type;
      
      lv_Type = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);
      if (lv_Type == BalanceReportTypeEnum.BALANCEREPORTTYPE_LEFT)
        {
          if (mBalanceFilter.HasComparisonColumn())
              mBalanceFilter.ClearComparisonColumn();
        }
      else
        {
          if (mBalanceFilter.HasComparisonColumn() == false)
            {
              NLAccountBalanceReportComparisonColumn lo_NewComparison = new NLAccountBalanceReportComparisonColumn();
              bool success = false;
              
              try {
                lo_Comparison = lo_NewComparison;
                // YearRightInit runs before the column is stored, so the right year and its
                // periods are already selected at that point.
                YearRightInit();
                mBalanceFilter.SetComparisonColumn(lo_Comparison);
                // The variance and the previous-period checkboxes take the defaults of the new
                // comparison column.
                mFrame.VarianceComboBox.SelectedIndex = mBalanceReportVarianceStringList.GetIndex(lo_Comparison.GetBalanceReportVariances());
                mFrame.PreviousCarryOverCheckBox.Checked = lo_Comparison.GetBalanceReportColumn().GetWithoutCarryOver();
                mFrame.PreviousClosingBalanceCheckBox.Checked = lo_Comparison.GetBalanceReportColumn().GetWithoutClosingBalance();
                success = true;
              } finally {
                if (!success)
                    lo_NewComparison.Dispose();
              }
            lo_Comparison.Dispose();
            }
          if (lv_Type == BalanceReportTypeEnum.BALANCEREPORTTYPE_BUDGET)
              if (!mDocumentController.IsInUpdate())
                this.CurrencyComboBoxChange();
        }
      // Period split can be chosen only for LEFT. For every other type it is disabled and forced
      // to NONE, so RetrieveData stores NONE for them.
      if (lv_Type == BalanceReportTypeEnum.BALANCEREPORTTYPE_LEFT)
          mFrame.PeriodSplitComboBox.Enabled = true;
      else
          mFrame.PeriodSplitComboBox.Enabled = false;
      if (mFrame.PeriodSplitComboBox.Enabled == false)
          mFrame.PeriodSplitComboBox.SelectedIndex = mBalanceReportPeriodSplitEnumStringList.GetIndex(BalanceReportPeriodSplitEnum.BALANCEREPORTPERIODSPLIT_NONE);
      this.UpdateFields();
    }
    
    /// <summary>
    /// Rate fields are enabled when the selected currency differs from entry 0 of
    /// mBaseCurrencyStringList, and required when it matches none of that list's entries. Example,
    /// with A at entry 0 and secondary B after it: picking A disables both rates and sets them to
    /// zero; B enables them but leaves them optional; a third currency C enables them and makes
    /// them required.
    /// </summary>
    public void CurrencyComboBoxChange()
    {
      this.EnableSave();
      int i, lv_Index, lv_BaseIndex;
      bool found;
      BalanceReportTypeEnum lv_BalanceReportCurrentType;
      
      lv_BalanceReportCurrentType = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);
      
      lv_Index = mFrame.CurrencyComboBox.SelectedIndex;
      lv_BaseIndex = 0;
      if (!mCurrencyStringList.GetObject(ref lv_Index).IsEqual(mBaseCurrencyStringList.GetObject(ref lv_BaseIndex)))
          mFrame.CurrentRateNumberField.Enabled = true;
      else
          mFrame.CurrentRateNumberField.Enabled = false;
      mFrame.PreviousRateNumberField.Enabled = mFrame.CurrentRateNumberField.Enabled;
      if (!mFrame.CurrentRateNumberField.Enabled)
        {
          mFrame.CurrentRateNumberField.SetFixed(new VFixed(0));
          mFrame.PreviousRateNumberField.SetFixed(new VFixed(0));
        }
      found = false;
      // Linear search over the base and secondary currencies that stops at the first match.
      for (i=0; i<mBaseCurrencyStringList.Count; i++)       {
        lv_Index = mFrame.CurrencyComboBox.SelectedIndex;
        if (mCurrencyStringList.GetObject(ref lv_Index).IsEqual(mBaseCurrencyStringList.GetObject(ref i)))
          {
            found = true;
            break;
          }
      }
      if (found)
          mFrame.CurrentRateNumberField.Required = false;
      else
          mFrame.CurrentRateNumberField.Required = true;
      mFrame.PreviousRateNumberField.Required = mFrame.CurrentRateNumberField.Required;
      // For the budget type, the budget list is rebuilt for the current company, the selected
      // currency and the comparison year, and the active budget is preselected. The previous list
      // is disposed first.
      if (lv_BalanceReportCurrentType == BalanceReportTypeEnum.BALANCEREPORTTYPE_BUDGET)
        {
          if (null != mBudgetShortStringList)
              mBudgetShortStringList.Dispose();
          mBudgetShortStringList = new AccountingBudgetShortStringList(mStateHelper.GetCompanyShort().ObjectID,false);
          lv_Index = mFrame.CurrencyComboBox.SelectedIndex;
          mBudgetShortStringList.SetOidCurrency(mCurrencyStringList.GetObject(ref lv_Index).ObjectID);
          lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
          mBudgetShortStringList.SetOidFinancialYear(mFinancialYearStringList.GetObject(ref lv_Index).GetObjectID());
          mFrame.BudgetComboBox.VItems = mBudgetShortStringList;
          mFrame.BudgetComboBox.SelectedIndex = mBudgetShortStringList.GetIndexOfActiveBudget();
        }
    }
    
    /// <summary>
    /// SetFinancialYear takes ownership of the new year object; it rebuilds the left periods and
    /// resets them to index 0, which also resets the left dates.
    /// </summary>
    public void FinancialYearChanged()
    {
      this.EnableSave();
      FinancialYear lo_FinancialYear = default(FinancialYear);
      int lv_Index = mFrame.FinancialYearComboBox.SelectedIndex;
      FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
      bool success = false;
      
      try {
        lo_FinancialYear = lo_NewFinancialYear;
        success = true;
      } finally {
        if (!success)
            lo_NewFinancialYear.Dispose();
      }
      SetFinancialYear(lo_FinancialYear);
    }
    
    /// <summary>
    /// Does nothing when the selection is -1. Otherwise it rebuilds the right periods, which also
    /// reruns CurrencyComboBoxChange.
    /// </summary>
    public void FinancialYearRightChanged()
    {
      FinancialYear lo_FinancialYear = default(FinancialYear);
      if (mFrame.FinancialYearRightComboBox.SelectedIndex > -1) {
          this.EnableSave();
          int lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
          FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
          bool success = false;
          
          try {
            lo_FinancialYear = lo_NewFinancialYear;
            success = true;
          } finally {
            if (!success)
                lo_NewFinancialYear.Dispose();
          }
        SetFinancialRightYear(lo_FinancialYear);
        }
    }
    
    /// <summary>
    /// Checks a typed from-date only when a year is selected and the period is on free dates (index
    /// 0). A date outside the year's start and year-end dates shows mMessages entry 2 and resets to
    /// the year start. A from-date after the to-date then shows entry 3 and also resets to the year
    /// start.
    /// </summary>
    public void CurrentFromDateDateFieldChange()
    {
      FinancialYear lo_FinancialYear = null;
      int lv_Index;
      if (mFrame.FinancialYearComboBox.SelectedIndex > -1)
        if (mFrame.PeriodLeftComboBox.SelectedIndex == 0) {
        lv_Index = mFrame.FinancialYearComboBox.SelectedIndex;
        FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
        bool success_5 = false;
        
        try {
          lo_FinancialYear = lo_NewFinancialYear;
          if (mFrame.CurrentFromDateDateField.GetVDate().op_LessThan(lo_FinancialYear.GetStartDate()) || mFrame.CurrentFromDateDateField.GetVDate().op_GreaterThan(lo_FinancialYear.GetYearEndDate()))
                    {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[2]);
            mFrame.CurrentFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
            }
          if (mFrame.CurrentFromDateDateField.GetVDate().op_GreaterThan(mFrame.CurrentToDateDateField.GetVDate()))
            {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[3]);
            mFrame.CurrentFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
            }
          success_5 = true;
        } finally {
          if (!success_5)
              lo_NewFinancialYear.Dispose();
        }
      lo_FinancialYear.Dispose();
      }
    }
    
    /// <summary>
    /// Same checks for the to-date, but resets go to the year-end date. Example: with the from-date
    /// in the year's fourth month and a to-date typed in its second month, the date lies inside the
    /// year, fails the order check, and is set back to the year end.
    /// </summary>
    public void CurrentToDateDateFieldChange()
    {
      FinancialYear lo_FinancialYear = null;
      int lv_Index;
      if (mFrame.FinancialYearComboBox.SelectedIndex > -1)
        if (mFrame.PeriodLeftComboBox.SelectedIndex == 0) {
        lv_Index = mFrame.FinancialYearComboBox.SelectedIndex;
        FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
        bool success_6 = false;
        
        try {
          lo_FinancialYear = lo_NewFinancialYear;
          if (mFrame.CurrentToDateDateField.GetVDate().op_LessThan(lo_FinancialYear.GetStartDate()) || mFrame.CurrentToDateDateField.GetVDate().op_GreaterThan(lo_FinancialYear.GetYearEndDate()))
                    {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[2]);
            mFrame.CurrentToDateDateField.SetDate(lo_FinancialYear.GetYearEndDate());
            }
          if (mFrame.CurrentFromDateDateField.GetVDate().op_GreaterThan(mFrame.CurrentToDateDateField.GetVDate()))
            {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[3]);
            mFrame.CurrentToDateDateField.SetDate(lo_FinancialYear.GetYearEndDate());
            }
          success_6 = true;
        } finally {
          if (!success_6)
              lo_NewFinancialYear.Dispose();
        }
      lo_FinancialYear.Dispose();
      }
    }
    
    /// <summary>
    /// Comparison-side from-date check. If the date lies within the year and the type is BUDGET, it
    /// is snapped to the start of the right-year period that contains it, or to the year start if
    /// no period does; a date in the middle of a period moves to that period's first day. The order
    /// check against the to-date runs afterwards.
    /// </summary>
    public void PreviousFromDateDateFieldChange()
    {
      FinancialYear lo_FinancialYear = null;
      VDate lo_FromDate = null;
      int i, lv_Index;
      if (mFrame.FinancialYearRightComboBox.SelectedIndex > -1)
        if (mFrame.PeriodRightComboBox.SelectedIndex == 0) {
        lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
        FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
        bool success_7 = false;
        
        try {
          lo_FinancialYear = lo_NewFinancialYear;
          if (mFrame.PreviousFromDateDateField.GetVDate().op_LessThan(lo_FinancialYear.GetStartDate()) || mFrame.PreviousFromDateDateField.GetVDate().op_GreaterThan(lo_FinancialYear.GetYearEndDate()))
                    {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[2]);
            mFrame.PreviousFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
            } else {
            if (mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex) == BalanceReportTypeEnum.BALANCEREPORTTYPE_BUDGET)
              {
                VDate lo_NewFromDate = new VDate(mFrame.PreviousFromDateDateField.GetVDate());
                bool success_8 = false;
                
                try {
                  lo_FromDate = lo_NewFromDate;
                  i = mPeriodStringListRight.GetIndexOfPeriod(lo_FromDate);
                  if (i > -1) {
                    mFrame.PreviousFromDateDateField.SetDate(mPeriodStringListRight.GetObject(ref i).GetStartDate());
                    } else {
                    mFrame.PreviousFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
                    }
                  success_8 = true;
                } finally {
                  if (!success_8)
                      lo_NewFromDate.Dispose();
                }
              lo_FromDate.Dispose();
              }
            }
          if (mFrame.PreviousFromDateDateField.GetVDate().op_GreaterThan(mFrame.PreviousToDateDateField.GetVDate()))
            {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[3]);
            mFrame.PreviousFromDateDateField.SetDate(lo_FinancialYear.GetStartDate());
            }
          success_7 = true;
        } finally {
          if (!success_7)
              lo_NewFinancialYear.Dispose();
        }
      lo_FinancialYear.Dispose();
      }
    }
    
    /// <summary>
    /// Mirror for the comparison to-date. Out-of-year and order failures reset to the year end, and
    /// for BUDGET a valid date snaps to the end of its period.
    /// </summary>
    public void PreviousToDateDateFieldChange()
    {
      FinancialYear lo_FinancialYear = null;
      VDate lo_ToDate = null;
      int i, lv_Index;
      if (mFrame.FinancialYearRightComboBox.SelectedIndex > -1)
        if (mFrame.PeriodRightComboBox.SelectedIndex == 0) {
        lv_Index = mFrame.FinancialYearRightComboBox.SelectedIndex;
        FinancialYear lo_NewFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(ref lv_Index));
        bool success_9 = false;
        
        try {
          lo_FinancialYear = lo_NewFinancialYear;
          if (mFrame.PreviousToDateDateField.GetVDate().op_LessThan(lo_FinancialYear.GetStartDate()) || mFrame.PreviousToDateDateField.GetVDate().op_GreaterThan(lo_FinancialYear.GetYearEndDate()))
                    {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[2]);
            mFrame.PreviousToDateDateField.SetDate(lo_FinancialYear.GetYearEndDate());
            } else {
            if (mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex) == BalanceReportTypeEnum.BALANCEREPORTTYPE_BUDGET)
              {
                VDate lo_NewToDate = new VDate(mFrame.PreviousToDateDateField.GetVDate());
                bool success_10 = false;
                
                try {
                  lo_ToDate = lo_NewToDate;
                  i = mPeriodStringListRight.GetIndexOfPeriod(lo_ToDate);
                  if (i > -1) {
                    mFrame.PreviousToDateDateField.SetDate(mPeriodStringListRight.GetObject(ref i).GetEndDate());
                    } else {
                    mFrame.PreviousToDateDateField.SetDate(lo_FinancialYear.GetYearEndDate());
                    }
                  success_10 = true;
                } finally {
                  if (!success_10)
                      lo_NewToDate.Dispose();
                }
              lo_ToDate.Dispose();
              }
            }
          if (mFrame.PreviousFromDateDateField.GetVDate().op_GreaterThan(mFrame.PreviousToDateDateField.GetVDate()))
            {
            VarCom10.TVMessageDialog.ShowMessage(mMessages.Strings[3]);
            mFrame.PreviousToDateDateField.SetDate(lo_FinancialYear.GetYearEndDate());
            }
          success_9 = true;
        } finally {
          if (!success_9)
              lo_NewFinancialYear.Dispose();
        }
      lo_FinancialYear.Dispose();
      }
    }
    
    /// <summary>
    /// Reads company-level settings. It sets mRomania, shows the closing-balance controls only when
    /// the jurisdiction uses closing and opening entries, gives the right-year combobox the same
    /// year list as the left one, and rebuilds both currency lists. Lists from an earlier call are
    /// disposed first, so repeated calls do not leave old ones behind.
    /// </summary>
    private void CheckCompany()
    {
      FinanceSetupShort lo_FinanceSetupShort = null;
      int i;
      bool lv_UsesClosingEntries;
      List<VCurrency> lv_SecondaryCurrencies;
      Jurisdiction lo_Jurisdiction = null;
      CompanyShort lo_Company = null;
      
      lo_Company = mDocumentController.GetCurrentCompany();
      mRomania = mStateHelper.GetJurisdiction().ToString() == "RO";
      lo_Jurisdiction = mStateHelper.GetJurisdiction();
      lv_UsesClosingEntries = lo_Jurisdiction.UsesClosingAndOpeningEntries;
      mFrame.ClosingBalanceLabel.Visible = lv_UsesClosingEntries;
      mFrame.ClosingBalanceCheckBox.Visible = lv_UsesClosingEntries;
      mFrame.ClosingBalanceRightLabel.Visible = lv_UsesClosingEntries;
      mFrame.PreviousClosingBalanceCheckBox.Visible = lv_UsesClosingEntries;
      mFrame.FinancialYearRightComboBox.VItems = mFinancialYearStringList;
      FinanceSetupShort lo_NewFinanceSetupShort = new FinanceSetupShort(mStateHelper.GetFinanceSetupShort());
      bool success = false;
      
      try {
        lo_FinanceSetupShort = lo_NewFinanceSetupShort;
        if (null != mBaseCurrencyStringList)
            mBaseCurrencyStringList.Dispose();
        // Base currency first, then each secondary currency. CurrencyComboBoxChange uses this list
        // both for its entry 0 check and for the full search.
        mBaseCurrencyStringList = new CurrencyStringList(lo_FinanceSetupShort.GetBaseCurrency());
        lv_SecondaryCurrencies = lo_FinanceSetupShort.GetSecondaryCurrencies();
        for (i=0; i<lv_SecondaryCurrencies.Count; i++) {
            mBaseCurrencyStringList.AddCurrency(lv_SecondaryCurrencies[i]);
          }
        // The secondary currency list is released through NetHelpers.delVec once its entries have
        // been added.
        NetHelpers.delVec<VCurrency>(ref lv_SecondaryCurrencies);
        if (null != mCurrencyStringList)
            mCurrencyStringList.Dispose();
        // The combobox entries follow this list's order, which is what lets combobox indexes be
        // used directly with GetObject.
        mCurrencyStringList = new CurrencyStringList();
        mFrame.CurrencyComboBox.Items.Clear();
        mFrame.CurrencyComboBox.Items.AddRange(mCurrencyStringList.Strings.ToArray());
        success = true;
      } finally {
        if (!success)
            lo_NewFinanceSetupShort.Dispose();
      }
      lo_FinanceSetupShort.Dispose();
    }
    
    /// <summary>
    /// Takes ownership of year and disposes it on every path, so callers must not use or dispose it
    /// afterwards; the disposal skips a null year. While a guard is held, the left period list is
    /// rebuilt with the second argument true, PeriodLeftComboBox is reset to index 0, and
    /// PeriodChanged fills the dates.
    /// </summary>
    private void SetFinancialYear(FinancialYear year)
    {
      Guard lo_Guard = null;
      bool success = false;
      
      try {
        {
          lo_Guard = new Guard(mDocumentController);
          bool success_1 = false;
          
          try {
            if (null != mPeriodStringList)
                mPeriodStringList.Dispose();
            mPeriodStringList = new FinancialYearPeriodStringList(year,true);
            mFrame.PeriodLeftComboBox.Items.Clear();
            mFrame.PeriodLeftComboBox.Items.AddRange(mPeriodStringList.Strings.ToArray());
            // Index 0 enables free date entry, so a year change always starts with editable dates
            // prefilled from the new year.
            mFrame.PeriodLeftComboBox.SelectedIndex = 0;
            PeriodChanged();
            success_1 = true;
          } finally {
            if (!success_1)
                lo_Guard.Dispose();
          }
          lo_Guard.Dispose();
        

          success = true;
        
        }
      } finally {
        if (!success)
            if (null != year)
                year.Dispose();
      }
      if (null != year)
        year.Dispose();
    }
    
    /// <summary>
    /// Same ownership contract as SetFinancialYear, for the comparison side. CurrencyComboBoxChange
    /// runs afterwards, so the rate fields and, for the budget type, the budget list match the new
    /// right year.
    /// </summary>
    private void SetFinancialRightYear(FinancialYear year)
    {
      Guard lo_Guard = null;
      bool success = false;
      
      try {
        {
          lo_Guard = new Guard(mDocumentController);
          bool success_1 = false;
          
          try {
            if (null != mPeriodStringListRight)
                mPeriodStringListRight.Dispose();
            mPeriodStringListRight = new FinancialYearPeriodStringList(year, true);
            mFrame.PeriodRightComboBox.Items.Clear();
            mFrame.PeriodRightComboBox.Items.AddRange(mPeriodStringListRight.Strings.ToArray());
            mFrame.PeriodRightComboBox.SelectedIndex = 0;
            PeriodRightChanged();
            CurrencyComboBoxChange();
            success_1 = true;
          } finally {
            if (!success_1)
                lo_Guard.Dispose();
          }
          lo_Guard.Dispose();
        

          success = true;
        
        }
      } finally {
        if (!success)
            if (null != year)
                year.Dispose();
      }
      if (null != year)
        year.Dispose();
    }
    

    /// <summary>
    /// Runs only for types other than LEFT. It selects the comparison year one position before the
    /// left year in the shared year list, and FinancialYearRightChanged then rebuilds the right
    /// periods. Example: a left year at index 3 gives right index 2, and a left index of 0 gives
    /// right index 0.
    /// </summary>
    private void YearRightInit()
    {
      NLAccountBalanceReportColumn lo_Column = null;
      TimePeriod lo_TimePeriod = null;
      BalanceReportTypeEnum lv_Type;
      int lv_Index;
      
      lv_Type = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);
      if (lv_Type != BalanceReportTypeEnum.BALANCEREPORTTYPE_LEFT)
        {
          NLAccountBalanceReportColumn lo_NewColumn = new NLAccountBalanceReportColumn();
          bool success = false;
          
          try {
            lo_Column = lo_NewColumn;
            lo_TimePeriod = new TimePeriod();
            // The column takes the left period's oid, or an empty oid when the left side is on
            // free dates, and the current left dates as its time period.
            if (mFrame.PeriodLeftComboBox.SelectedIndex > 0)
              {
                lv_Index = mFrame.PeriodLeftComboBox.SelectedIndex;
                lo_Column.SetOidFinancialPeriod((mPeriodStringList.GetObject(ref lv_Index)).GetObjectID());
              }
            else
              {
                lo_Column.SetOidFinancialPeriod("");
              }
            lo_TimePeriod.ValidFrom = (System.DateTime)mFrame.CurrentFromDateDateField.GetDate();
            lo_TimePeriod.ValidUntil = (System.DateTime)mFrame.CurrentToDateDateField.GetDate();
            lo_Column.SetTimePeriod(lo_TimePeriod);
            if (mFrame.FinancialYearComboBox.SelectedIndex > 0)
              {
                mFrame.FinancialYearRightComboBox.SelectedIndex = mFrame.FinancialYearComboBox.SelectedIndex - 1;
              }
            else
              {
                mFrame.FinancialYearRightComboBox.SelectedIndex = 0;
              }
            //Init period right
            FinancialYearRightChanged();
            success = true;
          } finally {
            if (!success)
                lo_NewColumn.Dispose();
          }
          lo_Column.Dispose();
        }
    }
  }
}
