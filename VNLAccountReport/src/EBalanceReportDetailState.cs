/*
 * Drives the detail page where a nominal-ledger balance report is set up: it fills the frame's
 * combo boxes and date fields from the stored report, keeps dependent controls in step while the
 * user edits, and writes the controls back into the report. Initialize is the entry point. It
 * attaches the state to the frame, builds the currency list in CheckCompany, copies the balance
 * filter out of mFilter, creates the project list once, and then calls FillData. FillData and
 * RetrieveData are mirror images: each combo box index is mapped to an object or enum through the
 * string list held in a field, so every list must be filled in the same order as its combo box.
 * Changing the project rebuilds the client, ledger and comparison-period lists, and changing a
 * financial year rebuilds that side's period list and resets its dates. Printing snapshots mBo
 * into mBoSave, applies the on-screen values, prints and then restores mBo.
 */
using System;
using System.Collections.Generic;

using VarCom10;
using VFrameworkComponents;
using FrameworkStringLists;
using NomledgerStringLists;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;

namespace VNLAccountReport
{
  /// <summary>
  /// Detail state for balance reports. Besides the working balance filter it owns the string lists
  /// that translate between combo box indices and report values.
  /// </summary>
  public class EBalanceReportDetailState : NLAccountReportDetailState
  {
    /// <summary>
    /// Identifier returned by GetId.
    /// </summary>
    public static string STATE_ID = "EBalanceReportDetailState";
    /// <summary>
    /// Attribute code passed to InitCodeTables together with the NLT analysis-code category when
    /// FillData sets up the second analysis-code panel.
    /// </summary>
    public static string NLTR_ATTR_CODE = "NLIT.ANALYSISCODE";
    private TVEBalanceReportDetailFrame mFrame;
    private NLAccountReportController mController;
    /// <summary>
    /// Working copy of the balance filter. Initialize creates it from mFilter, the change handlers
    /// and RetrieveData edit it, and RetrieveData hands it back through
    /// SetNLAccountBalanceReportFilter.
    /// </summary>
    private NLAccountBalanceReportFilter mBalanceFilter;

    private CurrencyStringList mCurrencyStringList;
    /// <summary>
    /// Periods of the year selected in FinancialYearComboBox, rebuilt by SetFinancialYear.
    /// Throughout this class, index 0 of the period combo is treated as the free-date entry and
    /// higher indices as real periods.
    /// </summary>
    private FinancialYearPeriodStringList mPeriodStringList;
    /// <summary>
    /// Right-hand (comparison) counterpart of mPeriodStringList, rebuilt by SetFinancialRightYear
    /// from FinancialYearRightComboBox.
    /// </summary>
    private FinancialYearPeriodStringList mPeriodStringListRight;

    /// <summary>
    /// Created once in Initialize. ProjectComboBoxChange rebuilds the client, ledger and
    /// comparison-period lists below from the project selected here.
    /// </summary>
    private ProjectStringList mProjectStringList;
    private ClientStringList mClientStringList;
    private ComparisonPeriodStringList mComparisonPeriodStringList;
    private LedgerStringList mLedgerStringList;
    private BalanceReportTypeStringList mBalanceReportTypeStringList;
    private NLAccountZeroBalancedStringList mZeroBalancedStringList;
    private BalanceSheetTypeStringList mBalanceSheetTypeStringList;
    /// <summary>
    /// Balance and profit-and-loss form lists, rebuilt on every FillData by filtering one company
    /// list by report kind. RetrieveData maps the sample combo indices through them.
    /// </summary>
    private BalanceReportFormStringList mBalanceReportFormStringList_Balance;
    private BalanceReportFormStringList mBalanceReportFormStringList_Profitloss;
    /// <summary>
    /// Set once mProjectStringList exists, so repeated Initialize calls keep the same project list
    /// and combo items.
    /// </summary>
    private bool mInitProjects;

    public EBalanceReportDetailState(TVEBalanceReportDetailFrame frame, NLAccountReportController controller, DataSource<NLAccountReport, EmptyData> boDataSource) 
      : base(frame, controller, boDataSource)
    {

      // Every list field starts null. CheckCompany, Initialize, FillData and ProjectComboBoxChange
      // create the lists later, and the dispose-if-not-null guards rely on these nulls.
      mFrame = frame;
      mController = controller;
      mBalanceFilter = null;
      mCurrencyStringList = null;
      mPeriodStringList = null;
      mPeriodStringListRight = null;
      mProjectStringList = null;
      mClientStringList = null;
      mComparisonPeriodStringList = null;
      mLedgerStringList = null;
      mInitProjects = false;

      try
      {

        // Gives the analysis-code panel a reference back to this state before any codes are
        // loaded.
        mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetState(this);

        mFrame.DatesHeadingVLabel.Visible = false;
        mFrame.RightPanel.Visible = false;
        // The Companies and (further down) Aging tabs are removed outright, and the comparison
        // controls start hidden until UpdateFields shows them for a non-single report type.
        mFrame.PageControl.TabPages.Remove(mFrame.CompaniesTabSheet);
        mFrame.VNominalLedgerSelectionPanel1.VShowSort = false;

        mBalanceReportTypeStringList = new BalanceReportTypeStringList();
        // The closed-worksheet type is removed before the combo is filled, so combo indices and
        // list indices line up for GetEnum and GetIndex.
        mBalanceReportTypeStringList.RemoveVObject(BalanceReportTypeEnum.ART_WORKSHEETCLOSED);
        mFrame.TypeComboBox.Items.AddRange(mBalanceReportTypeStringList.Strings.ToArray());

        mZeroBalancedStringList = new NLAccountZeroBalancedStringList();
        mFrame.WithZeroAccountsComboBox.Items.AddRange(mZeroBalancedStringList.Strings.ToArray());

        mBalanceSheetTypeStringList = new BalanceSheetTypeStringList();
        mFrame.BalanceTypeComboBox.Items.AddRange(mBalanceSheetTypeStringList.Strings.ToArray());

        // The translator keeps these lists under these names. TranslationStarted later refills the
        // three combos from them, which only works because the lists remain the combo sources.
        GetTranslator().Register(mBalanceReportTypeStringList, "BalanceReportTypeStringList");
        GetTranslator().Register(mZeroBalancedStringList, "ZeroBalancedStringList");
        GetTranslator().Register(mBalanceSheetTypeStringList, "BalanceSheetTypeStringList");

        mFrame.PageControl.TabPages.Remove(mFrame.AgingTabSheet);

        // Paper format controls are only hidden. RetrieveData still reads PortraitRadioButton to
        // set the filter's paper format.
        DeactivatePaperFormatsAndSelections();

      }
      catch (Exception)
      {
        // If frame setup throws, the base part is disposed before the exception is rethrown, so a
        // half-built state does not keep base resources.
        base.Dispose(true);
        throw;
      }
    }


