/*
 * Binds the controls of a copy-data report frame to a CopyData object held in the report filter.
 * FillData copies that object into the controls, and GetFilter builds a fresh CopyData from them
 * and stores it back in the filter. The change handlers run in a cascade. A new target company
 * rebuilds the target-area list, the years combo and the assignment grid, then re-runs
 * PresetComboBoxChange. A new copy type re-runs AssetDataComboBoxChange. Each string-list field is
 * owned by this state and released in cleanup, and the target-company handlers depend on
 * mCompanyStringList, which CheckCompany builds.
 */
using System;
using BaseWrapper;
using VarCom10;
using AssetAccountingWrapper;
using FrameworkWrapper;
using System.Collections.Generic;
using VAssetAccountingStringLists;

namespace VFixedAssetReport
{
  public class FixedAssetCopyDataDetailState : FixedAssetReportDetailState
  {
    /// <summary>
    /// Identifier returned by GetId.
    /// </summary>
    public static String STATE_ID = "FixedAssetCopyDataDetailState";

    private TVFixedAssetCopyDataDetailFrame mFrame;
    FixedAssetReportController mController;

    /// <summary>
    /// Companies offered as copy targets; CheckCompany rebuilds it without the current company and
    /// disposes the previous list.
    /// </summary>
    CompanyStringList mCompanyStringList;
    /// <summary>
    /// Depreciation areas of the chosen target company, one per grid row in the same order; it is
    /// null while no target company is selected.
    /// </summary>
    DepreciationAreaStringList mCopyToDepreciationAreaStringList;
    CopyTypeEnumStringList mCopyTypeEnumStringList;
    CopyAssetDataEnumStringList mCopyAssetDataEnumStringList;
    /// <summary>
    /// Financial years of the target company, rebuilt by InitYearsComboBox; null until a target
    /// company has been selected once.
    /// </summary>
    FAFinancialYearStringList mFinancialYearStringList;
    StatusOfDepreciationEnumStringList mStatusOfDepreciationEnumStringList;

    public FixedAssetCopyDataDetailState(TVFixedAssetCopyDataDetailFrame frame, FixedAssetReportController controller,
                                          DataSource<FixedAssetReport, EmptyData> parameterData)
      : base(frame, controller, parameterData)
    {
      this.mFrame = frame;
      this.mController = controller;

      // These stay null until a company is checked or chosen, which is why every dispose of them
      // is guarded by a null test.
      mCompanyStringList = null;
      mCopyToDepreciationAreaStringList = null;

      try
      {
        // The frame gets its state before anything else, and cleanup detaches it again.
        mFrame.SetState(this);

        mCopyTypeEnumStringList = new CopyTypeEnumStringList();
        mCopyAssetDataEnumStringList = new CopyAssetDataEnumStringList();
        mStatusOfDepreciationEnumStringList = new StatusOfDepreciationEnumStringList();

        GetTranslator().Register(mCopyTypeEnumStringList, "CopyTypeEnumStringList");
        GetTranslator().Register(mCopyAssetDataEnumStringList, "CopyAssetDataEnumStringList");
        GetTranslator().Register(mStatusOfDepreciationEnumStringList, "StatusOfDepreciationEnumStringList");
        // TranslationStarted later refills these two combo boxes' items with the translated
        // strings of the same lists.
        mFrame.CopyTypeComboBox.VItems = mCopyTypeEnumStringList;
        mFrame.AssetDataComboBox.VItems = mCopyAssetDataEnumStringList;

        InitDepreciationArea();

      }
      catch
      {
        // If setup fails, the base part is disposed and the exception is rethrown, so no
        // half-built state reaches the caller.
        base.Dispose(true);
        throw;
      }
    }