    /// <summary>
    /// Detaches the frame from this state first, then disposes each owned list and the balance
    /// filter and nulls its field, so a repeated call finds nothing left to release.
    /// </summary>
    private void DisposeMembers()
    {
      mFrame.SetState(null);

      if (mBalanceReportTypeStringList != null) { ((IDisposable)mBalanceReportTypeStringList).Dispose(); mBalanceReportTypeStringList = null; }
      if (mZeroBalancedStringList != null) { ((IDisposable)mZeroBalancedStringList).Dispose(); mZeroBalancedStringList = null; }
      if (mBalanceSheetTypeStringList != null) { ((IDisposable)mBalanceSheetTypeStringList).Dispose(); mBalanceSheetTypeStringList = null; }
      if (mBalanceFilter != null) { ((IDisposable)mBalanceFilter).Dispose(); mBalanceFilter = null; }
      if (mCurrencyStringList != null) { ((IDisposable)mCurrencyStringList).Dispose(); mCurrencyStringList = null; }
      if (mPeriodStringList != null) { ((IDisposable)mPeriodStringList).Dispose(); mPeriodStringList = null; }
      if (mPeriodStringListRight != null) { ((IDisposable)mPeriodStringListRight).Dispose(); mPeriodStringListRight = null; }
      if (mProjectStringList != null) { ((IDisposable)mProjectStringList).Dispose(); mProjectStringList = null; }


    }
    /// <summary>
    /// The translator comes from the frame, so it can be used in the constructor before Initialize
    /// runs.
    /// </summary>
    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }
    /// <summary>
    /// Copies the stored report into the controls. It expects Initialize to have run first: the
    /// currency list (CheckCompany), the project list and mBalanceFilter must already exist. The
    /// whole fill runs inside a Guard on the document controller.
    /// </summary>
    public override void FillData()
    {
      using (Guard guard = new Guard(mDocumentController))
      {
        base.FillData();



        // Report type is taken from a short copy of the report and mapped to a combo index through
        // the type list.
        using (NLAccountReportShort lbo = new NLAccountReportShort(mBo.GetReportShort()))
        {
          mFrame.TypeComboBox.SelectedIndex = mBalanceReportTypeStringList.GetIndex(lbo.GetBalanceReportType());

          // Currency falls back in three steps: the filter's currency, then the base currency from
          // the state helper, then the first entry. Each step moves on when GetIndex throws
          // VException.
          try
          {
            mFrame.CurrencyComboBox.SelectedIndex = mCurrencyStringList.GetIndex(mBalanceFilter.GetCurrency());
          }
          catch (VException)
          {
            try
            {
              mFrame.CurrencyComboBox.SelectedIndex = mCurrencyStringList.GetIndex(mStateHelper.GetBaseCurrency());
            }
            catch (VException)
            {
              mFrame.CurrencyComboBox.SelectedIndex = 0;
            }
          }

          mFrame.BalanceTypeComboBox.SelectedIndex = mBalanceSheetTypeStringList.GetIndex(mBo.GetReportFactoryPreset().GetBalanceSheetType());

          using (ReportFactoryPreset presetBo = new ReportFactoryPreset(mBo.GetReportFactoryPreset()))
          {

            // With projects present, the first project is the default and the preset's project id
            // overrides it. If that id is not in the list, project, client and ledger are all
            // cleared to -1.
            if (mProjectStringList.Count > 0)
            {
              mFrame.ProjectComboBox.SelectedIndex = 0;
              if (!string.IsNullOrEmpty(presetBo.GetProjectID()))
              {
                try
                {
                  mFrame.ProjectComboBox.SelectedIndex = mProjectStringList.GetIndexByOid(presetBo.GetProjectID());
                }
                catch (VException )
                {
                  mFrame.ProjectComboBox.SelectedIndex = -1;
                  mFrame.ClientComboBox.SelectedIndex = -1;
                  mFrame.BalanceListComboBox.SelectedIndex = -1;
                }
              }
            }
            else
            {
              mFrame.ProjectComboBox.SelectedIndex = -1;
            }

            // Rebuilds the client, ledger and comparison-period lists for the chosen project. It
            // must run before the client and ledger selections below, which index into those new
            // lists. With no project selected it changes nothing, and this block is skipped.
            ProjectComboBoxChange();

            if (mFrame.ProjectComboBox.SelectedIndex >= 0)
            {
              // Client selection order: the preset's client id, then the first client, then no
              // selection. An unknown id leaves the client combo at -1 instead of falling back to
              // the first entry.
              if (!string.IsNullOrEmpty(presetBo.GetClientID()))
              {
                try
                {
                  mFrame.ClientComboBox.SelectedIndex = mClientStringList.GetIndexByOid(presetBo.GetClientID());
                }
                catch (VException )
                {
                  mFrame.ClientComboBox.SelectedIndex = -1;
                }
              }
              else if (mClientStringList.Count > 0)
              {
                mFrame.ClientComboBox.SelectedIndex = 0;
              }
              else
              {
                mFrame.ClientComboBox.SelectedIndex = -1;
              }

              // The ledger follows the same preset, then first, then none order as the client.
              if (!string.IsNullOrEmpty(presetBo.GetLedgerID()))
              {
                mFrame.BalanceListComboBox.SelectedIndex = mLedgerStringList.GetIndexByOid(presetBo.GetLedgerID());
              }
              else if (mLedgerStringList.Count > 0)
              {
                mFrame.BalanceListComboBox.SelectedIndex = 0;
              }
              else
              {
                mFrame.BalanceListComboBox.SelectedIndex = -1;
              }
            }

            CompanyShort currentCompanyShort = mDocumentController.GetCurrentCompany();

            // The form lists are replaced on every fill, so the previous pair is disposed first.
            if (mBalanceReportFormStringList_Balance != null) { ((IDisposable)mBalanceReportFormStringList_Balance).Dispose(); mBalanceReportFormStringList_Balance = null; }
            if (mBalanceReportFormStringList_Profitloss != null) { ((IDisposable)mBalanceReportFormStringList_Profitloss).Dispose(); mBalanceReportFormStringList_Profitloss = null; }

            // Unfiltered copy used to drive the loop while entries are removed from the two lists
            // that feed the combos.
            BalanceReportFormStringList tempStringList = new BalanceReportFormStringList(currentCompanyShort, true);

            mBalanceReportFormStringList_Balance = new BalanceReportFormStringList(currentCompanyShort, true);
            mBalanceReportFormStringList_Profitloss = new BalanceReportFormStringList(currentCompanyShort, true);

            // The loop starts at 1, so entry 0 stays in both lists. Each later entry is kept by
            // kind: BALANCE only in the balance list, PROFITLOSS only in the profit-and-loss list,
            // BALANCE_AND_PROFITLOSS in neither. Example: [e0, A=BALANCE, B=PROFITLOSS, C=both]
            // gives a balance list [e0, A] and a profit-and-loss list [e0, B].
            for (int i = 1; i < tempStringList.Count; ++i)
            {
              BalanceReportFormShort format = tempStringList.GetObject(i);

              if (format.GetReportart() == BalanceReportFormRepTypeEnum.BALANCE_AND_PROFITLOSS)
              {
                mBalanceReportFormStringList_Balance.RemoveVObject(format);
                mBalanceReportFormStringList_Profitloss.RemoveVObject(format);
              }

              if (format.GetReportart() == BalanceReportFormRepTypeEnum.BALANCE)
              {
                mBalanceReportFormStringList_Profitloss.RemoveVObject(format);
              }

              if (format.GetReportart() == BalanceReportFormRepTypeEnum.PROFITLOSS)
              {
                mBalanceReportFormStringList_Balance.RemoveVObject(format);
              }


            }

            mFrame.BalanceSampleComboBox.VItems = mBalanceReportFormStringList_Balance;
            mFrame.ProfitlossSampleComboBox.VItems = mBalanceReportFormStringList_Profitloss;

            // Index 0 is selected before the stored form oids are looked up, so each combo has a
            // valid selection before the lookup result is assigned.
            mFrame.BalanceSampleComboBox.SelectedIndex = 0;
            mFrame.ProfitlossSampleComboBox.SelectedIndex = 0;


            mFrame.BalanceSampleComboBox.SelectedIndex = mBalanceReportFormStringList_Balance.GetIndexByOid(mBo.GetOidBalanceSheetForm());
            mFrame.ProfitlossSampleComboBox.SelectedIndex = mBalanceReportFormStringList_Profitloss.GetIndexByOid(mBo.GetOidProfitAndLossForm());

            // Rebuilds mPeriodStringList for the selected year and resets the left period to 0.
            // The period lookup from the current column below depends on this list.
            using (FinancialYear thisFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearComboBox.SelectedIndex)))
            {
              SetFinancialYear(thisFinancialYear);
            }

            try
            {

              // A failure to load the analysis-code tables is passed to GeneralExceptionHandler,
              // and the rest of the fill carries on.
              mFrame.VExtendedAnalysisCodeSelectionPanel_2.InitCodeTables(mStateHelper.GetCompanyShort(), AnalysisCodeCategoryEnum.ACC_NLT, NLTR_ATTR_CODE);
            }
            catch (VException e)
            {

              GeneralExceptionHandler(e);
            }

            // An empty period oid in the current column selects entry 0 (free dates); otherwise
            // the stored period is looked up. PeriodChanged then fills the dates from that period
            // or year, and for a report that is not new the stored dates overwrite them.
            using (NLAccountBalanceReportColumn column = new NLAccountBalanceReportColumn(mBalanceFilter.GetCurrentColumn()))
            {
              string fPeriodId = column.GetOidFinancialPeriod();
              if (string.IsNullOrEmpty(fPeriodId))
              {
                mFrame.PeriodLeftComboBox.SelectedIndex = 0;
              }
              else
              {
                mFrame.PeriodLeftComboBox.SelectedIndex = mPeriodStringList.GetIndexByOid(fPeriodId);
              }

              PeriodChanged();

              if (!mBo.IsNew())
              {
                mFrame.CurrentFromDateDateField.SetDate(column.GetPeriodStartDate());
                mFrame.CurrentToDateDateField.SetDate(column.GetPeriodEndDate());
              }


              // The comparison side is filled only when the filter already has a comparison
              // column.
              if (mBalanceFilter.HasComparisonColumn())
              {
                using (NLAccountBalanceReportComparisonColumn comparisonColumn = new NLAccountBalanceReportComparisonColumn(mBalanceFilter.GetComparisonColumn()))
                {
                  try
                  {
                    // Comparison year fallback: the stored year, then the year the state helper
                    // reports after being set to a new VDate, then the first year.
                    mFrame.FinancialYearRightComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(comparisonColumn.GetFinancialYear());
                  }
                  catch (VException )
                  {
                    try
                    {
                      using(VDate date = new VDate())
                      {
                        mStateHelper.SetDate(date);
                      }

                      mFrame.FinancialYearRightComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYear());
                    }
                    catch (VException )
                    {
                      mFrame.FinancialYearRightComboBox.SelectedIndex = 0;
                    }
                  }

                  // The right period list must be rebuilt for the chosen comparison year before
                  // the comparison period oid is looked up in it.
                  using (FinancialYear rightFinancialYear = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearRightComboBox.SelectedIndex)))
                  {
                    SetFinancialRightYear(rightFinancialYear);
                  }


                  string fPeriodRightId = comparisonColumn.GetBalanceReportColumn().GetOidFinancialPeriod();
                  if (string.IsNullOrEmpty(fPeriodRightId))
                  {
                    mFrame.PeriodRightComboBox.SelectedIndex = 0;
                  }
                  else
                  {
                    mFrame.PeriodRightComboBox.SelectedIndex = mPeriodStringListRight.GetIndexByOid(fPeriodRightId);
                  }

                  PeriodRightChanged();

                  if (!mBo.IsNew())
                  {
                    mFrame.PreviousFromDateDateField.SetDate(comparisonColumn.GetBalanceReportColumn().GetPeriodStartDate());
                    mFrame.PreviousToDateDateField.SetDate(comparisonColumn.GetBalanceReportColumn().GetPeriodEndDate());
                  }

                  // The comparison period of the selected project is only restored when a project
                  // is selected, because mComparisonPeriodStringList comes from that project.
                  if (mFrame.ProjectComboBox.SelectedIndex >= 0)
                  {
                    if (!string.IsNullOrEmpty(presetBo.GetComparisonPeriodID()))
                    {
                      mFrame.PeriodRFRightComboBox.SelectedIndex = mComparisonPeriodStringList.GetIndexByOid(presetBo.GetComparisonPeriodID());
                    }
                    else if (mComparisonPeriodStringList.Count > 0)
                    {
                      mFrame.PeriodRFRightComboBox.SelectedIndex = 0;
                    }
                    else
                    {
                      mFrame.PeriodRFRightComboBox.SelectedIndex = -1;
                    }

                    PeriodRFRightComboBoxChange();
                  }
                }
              }
              else
              {
                // Without a comparison column only the save state is refreshed.
                // CurrencyComboBoxChange does nothing else.
                CurrencyComboBoxChange();
              }


              mFrame.WithZeroAccountsComboBox.SelectedIndex = mZeroBalancedStringList.GetIndex(mBalanceFilter.GetZeroBalancedAccounts());

              // AccountsLinkComboBox index 0 means no link. RetrieveData clears the link for index
              // 0, and an unknown stored link falls back to it.
              if (mBalanceFilter.HasNominalLedgerLink())
              {
                try
                {
                  mFrame.AccountsLinkComboBox.SelectedIndex = mNominalLedgerLinkStringList.GetIndex(mBalanceFilter.GetNominalLedgerLink());
                }
                catch (VException )
                {
                  mFrame.AccountsLinkComboBox.SelectedIndex = 0;
                }
              }
              else
              {
                mFrame.AccountsLinkComboBox.SelectedIndex = 0;
              }

              mFrame.CheckAccountsCheckBox.Checked = mBalanceFilter.GetCheckAccounts();
              // Exactly one of the two radio buttons ends up checked: portrait for PORTRAIT,
              // landscape for any other format.
              mFrame.PortraitRadioButton.Checked = mBalanceFilter.GetPaperFormat() == PaperFormatEnum.PORTRAIT ? true : false;
              mFrame.LandscapeRadioButton.Checked = mBalanceFilter.GetPaperFormat() != PaperFormatEnum.PORTRAIT ? true : false;