    /// <summary>
    /// Runs only from Dispose(true): it detaches the frame first, then disposes each owned list
    /// that was actually created.
    /// </summary>
    private void cleanup()
    {
      mFrame.SetState(null);

      if (mCompanyStringList != null) mCompanyStringList.Dispose();
      if (mCopyToDepreciationAreaStringList != null) mCopyToDepreciationAreaStringList.Dispose();
      if (mCopyTypeEnumStringList != null) mCopyTypeEnumStringList.Dispose();
      if (mCopyAssetDataEnumStringList != null) mCopyAssetDataEnumStringList.Dispose();
      if (mFinancialYearStringList != null) mFinancialYearStringList.Dispose();
      if (mStatusOfDepreciationEnumStringList != null) mStatusOfDepreciationEnumStringList.Dispose();
    }

    public override TVTranslator GetTranslator()
    {
      return mFrame.DetailTranslator;
    }

    public override String GetId()
    {
      return STATE_ID;
    }


    /// <summary>
    /// Everything runs under a Guard on mDocumentController, and base.FillData fills the inherited
    /// controls before the copy fields are restored.
    /// </summary>
    public override void FillData()
    {
      CopyData lData = null;

      using (Guard lGuard = new Guard(mDocumentController))
      {
        base.FillData();

        lData = new CopyData(mFilter.CopyDataObject);

        // If looking up the stored target company raises a VException, for example because it is
        // no longer among the offered companies, no target is selected.
        try
        {
          mFrame.ToCompanyComboBox.SelectedIndex = mCompanyStringList.GetIndexByOid(lData.OidToCompany);
        }
        catch (VException)
        {
          mFrame.ToCompanyComboBox.SelectedIndex = -1;
        }

        // This must run before the grid rows are written, because it rebuilds the target-area list
        // and empties the grid.
        ToCompanyComboBoxChange();

        mFrame.CopyTypeComboBox.SelectedIndex = mCopyTypeEnumStringList.GetIndex(lData.CopyType);
        mFrame.LocationsCheckBox.Checked = lData.CopyLocations;
        mFrame.ProjectsCheckBox.Checked = lData.CopyProjects;
        mFrame.PersonsCheckBox.Checked = lData.CopyPersons;
        mFrame.InsurancesCheckBox.Checked = lData.CopyInsurances;
        mFrame.AssetDataComboBox.SelectedIndex = mCopyAssetDataEnumStringList.GetIndex(lData.AssetData);
        
        List<CopyDepreciationArea> lCopyDepreciationArea = lData.CopyAreasSeq;

        DepreciationAreaShort lDepreciationAreaShort = null;

        // Row i matches the i-th stored area. Column 0 gets the code of its source area from the
        // current company's list. For three stored areas where the second has no source oid, rows
        // 0 and 2 receive codes and row 1 stays empty in column 0.
        for (int i = 0; i < lCopyDepreciationArea.Count; i++)
        {
          if (!string.IsNullOrEmpty(lCopyDepreciationArea[i].OidFromArea))
          {
            lDepreciationAreaShort = mDepreciationAreaStringList.GetObjectByOid(lCopyDepreciationArea[i].OidFromArea).DepreciationAreaShortObject;
            mFrame.AssignAreasGrid.SetCellValue(0, i, lDepreciationAreaShort.Code);
          }
      
        }

        mFrame.FullDisposalsCheckBox.Checked = lData.WithFullDisposals;
        mFrame.DepreciationStatusComboBox.SelectedIndex = mStatusOfDepreciationEnumStringList.GetIndex(lData.DepreciationStatusType);
        mFrame.HistoricTransactionsCBox.Checked = lData.HistoricTransactions;

        // Runs last so the enabled states match the restored copy type. With SelectedAreas it also
        // clears the four company-field checkboxes set above.
        CopyTypeComboBoxChange();
      }
    }

    /// <summary>
    /// Only when mStateHelper.CheckCompany accepts the current company is the target list rebuilt,
    /// with that company removed and the selection reset. base.CheckCompany runs in every case.
    /// </summary>
    protected override void CheckCompany()
    {
      CompanyShort lCurrentCompany = mDocumentController.GetCurrentCompany();
      if (mStateHelper.CheckCompany(lCurrentCompany))
      {
        if (mCompanyStringList != null) mCompanyStringList.Dispose();

        mCompanyStringList = new CompanyStringList(false, CompanyStringList.FilterType.FilterOutLevel1);
        mCompanyStringList.RemoveVObject(lCurrentCompany);

        mFrame.ToCompanyComboBox.VItems = mCompanyStringList;
        mFrame.ToCompanyComboBox.SelectedIndex = -1;
      }

      base.CheckCompany();
    }

    protected override FixedAssetReportFilter GetFilter()
    {
      // The grid's in-place editor is closed and editor mode left before any cell is read below.
      mFrame.AssignAreasGrid.HideInplaceEdit();
      mFrame.AssignAreasGrid.EditorMode = false;

      // The financial year is cleared from the filter, because the copy settings carry their own
      // FAFinancialYear instead.
      mFilter.ClearFinancialYear();
      
      CopyData lData = null;

      CopyDepreciationArea aCopyDepreciationArea;
      String lFromAreaCode = null;
      

      // Starting from the stored copy data keeps any of its fields that are not set below.
      if (mFilter.HasCopyData)
      {
        lData = new CopyData(mFilter.CopyDataObject);
      }
      else
      {
        lData = new CopyData();
      }

      // An empty string stands for no target company.
      if (mFrame.ToCompanyComboBox.SelectedIndex > -1)
      {
        Int32 aIndex = mFrame.ToCompanyComboBox.SelectedIndex;
        lData.OidToCompany = mCompanyStringList.GetObject(ref aIndex).ObjectID;
      }
      else
        lData.OidToCompany = "";

      lData.CopyType = mCopyTypeEnumStringList.GetEnum(mFrame.CopyTypeComboBox.SelectedIndex);
      lData.CopyLocations = mFrame.LocationsCheckBox.Checked;
      lData.CopyProjects = mFrame.ProjectsCheckBox.Checked;
      lData.CopyPersons = mFrame.PersonsCheckBox.Checked;
      lData.CopyInsurances = mFrame.InsurancesCheckBox.Checked;
      lData.AssetData = (CopyAssetDataEnum)mCopyAssetDataEnumStringList.GetEnum(mFrame.AssetDataComboBox.SelectedIndex);

      List<CopyDepreciationArea> lCopyDepreciationArea = new List<CopyDepreciationArea>();

      // Area pairs are collected only for SelectedAreas with a target company, and otherwise an
      // empty list is stored. Row i pairs target area i with the code in column 0, which is mapped
      // back to an oid through the current company's list. For two target areas with cells "A" and
      // empty, both entries are created, but only the first gets a source oid.
      if (lData.CopyType == CopyTypeEnum.SelectedAreas && mCopyToDepreciationAreaStringList != null)
      {
        for (Int32 i = 0; i < mCopyToDepreciationAreaStringList.Count; i++)
        {
          aCopyDepreciationArea = new CopyDepreciationArea();
          aCopyDepreciationArea.OidToArea = mCopyToDepreciationAreaStringList.GetObject(ref i).ObjectID;

          lFromAreaCode = mFrame.AssignAreasGrid.GetCellValueAsString(0, i);
          if(!string.IsNullOrEmpty(lFromAreaCode))
            aCopyDepreciationArea.OidFromArea = mDepreciationAreaStringList.GetObject(lFromAreaCode).ObjectID;

          lCopyDepreciationArea.Add(aCopyDepreciationArea);
        }
      }

      lData.CopyAreasSeq = lCopyDepreciationArea;
      VarCom10.NetHelpers.delVec(ref lCopyDepreciationArea);

      lData.WithFullDisposals = mFrame.FullDisposalsCheckBox.Checked;
      lData.HistoricTransactions = mFrame.HistoricTransactionsCBox.Checked;

      // The year comes from the target company's year list, and an empty string means none is
      // selected.
      if (mFrame.FinancialYearComboBox.SelectedIndex != -1)
      {
        Int32 aIndex = mFrame.FinancialYearComboBox.SelectedIndex;
        lData.FAFinancialYear = mFinancialYearStringList.GetObject(ref aIndex).ObjectID;
      }
      else
        lData.FAFinancialYear = "";

      lData.DepreciationStatusType = mStatusOfDepreciationEnumStringList.GetEnum(mFrame.DepreciationStatusComboBox.SelectedIndex);

      // A copy of lData is stored, and base.GetFilter then produces the returned filter.
      mFilter.CopyDataObject = new CopyData(lData);


      return base.GetFilter();
    }