              mFrame.VExtendedAnalysisCodeSelectionPanel_2.SetAnalysisCodes(mFilter.GetAnalysisCodesNLT());
              mFrame.VNominalLedgerSelectionPanel1.SetAccountGroupsCheckBox(mBalanceFilter.GetTotalsAccordingToLedger());


              // The handlers run last so dependent controls match the loaded values: comparison
              // visibility and column, enablement of the account check box, and the coupling
              // between the account check and the protocol check.
              TypeComboBoxChange();
              AccountsLinkComboBoxChange();
              CheckAccountsCheckBoxClick();
            }
          }
        }
      }
    }

    /// <summary>
    /// Reverse of FillData. Writes the controls into mBalanceFilter, mFilter, a short report copy
    /// and a fresh preset, stores the short copy and preset on mBo, and calls base.RetrieveData
    /// last so the base sees the updated report.
    /// </summary>
    public override void RetrieveData()
    {

      using (NLAccountReportShort shortBo = new NLAccountReportShort(mBo.GetReportShort()))
      using (ReportFactoryPreset presetBo = new ReportFactoryPreset())
      using (NLAccountBalanceReportColumn columnBo = new NLAccountBalanceReportColumn(mBalanceFilter.GetCurrentColumn()))
      using (NLAccountBalanceReportComparisonColumn comparisonColumn = new NLAccountBalanceReportComparisonColumn())
      {
        // The preset and comparison column start as copies of the existing ones when present. The
        // fields set below overwrite these copies.
        if (mBo.HasReportFactoryPreset())
          presetBo.Assign(mBo.GetReportFactoryPreset());
        if (mBalanceFilter.HasComparisonColumn())
          comparisonColumn.Assign(mBalanceFilter.GetComparisonColumn());

        shortBo.SetBalanceReportType(mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex));
        mBalanceFilter.SetCurrency(mCurrencyStringList.GetObject(mFrame.CurrencyComboBox.SelectedIndex));

        presetBo.SetBalanceSheetType(mBalanceSheetTypeStringList.GetEnum(mFrame.BalanceTypeComboBox.SelectedIndex));

        columnBo.SetOidFinancialPeriod(mPeriodStringList.GetObject(mFrame.PeriodLeftComboBox.SelectedIndex).GetObjectID());
        columnBo.SetPeriodStartDate(mFrame.CurrentFromDateDateField.GetVDate());
        columnBo.SetPeriodEndDate(mFrame.CurrentToDateDateField.GetVDate());


        BalanceReportTypeEnum reportType = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);


        // The project id and the id of that project's current period are stored together. With no
        // project, both become empty strings.
        if (mFrame.ProjectComboBox.SelectedIndex >= 0)
        {
          Project project = mProjectStringList.GetObject(mFrame.ProjectComboBox.SelectedIndex);
          presetBo.SetProjectID(project.GetObjectID());
          presetBo.SetCurrentPeriodID(project.GetCurrentPeriod().GetObjectID());
        }
        else
        {
          presetBo.SetProjectID("");
          presetBo.SetCurrentPeriodID("");
        }

        if (mFrame.ClientComboBox.SelectedIndex >= 0)
        {
          presetBo.SetClientID(mClientStringList.GetObject(mFrame.ClientComboBox.SelectedIndex).GetObjectID());
        }
        else
        {
          presetBo.SetClientID("");
        }

        if (mFrame.BalanceListComboBox.SelectedIndex >= 0)
        {
          presetBo.SetLedgerID(mLedgerStringList.GetObject(mFrame.BalanceListComboBox.SelectedIndex).GetObjectID());
        }
        else
        {
          presetBo.SetLedgerID("");
        }

        // The comparison period id is reset here and only set again for a non-single report with
        // both a project and a comparison period selected.
        presetBo.SetComparisonPeriodID("");

        // The sample combo indices are read through the filtered form lists built in FillData, so
        // those lists must still match the combo items.
        BalanceReportFormShort DefBalanceReportForm = mBalanceReportFormStringList_Balance.GetObject(mFrame.BalanceSampleComboBox.SelectedIndex);
        mBo.SetOidBalanceSheetForm(DefBalanceReportForm.GetObjectID());

        BalanceReportFormShort DefProfitAndLossReportForm = mBalanceReportFormStringList_Profitloss.GetObject(mFrame.ProfitlossSampleComboBox.SelectedIndex);
        mBo.SetOidProfitAndLossForm(DefProfitAndLossReportForm.GetObjectID());

        // Any non-single type builds a new comparison column from the right year, period and
        // dates. If the year or period lookup throws, the error is shown, but the dates are still
        // written and the column is still stored.
        if (reportType != BalanceReportTypeEnum.ART_SINGLE)
        {
          using (NLAccountBalanceReportColumn tc = new NLAccountBalanceReportColumn())
          {
            try
            {
              using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearRightComboBox.SelectedIndex)))
              {
                comparisonColumn.SetFinancialYear(year);
                tc.SetOidFinancialPeriod(mPeriodStringListRight.GetObject(mFrame.PeriodRightComboBox.SelectedIndex).GetObjectID());
              }
            }
            catch (VException e)
            {
              mDocumentController.ShowException(e);
            }

            tc.SetPeriodStartDate(mFrame.PreviousFromDateDateField.GetVDate());
            tc.SetPeriodEndDate(mFrame.PreviousToDateDateField.GetVDate());
            comparisonColumn.SetBalanceReportColumn(tc);

            mBalanceFilter.SetComparisonColumn(comparisonColumn);

            if(mFrame.ProjectComboBox.SelectedIndex >= 0 && mFrame.PeriodRFRightComboBox.SelectedIndex >= 0)
            {
              presetBo.SetComparisonPeriodID(mComparisonPeriodStringList.GetObject(mFrame.PeriodRFRightComboBox.SelectedIndex).GetObjectID());
            }
          }
        }
        else
        {
          // A single report keeps no comparison column.
          mBalanceFilter.ClearComparisonColumn();
        }


        mBalanceFilter.SetZeroBalancedAccounts(mZeroBalancedStringList.GetEnum(mFrame.WithZeroAccountsComboBox.SelectedIndex));

        if (mFrame.AccountsLinkComboBox.SelectedIndex == 0)
        {
          mBalanceFilter.ClearNominalLedgerLink();
        }
        else
        {
          mBalanceFilter.SetNominalLedgerLink(mNominalLedgerLinkStringList.GetObject(mFrame.AccountsLinkComboBox.SelectedIndex));
        }

        mBalanceFilter.SetCheckAccounts(mFrame.CheckAccountsCheckBox.Checked);
        mBalanceFilter.SetPaperFormat(mFrame.PortraitRadioButton.Checked ? PaperFormatEnum.PORTRAIT : PaperFormatEnum.LANDSCAPE);


        // The current column is set here, near the end, after the comparison column and the other
        // filter fields have been written.
        mBalanceFilter.SetCurrentColumn(columnBo);
        mBalanceFilter.SetTotalsAccordingToLedger(mFrame.VNominalLedgerSelectionPanel1.GetAccountGroupsCheckBox());

        // The analysis codes and the balance filter go back into mFilter before the short report
        // and preset are stored on mBo.
        mFilter.SetAnalysisCodesNLT(mFrame.VExtendedAnalysisCodeSelectionPanel_2.GetAnalysisCodes());
        mFilter.SetNLAccountBalanceReportFilter(mBalanceFilter);

        mBo.SetReportShort(shortBo);
        mBo.SetReportFactoryPreset(presetBo);


        base.RetrieveData();
      }
    }

    /// <summary>
    /// Setup order matters. CheckCompany builds the currency list FillData indexes into. The old
    /// balance filter is disposed and replaced by a fresh copy from mFilter. The project list is
    /// created only on the first call.
    /// </summary>
    public override void Initialize()
    {
      mFrame.SetState(this);
      base.Initialize();
      CheckCompany();

      if (mBalanceFilter != null) { ((IDisposable)mBalanceFilter).Dispose(); mBalanceFilter = null; }
      mBalanceFilter = new NLAccountBalanceReportFilter(mFilter.GetNLAccountBalanceReportFilter());

      try
      {
        if (!mInitProjects)
        {
          mProjectStringList = new ProjectStringList(false);
          mFrame.ProjectComboBox.VItems = mProjectStringList;
          mInitProjects = true;
        }
      }
      catch (VException e)
      {
        // A failure to build the project list is shown to the user, and initialization continues
        // to FillData.
        mDocumentController.ShowException(e);
      }


      FillData();
      mDocumentController.UpdateActions();
    }

    public override string GetId()
    {
      return STATE_ID;
    }

    public override void UpdateActions()
    {
    }


    /// <summary>
    /// Saves mBo into mBoSave, applies the on-screen values with RetrieveData, prints as PDF, then
    /// restores mBo. The printed report reflects unsaved edits, but mBo does not keep them.
    /// </summary>
    public override void PrintAReport()
    {
            

      mIsDalbeza = false;
      mBoSave.Assign(mBo);
      RetrieveData();
      PrintReport(ReportExportFormatEnum.PDF, false);
      mBo.Assign(mBoSave);
    }

    /// <summary>
    /// Same sequence as PrintAReport, but the export format is TEXT.
    /// </summary>
    public override void PrintAReportAsText(bool isDalbeza)
    {
            

      mIsDalbeza = false;
      mBoSave.Assign(mBo);
      RetrieveData();
      PrintReport(ReportExportFormatEnum.TEXT, false);
      mBo.Assign(mBoSave);
    }

    public override void ArchiveAReport()
    {
    }

    public override void DoPrintService()
    {
    }

    /// <summary>
    /// After translation, each combo is refilled from its translated list and its previous
    /// SelectedIndex is restored. This relies on the list order staying the same, so index N still
    /// means the same value.
    /// </summary>
    public override void TranslationStarted()
    {
      base.TranslationStarted();

      int index;

      index = mFrame.TypeComboBox.SelectedIndex;
      mFrame.TypeComboBox.Items.Clear();
      mFrame.TypeComboBox.Items.AddRange(mBalanceReportTypeStringList.Strings.ToArray());
      mFrame.TypeComboBox.SelectedIndex = index;


      index = mFrame.WithZeroAccountsComboBox.SelectedIndex;
      mFrame.WithZeroAccountsComboBox.Items.Clear();
      mFrame.WithZeroAccountsComboBox.Items.AddRange(mZeroBalancedStringList.Strings.ToArray());
      mFrame.WithZeroAccountsComboBox.SelectedIndex = index;

      // The name-mode combo uses mNameModeStringList, which is not declared in this class.
      index = mFrame.NameModeComboBox.SelectedIndex;
      mFrame.NameModeComboBox.Items.Clear();
      mFrame.NameModeComboBox.Items.AddRange(mNameModeStringList.Strings.ToArray());
      mFrame.NameModeComboBox.SelectedIndex = index;

      index = mFrame.BalanceTypeComboBox.SelectedIndex;
      mFrame.BalanceTypeComboBox.Items.Clear();
      mFrame.BalanceTypeComboBox.Items.AddRange(mBalanceSheetTypeStringList.Strings.ToArray());
      mFrame.BalanceTypeComboBox.SelectedIndex = index;
    }

    /// <summary>
    /// Asks the document controller to re-evaluate its actions, which can call EnableExecAction.
    /// </summary>
    public void UpdateExecAction()
    {
      mDocumentController.UpdateActions();
    }

    /// <summary>
    /// Execution is allowed only when the project, client and ledger combos all contain at least
    /// one item. What is selected in them is not checked.
    /// </summary>
    public bool EnableExecAction()
    {

      return (mFrame.ProjectComboBox.Items.Count != 0  
                      && mFrame.ClientComboBox.Items.Count != 0
                      && mFrame.BalanceListComboBox.Items.Count != 0);
    }


    /// <summary>
    /// Period index 0 enables manual dates: From becomes the year start and To the end of the
    /// period containing the year-end date. A higher index disables the fields and copies that
    /// period's dates. If no period contains the year end, To keeps its previous value.
    /// </summary>
    public void PeriodChanged()
    {
      this.EnableSave();

      mFrame.CurrentFromDateDateField.Enabled = mFrame.PeriodLeftComboBox.SelectedIndex == 0 ? true : false;
      mFrame.CurrentToDateDateField.Enabled = mFrame.PeriodLeftComboBox.SelectedIndex == 0 ? true : false;


      if (mFrame.PeriodLeftComboBox.SelectedIndex > 0)
      {
        using (FinancialPeriod period = new FinancialPeriod(mPeriodStringList.GetObject(mFrame.PeriodLeftComboBox.SelectedIndex)))
        {
          mFrame.CurrentFromDateDateField.SetDate(period.GetStartDate());
          mFrame.CurrentToDateDateField.SetDate(period.GetEndDate());
        }
      }
      else
      {
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearComboBox.SelectedIndex)))
        {
          mFrame.CurrentFromDateDateField.SetDate(year.GetStartDate());

          int index = mPeriodStringList.GetIndexOfPeriod(year.GetYearEndDate());
          if (index > -1)
          {
            mFrame.CurrentToDateDateField.SetDate(mPeriodStringList.GetObject(index).GetEndDate());
          }
        }
      }
    }

    /// <summary>
    /// Right-hand twin of PeriodChanged, using the comparison year combo and
    /// mPeriodStringListRight.
    /// </summary>
    public void PeriodRightChanged()
    {
      this.EnableSave();

      mFrame.PreviousFromDateDateField.Enabled = mFrame.PeriodRightComboBox.SelectedIndex == 0 ? true : false;
      mFrame.PreviousToDateDateField.Enabled = mFrame.PeriodRightComboBox.SelectedIndex == 0 ? true : false;


      if (mFrame.PeriodRightComboBox.SelectedIndex > 0)
      {
        using (FinancialPeriod period = new FinancialPeriod(mPeriodStringListRight.GetObject(mFrame.PeriodRightComboBox.SelectedIndex)))
        {
          mFrame.PreviousFromDateDateField.SetDate(period.GetStartDate());
          mFrame.PreviousToDateDateField.SetDate(period.GetEndDate());
        }
      }
      else
      {
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearRightComboBox.SelectedIndex)))
        {
          mFrame.PreviousFromDateDateField.SetDate(year.GetStartDate());

          int index = mPeriodStringListRight.GetIndexOfPeriod(year.GetYearEndDate());
          if (index > -1)
          {
            mFrame.PreviousToDateDateField.SetDate(mPeriodStringListRight.GetObject(index).GetEndDate());
          }
        }
      }
    }


    /// <summary>
    /// Shows the comparison heading, label and right panel for every type except ART_SINGLE. When
    /// it runs, PeriodChanged resets the left dates, so it is skipped while the document controller
    /// reports an update in progress.
    /// </summary>
    public void UpdateFields()
    {
      BalanceReportTypeEnum reportType = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);
      if (reportType == BalanceReportTypeEnum.ART_SINGLE)
      {
        mFrame.DatesHeadingVLabel.Visible = false;
        mFrame.ActualRFLabel.Visible = false;
        mFrame.RightPanel.Visible = false;
      }
      else
      {
        mFrame.DatesHeadingVLabel.Visible = true;
        mFrame.ActualRFLabel.Visible = true;
        mFrame.RightPanel.Visible = true;
      }

      if (!mDocumentController.IsInUpdate())
      {
        PeriodChanged();
      }
    }

    /// <summary>
    /// Switching to ART_SINGLE drops the comparison column. Switching away from it creates an empty
    /// one, after YearRightInit has chosen a default comparison year. An existing comparison column
    /// is left untouched.
    /// </summary>
    public void TypeComboBoxChange()
    {

      this.EnableSave();

      BalanceReportTypeEnum type = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);

      if (type == BalanceReportTypeEnum.ART_SINGLE)
      {
        if (mBalanceFilter.HasComparisonColumn())
          mBalanceFilter.ClearComparisonColumn();
      }
      else if(!mBalanceFilter.HasComparisonColumn()) 
      {
        using(NLAccountBalanceReportComparisonColumn tc = new NLAccountBalanceReportComparisonColumn())
        {
          YearRightInit();
          mBalanceFilter.SetComparisonColumn(tc);
        }
      }

     
      UpdateFields();
    }

    public void CurrencyComboBoxChange()
    {
      this.EnableSave();
    }

    /// <summary>
    /// With no project selected nothing is rebuilt, and the client, ledger and comparison lists
    /// keep their previous contents.
    /// </summary>
    public void ProjectComboBoxChange()
    {
            
      this.EnableSave();

      if (mFrame.ProjectComboBox.SelectedIndex >= 0)
      {
        using (Project project = new Project(mProjectStringList.GetObject(mFrame.ProjectComboBox.SelectedIndex)))
        {
          {
            // Each dependent list is disposed and rebuilt for the new project. The first entry is
            // selected only if the combo has no selection after its items are replaced.
            if (mClientStringList != null) { ((IDisposable)mClientStringList).Dispose(); mClientStringList = null; }
            mClientStringList = new ClientStringList(project, false);
            mFrame.ClientComboBox.VItems = mClientStringList;
            if (mClientStringList.Count > 0 && mFrame.ClientComboBox.SelectedIndex == -1)
            {
              mFrame.ClientComboBox.SelectedIndex = 0;
            }
          }
          {
            if (mLedgerStringList != null) { ((IDisposable)mLedgerStringList).Dispose(); mLedgerStringList = null; }
            mLedgerStringList = new LedgerStringList(project, false);
            mFrame.BalanceListComboBox.VItems = mLedgerStringList;
            if (mLedgerStringList.Count > 0 && mFrame.BalanceListComboBox.SelectedIndex == -1)
            {
              mFrame.BalanceListComboBox.SelectedIndex = 0;
            }
          }
          {
            if (mComparisonPeriodStringList != null) { ((IDisposable)mComparisonPeriodStringList).Dispose(); mComparisonPeriodStringList = null; }
            mComparisonPeriodStringList = new ComparisonPeriodStringList(project, false);
            mFrame.PeriodRFRightComboBox.VItems = mComparisonPeriodStringList;
            // Comparison dates are refreshed right away from whatever the rebuilt comparison combo
            // now selects.
            PeriodRFRightComboBoxChange();
          }
          {
            // The left project-period combo only ever holds one entry: the name of the project's
            // current period, selected at index 0.
            TTntStringList periods = new TTntStringList();
            periods.Add(project.GetCurrentPeriod().GetPeriodName().ToString());
            mFrame.PeriodRFLeftComboBox.Items.Clear();
            mFrame.PeriodRFLeftComboBox.Items.AddRange(periods.Strings.ToArray());
            mFrame.PeriodRFLeftComboBox.SelectedIndex = 0;
            IDisposable disposablePeriods = (object)periods as IDisposable;
            if (disposablePeriods != null)
            {
              disposablePeriods.Dispose();
            }
          }


          // The left project-period date fields show the current period's from and to dates.
          mFrame.CurrentFromDateRFDateField.SetDate(project.GetCurrentPeriod().GetPeriodFromDate());
          mFrame.CurrentToDateRFDateField.SetDate(project.GetCurrentPeriod().GetPeriodToDate());
        }
      }
    }

    /// <summary>
    /// Copies the selected comparison period's from and to dates into the right project-period date
    /// fields. With no selection, the fields are left as they are.
    /// </summary>
    public void PeriodRFRightComboBoxChange()
    {
            

      this.EnableSave();

      if (mFrame.PeriodRFRightComboBox.SelectedIndex >= 0)
      {
        using (Period period = new Period(mComparisonPeriodStringList.GetObject(mFrame.PeriodRFRightComboBox.SelectedIndex)))
        {
          mFrame.PreviousFromDateRFDateField.SetDate(period.GetPeriodFromDate());
          mFrame.PreviousToDateRFDateField.SetDate(period.GetPeriodToDate());
        }
      }
    }

    /// <summary>
    /// A new left year rebuilds the left period list and resets the period to 0, so the dates
    /// return to the whole year.
    /// </summary>
    public void FinancialYearChanged()
    {
      this.EnableSave();

      using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearComboBox.SelectedIndex)))
      {
        SetFinancialYear(year);
      }
    }

    /// <summary>
    /// Index -1 (no comparison year) is ignored, so clearing the combo does not rebuild the right
    /// period list.
    /// </summary>
    public void FinancialYearRightChanged()
    {
            
      if (mFrame.FinancialYearRightComboBox.SelectedIndex > -1)
      {
        this.EnableSave();
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearRightComboBox.SelectedIndex)))
        {
          SetFinancialRightYear(year);
        }
      }
    }
    /// <summary>
    /// Only checked for manual dates (period 0) with a year selected. A From date outside the year
    /// is reset to the year start. A From later than To is also reset to the year start. Example:
    /// year 1 Jan–31 Dec, To = 28 Feb, From entered as 15 Mar: the second check resets From to 1
    /// Jan.
    /// </summary>
    public void CurrentFromDateDateFieldChange()
    {
      if (mFrame.FinancialYearComboBox.SelectedIndex > -1 && mFrame.PeriodLeftComboBox.SelectedIndex == 0)
      {
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearComboBox.SelectedIndex)))
        {
          if (mFrame.CurrentFromDateDateField.GetVDate() < year.GetStartDate() ||
            mFrame.CurrentFromDateDateField.GetVDate() > year.GetYearEndDate())
          {

            TVMessageDialog.ShowMessage(mMessages.Strings[2]/*MSG_ERR_DATE_OUT_OF_FINANCIALYEAR*/);
            mFrame.CurrentFromDateDateField.SetDate(year.GetStartDate());

          }

          if (mFrame.CurrentFromDateDateField.GetVDate() > mFrame.CurrentToDateDateField.GetVDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[3]/*MSG_ERR_FROMDATE_HIGHER_TODATE*/);
            mFrame.CurrentFromDateDateField.SetDate(year.GetStartDate());
          }
        }
      }
    }

    /// <summary>
    /// Mirror of the From check. An invalid To, whether outside the year or earlier than From, is
    /// reset to the year end.
    /// </summary>
    public void CurrentToDateDateFieldChange()
    {
      if (mFrame.FinancialYearComboBox.SelectedIndex > -1 && mFrame.PeriodLeftComboBox.SelectedIndex == 0)
      {
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearComboBox.SelectedIndex)))
        {
          if (mFrame.CurrentToDateDateField.GetVDate() < year.GetStartDate() ||
              mFrame.CurrentToDateDateField.GetVDate() > year.GetYearEndDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[2]/*MSG_ERR_DATE_OUT_OF_FINANCIALYEAR*/);
            mFrame.CurrentToDateDateField.SetDate(year.GetYearEndDate());
          }
            
          if (mFrame.CurrentFromDateDateField.GetVDate() > mFrame.CurrentToDateDateField.GetVDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[3]/*MSG_ERR_FROMDATE_HIGHER_TODATE*/);
            mFrame.CurrentToDateDateField.SetDate(year.GetYearEndDate());
          }
        }
      }
    }

    /// <summary>
    /// Same checks on the comparison side. For ART_WORKSHEETCLOSED an in-year From is also moved to
    /// the start of the right period containing it, or to the year start if no period contains it.
    /// </summary>
    public void PreviousFromDateDateFieldChange()
    {
      if (mFrame.FinancialYearRightComboBox.SelectedIndex > -1 && mFrame.PeriodRightComboBox.SelectedIndex == 0)
      {
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearRightComboBox.SelectedIndex)))
        {
          if (mFrame.PreviousFromDateDateField.GetVDate() < year.GetStartDate() ||
            mFrame.PreviousFromDateDateField.GetVDate() > year.GetYearEndDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[2]/*MSG_ERR_DATE_OUT_OF_FINANCIALYEAR*/);
            mFrame.PreviousFromDateDateField.SetDate(year.GetStartDate());

          }
          else if (mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex) == BalanceReportTypeEnum.ART_WORKSHEETCLOSED)
          {
            using (VDate first = new VDate(mFrame.PreviousFromDateDateField.GetVDate()))
            {
              int index = mPeriodStringListRight.GetIndexOfPeriod(first);
              if (index > -1)
              {
                mFrame.PreviousFromDateDateField.SetDate(mPeriodStringListRight.GetObject(index).GetStartDate());
              }
              else
              {
                mFrame.PreviousFromDateDateField.SetDate(year.GetStartDate());
              }
            }
          }

          if (mFrame.PreviousFromDateDateField.GetVDate() > mFrame.PreviousToDateDateField.GetVDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[3]/*MSG_ERR_FROMDATE_HIGHER_TODATE*/);
            mFrame.PreviousFromDateDateField.SetDate(year.GetStartDate());
          }
        }
      }
    }
    /// <summary>
    /// Comparison To date checks. Both failures reset To to the comparison year's end date.
    /// </summary>
    public void PreviousToDateDateFieldChange()
    {
      if (mFrame.FinancialYearRightComboBox.SelectedIndex > -1 && mFrame.PeriodRightComboBox.SelectedIndex == 0)
      {
        using (FinancialYear year = new FinancialYear(mFinancialYearStringList.GetObject(mFrame.FinancialYearRightComboBox.SelectedIndex)))
        {
          if (mFrame.PreviousToDateDateField.GetVDate() < year.GetStartDate() ||
              mFrame.PreviousToDateDateField.GetVDate() > year.GetYearEndDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[2]/*MSG_ERR_DATE_OUT_OF_FINANCIALYEAR*/);
            mFrame.PreviousToDateDateField.SetDate(year.GetYearEndDate());
          }

          if (mFrame.PreviousFromDateDateField.GetVDate() > mFrame.PreviousToDateDateField.GetVDate())
          {
            TVMessageDialog.ShowMessage(mMessages.Strings[3]/*MSG_ERR_FROMDATE_HIGHER_TODATE*/);
            mFrame.PreviousToDateDateField.SetDate(year.GetYearEndDate());
          }
        }
      }
    }

    /// <summary>
    /// The account check box is usable only when a real link is chosen (index above 0). Disabling
    /// it also unchecks it.
    /// </summary>
    public void AccountsLinkComboBoxChange()
    {
            

      this.EnableSave();
      mFrame.CheckAccountsCheckBox.Enabled = mFrame.AccountsLinkComboBox.SelectedIndex > 0 ? true : false;
      if (!mFrame.CheckAccountsCheckBox.Enabled)
      {
        mFrame.CheckAccountsCheckBox.Checked = false;
      }
    }

    /// <summary>
    /// Checking accounts forces the protocol check on. Together with PrintProtocolCheckBoxClick
    /// this keeps the rule that accounts are checked only when the protocol is printed.
    /// </summary>
    public void CheckAccountsCheckBoxClick()
    {
            

      this.EnableSave();

      if (mFrame.CheckAccountsCheckBox.Checked && !mFrame.PrintProtocolCheckBox.Checked)
      {
        mFrame.PrintProtocolCheckBox.Checked = true;
      }
      PrintProtocolCheckBoxClick();
    }

    /// <summary>
    /// Turning the protocol off also turns the account check off, which keeps the rule from the
    /// other side.
    /// </summary>
    public void PrintProtocolCheckBoxClick()
    {
            

      this.EnableSave();

      if (!mFrame.PrintProtocolCheckBox.Checked)
      {
        mFrame.CheckAccountsCheckBox.Checked = false;
      }

    }

    /// <summary>
    /// Gives the comparison year combo the same financial year list as the left one, so both combos
    /// can index mFinancialYearStringList. It then rebuilds the currency list as the base currency
    /// followed by the secondary currencies in order, and refills the currency combo in that same
    /// order.
    /// </summary>
    private void CheckCompany()
    {
            
      
      CompanyShort company = mDocumentController.GetCurrentCompany();

      Jurisdiction jurisdiction = mStateHelper.GetJurisdiction();
      bool usesClosingAndOpeningEntries = jurisdiction.UsesClosingAndOpeningEntries;

      mFrame.FinancialYearRightComboBox.VItems = mFinancialYearStringList;


      using (FinanceSetupShort finances = new FinanceSetupShort(mStateHelper.GetFinanceSetupShort()))
      {
        {
          if (mCurrencyStringList != null) { ((IDisposable)mCurrencyStringList).Dispose(); mCurrencyStringList = null; }
          mCurrencyStringList = new CurrencyStringList(finances.GetBaseCurrency());
          List<VCurrency> secondarycurrencies = finances.GetSecondaryCurrencies();
          for (int i = 0; i < secondarycurrencies.Count; ++i)
          {
            mCurrencyStringList.AddCurrency(secondarycurrencies[i]);
          }
          NetHelpers.delVec(ref secondarycurrencies);

          mFrame.CurrencyComboBox.Items.Clear();
          mFrame.CurrencyComboBox.Items.AddRange(mCurrencyStringList.Strings.ToArray());
        }
      }
    }

    /// <summary>
    /// Replaces the left period list for the given year and selects index 0, so PeriodChanged sets
    /// the dates to the whole year. Runs inside a Guard on the document controller.
    /// </summary>
    private void SetFinancialYear(FinancialYear year)
    {
      using (Guard guard = new Guard(mDocumentController))
      {
        {
          if (mPeriodStringList != null) { ((IDisposable)mPeriodStringList).Dispose(); mPeriodStringList = null; }
          mPeriodStringList = new FinancialYearPeriodStringList(year, true);
          mFrame.PeriodLeftComboBox.Items.Clear();
          mFrame.PeriodLeftComboBox.Items.AddRange(mPeriodStringList.Strings.ToArray());

          int index = 0;

          mFrame.PeriodLeftComboBox.SelectedIndex = index;
          PeriodChanged();
        }
      }
    }
    /// <summary>
    /// Right-hand twin of SetFinancialYear. It also calls CurrencyComboBoxChange, which only marks
    /// the state as changed.
    /// </summary>
    private void SetFinancialRightYear(FinancialYear year)
    {
      using (Guard guard = new Guard(mDocumentController))
      {
        {

          if (mPeriodStringListRight != null) { ((IDisposable)mPeriodStringListRight).Dispose(); mPeriodStringListRight = null; }
          mPeriodStringListRight = new FinancialYearPeriodStringList(year, true);
          mFrame.PeriodRightComboBox.Items.Clear();
          mFrame.PeriodRightComboBox.Items.AddRange(mPeriodStringListRight.Strings.ToArray());

          mFrame.PeriodRightComboBox.SelectedIndex = 0;
          PeriodRightChanged();
          CurrencyComboBoxChange();
        }
      }
    }

    /// <summary>
    /// For non-single types, the comparison year defaults to the year one index before the left
    /// year, or to index 0 when the left year is at index 0 or unselected. Example: left index 3
    /// gives right index 2. FinancialYearRightChanged then rebuilds the right periods.
    /// </summary>
    private void YearRightInit()
    {
      BalanceReportTypeEnum type = mBalanceReportTypeStringList.GetEnum(mFrame.TypeComboBox.SelectedIndex);
      if (type != BalanceReportTypeEnum.ART_SINGLE)
      {
        using (NLAccountBalanceReportColumn column = new NLAccountBalanceReportColumn())
        {
          TimePeriod validTime = new TimePeriod();
          if (mFrame.PeriodLeftComboBox.SelectedIndex > 0)
          {
            column.SetOidFinancialPeriod(mPeriodStringList.GetObject(mFrame.PeriodLeftComboBox.SelectedIndex).GetObjectID());
          }
          else
          {
            column.SetOidFinancialPeriod("");
          }

          validTime.ValidFrom = mFrame.CurrentFromDateDateField.GetDate();
          validTime.ValidUntil = mFrame.CurrentToDateDateField.GetDate();
          column.SetTimePeriod(validTime);


          if (mFrame.FinancialYearComboBox.SelectedIndex > 0)
          {
            mFrame.FinancialYearRightComboBox.SelectedIndex = mFrame.FinancialYearComboBox.SelectedIndex - 1;
          }
          else
          {
            mFrame.FinancialYearRightComboBox.SelectedIndex = 0;
          }
          FinancialYearRightChanged();
        }
      }
    }

    /// <summary>
    /// Hides the paper format label, radio buttons and their labels. The radio values stay
    /// readable.
    /// </summary>
    private void DeactivatePaperFormatsAndSelections()
    {
      mFrame.PaperFormatLabel.Visible = false;
      mFrame.PortraitRadioButton.Visible = false;
      mFrame.PortraitLabel.Visible = false;
      mFrame.LandscapeRadioButton.Visible = false;
      mFrame.LandscapeLabel.Visible = false;
    }

    /// <summary>
    /// Member cleanup runs inside try, so base.Dispose(true) still runs in the finally block even
    /// if releasing a member throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          DisposeMembers();
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
        base.Dispose(false);
    }
  }
}