    protected override void GetAdditionalFilters(List<ExtendedFilter> additionalFilters)
    {
    }

    /// <summary>
    /// CompanyFields requires at least one of the four checkboxes, otherwise error 10001 is raised.
    /// SelectedAreas requires a source code in column 0 of every grid row, and the first empty row
    /// raises error 10002.
    /// </summary>
    public override void CheckValues()
    {
      if (mFrame.CopyTypeComboBox.SelectedIndex == mCopyTypeEnumStringList.GetIndex(CopyTypeEnum.CompanyFields))
      {
        if (!mFrame.LocationsCheckBox.Checked && !mFrame.ProjectsCheckBox.Checked && !mFrame.PersonsCheckBox.Checked && !mFrame.InsurancesCheckBox.Checked)
        {
          VExceptionMgr.ThrowException("FixedAssetReport", 10001);
        }
      }

      if (mFrame.CopyTypeComboBox.SelectedIndex == mCopyTypeEnumStringList.GetIndex(CopyTypeEnum.SelectedAreas))
      {
        for (int i = 0; i < mFrame.AssignAreasGrid.GetRowCount(); i++)
        {
          if(string.IsNullOrEmpty(mFrame.AssignAreasGrid.GetCellValueAsString(0, i)))
            VExceptionMgr.ThrowException("FixedAssetReport", 10002);
        }
      }
    }

    public override void TranslationStarted()
    {
      // Base translation runs first. The two combo boxes are then refilled from their lists'
      // current strings.
      base.TranslationStarted();

      mFrame.CopyTypeComboBox.Items.Clear();
      mFrame.CopyTypeComboBox.Items.AddRange(mCopyTypeEnumStringList.Strings.ToArray());

      mFrame.AssetDataComboBox.Items.Clear();
      mFrame.AssetDataComboBox.Items.AddRange(mCopyAssetDataEnumStringList.Strings.ToArray());
    }

    /// <summary>
    /// The old target-area list is disposed and set to null first, so with no target selected the
    /// grid ends up empty. The years combo is rebuilt only when a company is chosen, and otherwise
    /// the previous year list stays. PresetComboBoxChange then re-evaluates the year selection.
    /// </summary>
    public void ToCompanyComboBoxChange()
    {
      using (VWaitCursor a = new VWaitCursor())
      {
        EnableSave();

        if (mCopyToDepreciationAreaStringList != null) mCopyToDepreciationAreaStringList.Dispose();
        mCopyToDepreciationAreaStringList = null;

        if (mFrame.ToCompanyComboBox.SelectedIndex > -1)
        {
          Int32 aIndex = mFrame.ToCompanyComboBox.SelectedIndex;
          mCopyToDepreciationAreaStringList = new DepreciationAreaStringList(mCompanyStringList.GetObject(ref aIndex), false, true);
          InitYearsComboBox();
        }
        InitAssignAreasGrid();

        PresetComboBoxChange();
      }
    }

    /// <summary>
    /// SelectedAreas disables and unchecks the company-field checkboxes and enables the asset-data
    /// combo and grid. Any other type does the reverse. The full-disposal rule is then re-applied.
    /// </summary>
    public void CopyTypeComboBoxChange()
    {
      EnableSave();

      Boolean lState = mFrame.CopyTypeComboBox.SelectedIndex == mCopyTypeEnumStringList.GetIndex(CopyTypeEnum.SelectedAreas);
      mFrame.LocationsCheckBox.Enabled = !lState;
      mFrame.ProjectsCheckBox.Enabled = !lState;
      mFrame.PersonsCheckBox.Enabled = !lState;
      mFrame.InsurancesCheckBox.Enabled = !lState;
      mFrame.AssetDataComboBox.Enabled = lState;
      mFrame.AssignAreasGrid.Enabled = lState;

      if (lState == true)
      {
        mFrame.LocationsCheckBox.Checked = false;
        mFrame.ProjectsCheckBox.Checked = false;
        mFrame.PersonsCheckBox.Checked = false;
        mFrame.InsurancesCheckBox.Checked = false;
      }

      AssetDataComboBoxChange();

      mFrame.AssignAreasGrid.Refresh();
    }

    public void AssetDataComboBoxChange()
    {
      EnableSave();

      // Full disposals can only be chosen for SelectedAreas combined with AcquisitionValue.
      mFrame.FullDisposalsCheckBox.Enabled = mFrame.CopyTypeComboBox.SelectedIndex ==
                                               mCopyTypeEnumStringList.GetIndex(CopyTypeEnum.SelectedAreas)
                                               && mFrame.AssetDataComboBox.SelectedIndex ==
                                               mCopyAssetDataEnumStringList.GetIndex(CopyAssetDataEnum.AcquisitionValue);

      // The tab pages and transactions panel follow that checkbox, but they are only touched once
      // the frame's window handle exists.
      if (mFrame.IsHandleCreated)
      {
        if (mFrame.FullDisposalsCheckBox.Enabled)
        {
          mFrame.PageControl1.ShowPage(mFrame.GeneralSelectionTabSheet);
          mFrame.PageControl1.ShowPage(mFrame.FixedAssetTabSheet);
          mFrame.PageControl1.ShowPage(mFrame.AnalysisTabSheet);
          mFrame.TransactionsPanel.Show();
        }
        else
        {
          mFrame.PageControl1.HidePage(mFrame.GeneralSelectionTabSheet);
          mFrame.PageControl1.HidePage(mFrame.FixedAssetTabSheet);
          mFrame.PageControl1.HidePage(mFrame.AnalysisTabSheet);
          mFrame.TransactionsPanel.Hide();
        }
      }

      // A disabled checkbox is always left unchecked, so GetFilter never stores full disposals for
      // other combinations.
      if (mFrame.FullDisposalsCheckBox.Enabled == false)
      {
        mFrame.FullDisposalsCheckBox.Checked = false;
      }
    }

    /// <summary>
    /// Only the Historical status enables the year combo. In that case the helper's date is set
    /// from a newly constructed VDate, and the year whose code matches the helper's financial year
    /// is selected. A missing list or a VException leaves no year selected, and any other status
    /// clears and disables the combo.
    /// </summary>
    public void PresetComboBoxChange()
    {
      if (mFrame.DepreciationStatusComboBox.SelectedIndex == mStatusOfDepreciationEnumStringList.GetIndex(StatusOfDepreciationEnum.Historical))
      {
        mFrame.FinancialYearComboBox.Enabled = true;

        using (VDate a = new VDate())
        {
          mStateHelper.SetDate(a);
        }

        if (mFinancialYearStringList == null)
        {
          mFrame.FinancialYearComboBox.SelectedIndex = -1;
        }
        else
        {
          try
          {
            mFrame.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(
            new FAFinancialYearShort(mStateHelper.GetFinancialYearShort()).Code);
          }
          catch (VException)
          {
            mFrame.FinancialYearComboBox.SelectedIndex = -1;
          }
        }
      }
      else
      {
        mFrame.FinancialYearComboBox.Enabled = false;
        mFrame.FinancialYearComboBox.SelectedIndex = -1;
      }
    }

    /// <summary>
    /// Only column 0 is editable, and only when a target company is chosen, the copy type is
    /// SelectedAreas and that company has at least one area.
    /// </summary>
    public void AssignAreasGridVOnCanEditCell(int row, int col, ref bool CanEdit)
    {
      CanEdit = (col == 0 && mFrame.ToCompanyComboBox.SelectedIndex > -1 && mFrame.CopyTypeComboBox.SelectedIndex == mCopyTypeEnumStringList.GetIndex(CopyTypeEnum.SelectedAreas) && mCopyToDepreciationAreaStringList != null && mCopyToDepreciationAreaStringList.Count > 0);
    }

    #region Private Methods
    /// <summary>
    /// The grid starts with one row, and each further target area appends a row, with true passed
    /// only for the last one. With three areas, rows 1 and 2 are appended with false and true.
    /// Column 1 receives each target area's code.
    /// </summary>
    void InitAssignAreasGrid()
    {
      DepreciationAreaShort aDepreciationAreaShort = null;
      
      mFrame.AssignAreasGrid.Empty();

      if (mCopyToDepreciationAreaStringList != null)
      {
        for (Int32 i = 0; i < mCopyToDepreciationAreaStringList.Count; i++)
        {
          if (i > 0)
          {
            bool lYesNo = (i == mCopyToDepreciationAreaStringList.Count - 1);
            mFrame.AssignAreasGrid.AppendRow(lYesNo);
          }

          aDepreciationAreaShort = mCopyToDepreciationAreaStringList.GetObject(ref i).DepreciationAreaShortObject;
          mFrame.AssignAreasGrid.SetCellValue(1, i, aDepreciationAreaShort.Code);
        }
      }
    }

    /// <summary>
    /// Requires a selected target company. It replaces the year list and combo items, then selects
    /// the first year.
    /// </summary>
    void InitYearsComboBox()
    {
      if (mFinancialYearStringList != null) mFinancialYearStringList.Dispose();

      Int32 lIndex = mFrame.ToCompanyComboBox.SelectedIndex;
      mFinancialYearStringList = new FAFinancialYearStringList(mCompanyStringList.GetObject(ref lIndex));

      mFrame.FinancialYearComboBox.Clear();
      mFrame.FinancialYearComboBox.Items.AddRange(mFinancialYearStringList.Strings.ToArray());
      mFrame.FinancialYearComboBox.SelectedIndex = 0;
    }

    /// <summary>
    /// Creates and registers the depreciation-status list, fills its combo box and selects the
    /// first entry.
    /// </summary>
    private void InitDepreciationArea()
    {
      mStatusOfDepreciationEnumStringList = new StatusOfDepreciationEnumStringList();

      GetTranslator().Register(mStatusOfDepreciationEnumStringList, "StatusOfDepreciationEnumStringList");

      mFrame.DepreciationStatusComboBox.Items.AddRange(mStatusOfDepreciationEnumStringList.Strings.ToArray());
      mFrame.DepreciationStatusComboBox.SelectedIndex = 0;
    }
    #endregion

    #region IDisposable
    /// <summary>
    /// cleanup runs only on explicit disposal, while base.Dispose always runs in the finally block,
    /// even if cleanup throws.
    /// </summary>
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing)
        {
          cleanup();
        }
        else
        {
          // We are being finalized
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }
    #endregion
  
    /// <summary>
    /// The source area (column 0) is picked from the current company's areas (once they are
    /// loaded); the target areas (column 1) are given.
    /// </summary>
    public TEditorType AssignAreasGridGetEditorType(int col, int row)
    {
      if (col != 0 || mDepreciationAreaStringList == null)
        return TEditorType.None;
      // The combo items are reloaded from the current company's area list each time an editor is
      // requested, so the choices match the codes FillData and GetFilter map.
      mFrame.AssignAreasGrid.ComboItems.Clear();
      mFrame.AssignAreasGrid.ComboItems.AddRange(mDepreciationAreaStringList.Strings);
      return TEditorType.Combo;
    }
}
}
