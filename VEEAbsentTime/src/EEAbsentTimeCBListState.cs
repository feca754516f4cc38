/*
 * Shows employee absent-time records as rows of an editable grid and moves values between each row
 * and its business object. FillData copies the selected object into grid row mPos through the
 * shared working copies mRoot, mHistory and mEmployeeShort. RetrieveData reads that row back
 * through the same copies into the object, then passes key values to the controller. SetmPos later
 * uses the object id stored there to find the row again. When the AbsenceOfEau checkbox is ticked,
 * the list switches to a mode where only the tick column 0 and reason column 1 can be edited. In
 * that mode the ticked rows feed GetPrintCallback, and saving, creating and deleting are turned
 * off on page 0.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using PersonnelGui;
using VarCom10;
using PersonnelStringLists;

namespace VEEAbsentTime
{
	public partial class EEAbsentTimeCBListState : VPWfCBListState<EEAbsentTime, EEAbsentTimeCallback, EmptyData>
	{
    internal EEAbsentTimeController mController;
    private TVEEAbsentTimeCBListFrame mFrame;
    private DataSource<EEAbsentTime, EmptyData> mDataSource;
    private TTntStringList mStringList;
    private TTntStringList mLeerJaNeinStringList;
    private ListDisplayOfEmployeeEnumStringList mListDisplayStringListForFilter;
    /// <summary>
    /// Working copy of the selected row's root. FillData, RetrieveData and GridDetailInvoked reuse
    /// it from row to row instead of creating a new one, and Dispose releases it last.
    /// </summary>
    private readonly EEAbsentTimeRoot mRoot;
    /// <summary>
    /// Working copy of the selected row's history part. It is filled by FillData and RetrieveData
    /// and disposed in Dispose.
    /// </summary>
    private readonly EEAbsentTimeTP mHistory;
    private string mOidPredecessor;
    private string mOidAbsentTime;
    private string mOidCostUnit;
    private string mOidCostCenter;
    /// <summary>
    /// Working copy of the employee shown in columns 2, 3 and 21 to 23. It is overwritten by
    /// FillData and by the employee search in GridDetailInvoked.
    /// </summary>
    private readonly EmployeeShort mEmployeeShort;
    private string mOldAbsentTimeKeyForFilter;
    private EauEEAbsentTime mEauEEAbsentTime;
    /// <summary>
    /// Rebuilt from the ticked rows each time GetPrintCallback runs, then handed over to create the
    /// print callback.
    /// </summary>
    private List<EauEEAbsentTime> mEauEEAbsentTimes;

    /// <summary>
    /// Undoes the binding made in Initialize by detaching the frame and grid from this state, then
    /// disposes the string lists. The IDisposable casts skip a list that is null or not disposable.
    /// Dispose calls this before base.Dispose.
    /// </summary>
    private void ReleaseResources()
    {
      mFrame.SetState(null);
      mGrid.SetState((VBaseListState)null);

      IDisposable stringList = mStringList as IDisposable;
      if (stringList != null)
        stringList.Dispose();

      if (mListDisplayStringListForFilter != null)
        mListDisplayStringListForFilter.Dispose();

      IDisposable leerJaNeinStringList = mLeerJaNeinStringList as IDisposable;
      if (leerJaNeinStringList != null)
        leerJaNeinStringList.Dispose();
    }

    /// <summary>
    /// Binds the frame and grid to this state before base initialization runs; ReleaseResources
    /// reverses this.
    /// </summary>
    public override void Initialize()
    {
      mFrame.SetState(this);
      mGrid.SetState(this);
      base.Initialize();
    }

    /// <summary>
    /// Grid column layout used throughout: 2 personnel number, 3 "surname, firstname", 4 and 5
    /// effective from/until, 6 valid from, 7 valid until, 8 absent-time key, 9 Deuv key, 10 short
    /// description, 11 to 18 history values, 19 and 20 birth flags, 21 to 23 employee dates, 24
    /// half leave day allowed, 25 deleted, 26 waiting day, 27 abandonment, 28 absent-time oid.
    /// </summary>
    public override void FillData()
    {
      if (!IsValid()) return;

      using (new Guard(mDocumentController))
      {
        EEAbsentTime absentTime = GetSelected();
        mRoot.Assign(absentTime.GetRoot());
        // In employee-copy mode the row's employee is replaced by the workflow employment's
        // employee, and the object itself is updated as well as the working copy.
        if (mController.IsEmployeeCopy)
        {
          mRoot.SetEmployeeShort(mController.WfEmployment.GetRoot());
          absentTime.SetRoot(mRoot);
        }
        mEmployeeShort.Assign(mRoot.GetEmployeeShort());
        mHistory.Assign(absentTime.GetHistory());

        // Number and name are written only for a positive personnel number. Otherwise columns 2
        // and 3 keep whatever the row already shows.
        if (mEmployeeShort.GetPersonnelNumber() > 0)
        {
          mGrid.SetCellValue(2, mPos, mEmployeeShort.GetPersonnelNumber());
          mGrid.SetCellValue(3, mPos, mEmployeeShort.GetSurname() + ", " + mEmployeeShort.GetFirstname());
        }
        mGrid.SetCellValue(4, mPos, absentTime.GetEffectiveFrom());
        VDate effectiveUntil = null;
        absentTime.GetEffectiveUntil(ref effectiveUntil);
        mGrid.SetCellValue(5, mPos, effectiveUntil);
        mGrid.SetCellValue(6, mPos, absentTime.GetInternalValidFrom());
        mGrid.SetCellValue(7, mPos, absentTime.GetValidUntil());
        mGrid.SetCellValue(28, mPos, mRoot.GetOidAbsentTime());

        // The absent-time type is loaded by its oid at the row's effective-from and valid-from
        // dates. If loading fails, column 8 shows an error text and columns 9, 10 and 24 are left
        // unchanged.
        if (mRoot.GetOidAbsentTime().Length > 0)
        {
          try
          {
            using (AbsentTime absentTimeType = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mRoot.GetOidAbsentTime(), absentTime.GetEffectiveFrom(), absentTime.GetValidFrom())))
            {
              mGrid.SetCellValue(8, mPos, absentTimeType.GetRoot().GetAbsentTimeKey());
              mGrid.SetCellValue(9, mPos, absentTimeType.GetRoot().GetDeuvAbsentTimeKey());
              mGrid.SetCellValue(10, mPos, absentTimeType.GetHistory().GetShortDescrition());
              mGrid.SetCellValue(24, mPos, absentTimeType.GetHistory().GetHalfLeaveDayAllowed());
              if (absentTime.IsNew())
                mGrid.SetCellValue(11, mPos, absentTimeType.GetHistory().GetPrintOnStatementOfEarnings());
            }
          }
          catch (VException)
          {
            mGrid.SetCellValue(8, mPos, "Fehler: FZ aus Steuertab. nicht gültig");
          }
        }
        else
        {
          mGrid.SetCellValue(8, mPos, "");
        }

        mGrid.SetCellValue(11, mPos, mHistory.GetPrintOnStatementOfEarnings());
        mGrid.SetCellValue(12, mPos, mHistory.GetComparisonNet());
        mGrid.SetCellValue(13, mPos, mHistory.GetStickPay());
        mGrid.SetCellValue(14, mPos, mHistory.GetHalfLeaveDay());
        mGrid.SetCellValue(18, mPos, mHistory.GetDueDate());
        mGrid.SetCellValue(15, mPos, mHistory.GetNumberOfHours());
        mGrid.SetCellValue(16, mPos, mHistory.GetNumberOfWorkingHours());
        mGrid.SetCellValue(19, mPos, mController.SetEarly(mHistory.GetTypeOfBirth()));
        mGrid.SetCellValue(20, mPos, mController.SetMulti(mHistory.GetTypeOfBirth()));
        mGrid.SetCellValue(21, mPos, mEmployeeShort.GetDateOfEntry());
        mGrid.SetCellValue(23, mPos, mEmployeeShort.GetJournalizedUntil());
        mGrid.SetCellValue(22, mPos, mEmployeeShort.GetDateOfWithDrawal());
        mGrid.SetCellValue(25, mPos, mRoot.GetIsDeleted());
        mGrid.SetCellValue(17, mPos, mHistory.GetAdditionalInfo());
        mGrid.SetCellValue(26, mPos, mHistory.GetWaitingDay());

        // Maps the stored one-letter flag to display text: empty gives "", "J" gives "Ja", and any
        // other value gives "Nein". RetrieveData reverses this by keeping the first character, so
        // "Ja" is stored as "J" and "Nein" as "N".
        string abandonment;
        if (string.IsNullOrEmpty(mHistory.GetAbandonment()))
          abandonment = "";
        else if (mHistory.GetAbandonment() == "J")
          abandonment = "Ja";
        else
          abandonment = "Nein";
        mGrid.SetCellValue(27, mPos, abandonment);

        // Focus moves to the grid only when this state is the current one.
        if (IsCurrentState())
          mGrid.Focus();
      }
    }

    /// <summary>
    /// Ends any in-place edit before the validity and change checks, so the editor is closed even
    /// when nothing is written back.
    /// </summary>
    public override void RetrieveData()
    {
      mGrid.HideInplaceEdit();
      mGrid.EditorMode = false;
      if (!IsValid() || !mChanged) return;

      EEAbsentTime absentTime = GetSelected();
      // The controller receives its own VDate built from valid-from column 6.
      mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(6, mPos)));
      absentTime.SetValidFrom(mGrid.GetCellValueAsVDate(6, mPos));
      absentTime.SetValidUntil(mGrid.GetCellValueAsVDate(7, mPos));
      // Existing rows refresh mRoot from the object. While IsNew() is true, mRoot keeps the values
      // FillData or the employee search put there.
      if (!IsNew())
        mRoot.Assign(absentTime.GetRoot());
      mHistory.Assign(absentTime.GetHistory());

      mHistory.SetComparisonNet(mGrid.GetCellValueAsFixed(12, mPos));
      mHistory.SetStickPay(mGrid.GetCellValueAsFixed(13, mPos));
      mHistory.SetHalfLeaveDay(mGrid.GetCellValueAsBool(14, mPos));
      mHistory.SetDueDate(mGrid.GetCellValueAsVDate(18, mPos));
      mHistory.SetNumberOfHours(mGrid.GetCellValueAsFixed(15, mPos));
      mHistory.SetNumberOfWorkingHours(mGrid.GetCellValueAsFixed(16, mPos));
      // The controller rebuilds the type of birth from key column 8 and the two flags in columns
      // 19 and 20. These are the same columns FillData fills with SetEarly and SetMulti.
      mHistory.SetTypeOfBirth(mController.GetTypeOfBirth(mGrid.GetCellValueAsString(8, mPos), mGrid.GetCellValueAsBool(19, mPos), mGrid.GetCellValueAsBool(20, mPos)));
      mHistory.SetPrintOnStatementOfEarnings(mGrid.GetCellValueAsBool(11, mPos));
      mRoot.SetOidAbsentTime(mGrid.GetCellValueAsString(28, mPos));

      // When the additional-info column is the selected one, its text is taken from the active
      // editing control if there is one; otherwise the committed cell value is read.
      if (mGrid.GetSelectedColumnIndex() == 17)
      {
        if (mGrid.EditingControl != null)
          mHistory.SetAdditionalInfo(mGrid.EditingControl.Text);
        else
          mHistory.SetAdditionalInfo(mGrid.GetCellValueAsString(17, mPos));
      }
      else
      {
        mHistory.SetAdditionalInfo(mGrid.GetCellValueAsString(17, mPos));
      }

      mHistory.SetWaitingDay(mGrid.GetCellValueAsBool(26, mPos));
      // Only the first character of the abandonment text is stored; an empty cell stores "".
      if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(27, mPos)))
        mHistory.SetAbandonment("");
      else
        mHistory.SetAbandonment(mGrid.GetCellValueAsString(27, mPos).Substring(0, 1));

      // The object is updated before its id is handed to the controller. SetmPos compares row ids
      // with that value to find this row after a reload.
      absentTime.SetRoot(mRoot);
      absentTime.SetHistory(mHistory);
      mController.SetOid(absentTime.GetRoot().GetObjectID());
      mController.SetUntilVDate(new VDate(mGrid.GetCellValueAsVDate(7, mPos)));
      mController.SetOidAbsentTime(mGrid.GetCellValueAsString(28, mPos));
      mController.SetPersonnelnumber(absentTime.GetRoot().GetEmployeeShort().GetPersonnelNumber());
    }

    /// <summary>
    /// Checks run in order, and the first one that matches decides. Multi-select outside
    /// AbsenceOfEau mode locks every cell. Deleted rows are locked, and employee-copy mode allows
    /// only the current row.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool GridIsCellEditable(int column, int row)
    {
      if (!IsValid(row) || (mGrid.MultiSelect && !mFrame.AbsenceOfEauVCheckBox.Checked))
        return false;
      if (GetPos(row).GetRoot().GetIsDeleted())
        return false;
      if (mController.IsEmployeeCopy && row != mPos)
        return false;

      // In AbsenceOfEau mode only the tick and reason columns can be edited. Asking about either
      // one while the row is ticked and has no reason also writes the incapacity-for-work reason
      // into column 1, so this query changes the grid as a side effect.
      if (mFrame.AbsenceOfEauVCheckBox.Checked)
      {
        if (column == 0 || column == 1)
        {
          if (mGrid.GetCellValueAsBool(0, row) && string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, row)))
            mGrid.SetCellValue(1, row, mController.GetReasonOfInterruptEnumStringList().GetString(ReasonOfInterruptEnum.INCAPACITY_FOR_WORK));
          return true;
        }
        return false;
      }

      if (column == 0 || column == 1)
        return false;

      switch (column)
      {
        // These columns are locked except on the current row when it is new or in employee-copy
        // mode. Even then only 2, 6 and 8 open, and 2 stays locked when coming from entry.
        // Example: column 9 on a new current row reaches the final return and gives false.
        case 2:
        case 3:
        case 6:
        case 8:
        case 9:
        case 10:
        case 21:
        case 22:
        case 23:
        case 24:
        case 25:
        case 28:
          if (row == mPos && (GetPos(row).IsNew() || mController.IsEmployeeCopy))
          {
            if (column == 2 && mController.IsFromEntry)
              return false;
            return column == 2 || column == 6 || column == 8;
          }
          return false;
      }

      if (column == 4 || column == 5)
        return false;
      // The waiting-day column opens only for keys EFK, EFS, EFU and EFZ, and the abandonment
      // column only for EFS. Columns not caught above, such as 7 and 11 to 20, are editable.
      if (column == 26 && mGrid.GetCellValueAsString(8, row) != "EFK" && mGrid.GetCellValueAsString(8, row) != "EFS"
          && mGrid.GetCellValueAsString(8, row) != "EFU" && mGrid.GetCellValueAsString(8, row) != "EFZ")
        return false;
      if (column == 27 && mGrid.GetCellValueAsString(8, row) != "EFS")
        return false;
      return true;
    }

    /// <summary>
    /// Clearing a lookup cell also clears the values that depend on it. An empty key clears the
    /// oid, Deuv key, description and half-day-allowed flag, and an empty personnel number clears
    /// the name. The value and valid arguments are not changed.
    /// </summary>
    public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
    {
      if (col == 8 && string.IsNullOrEmpty(value))
      {
        mGrid.SetCellValue(28, row, "");
        mGrid.SetCellValue(9, row, "");
        mGrid.SetCellValue(10, row, "");
        mGrid.SetCellValue(24, row, false);
      }
      if (col == 2 && string.IsNullOrEmpty(value))
      {
        mGrid.SetCellValue(3, row, "");
      }
    }

    /// <summary>
    /// After a company change, the loaded rows and filter fields are cleared and the extended
    /// filter panel is pointed at the new company. If multi-select is on, DeleteMultiSelect(true)
    /// switches it off and updates actions; otherwise only actions are updated.
    /// </summary>
    public override void CompanySelectionChanged(int index)
    {
      base.CompanySelectionChanged(index);
      ClearBos();
      ClearFilterFields();
      mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
      if (mGrid.MultiSelect)
        DeleteMultiSelect(true);
      else
        UpdateActions();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsCreateable()
    {
      // No new rows while in multi-select, or in AbsenceOfEau mode on page 0.
      if ((mFrame.AbsenceOfEauVCheckBox.Checked && mFrame.VPageControl1.ActivePageIndex == 0) || mGrid.MultiSelect)
        return false;
      return base.IsCreateable();
    }

    public override TVTranslator GetTranslator()
    {
      return mFrame.VTranslator1;
    }

    /// <summary>
    /// Builds a list with exactly one filter from the current frame fields. The extended filter
    /// panel is read whether or not it is shown.
    /// </summary>
    public List<EEAbsentTimeFilter> GetFilter()
    {
      List<EEAbsentTimeFilter> filters = new List<EEAbsentTimeFilter>();
      EEAbsentTimeFilter filter = new EEAbsentTimeFilter();
      filter.SetFromDate(mFrame.FromVDateField.GetVDate());
      filter.SetUntilDate(mFrame.UntilVDateField.GetVDate());
      filter.SetAfterJournalized(mFrame.AfterJournalizedVCheckBox.Checked);
      filter.SetAbsentTimeKey(mFrame.AbsentTimeVEditPanel.Text);
      filter.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
      filter.SetFixedDateOfWithDrawal(mFrame.FixedDateOfWithDrawalVDateField.GetVDate());
      // An empty personnel number field clears the filter's number instead of setting it.
      if (mFrame.PersNumberVNumberField.Text.Length > 0)
        filter.SetPnr(mFrame.PersNumberVNumberField.GetInt());
      else
        filter.ClearPnr();
      filter.SetSurname(mFrame.SurnameVEdit.Text);
      filter.SetWithDeleted(mFrame.WithDeletedVCheckBox.Checked);
      filter.SetAbsenceOfEau(mFrame.AbsenceOfEauVCheckBox.Checked);
      filter.SetExtendedFilter(mFrame.TPEmployeeExtendedFilterPanel1.GetFilter());
      // Whenever a personnel number is entered, the display combo is switched to ALL before it is
      // read. The filter therefore always carries ALL in that case.
      if (mFrame.PersNumberVNumberField.Text.Length > 0)
        mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ALL);
      filter.SetListDisplayOfEmployeeEnum(mListDisplayStringListForFilter.GetEnum(mFrame.ListDisplayForFilterVComboBox.SelectedIndex));
      filters.Add(filter);
      return filters;
    }

    /// <summary>
    /// s is passed by reference and becomes the cell's new text. A cancelled search sets it to "".
    /// </summary>
    public override void GridDetailInvoked(int col, int row, ref string s, [MarshalAs(UnmanagedType.U1)] bool mustShow)
    {
      // Personnel number column: on OK, name and employee dates are filled into row mPos and the
      // employee is stamped with the current company. It is then stored both in mRoot and, through
      // a temporary root copy, in the selected object, and saving is enabled.
      if (col == 2)
      {
        SearchEmployee(mustShow, s, "");
        if (mController.GetEmployeeSearchForm().DialogResult == DialogResult.OK)
        {
          mEmployeeShort.Assign(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
          s = mEmployeeShort.GetPersonnelNumber().ToString();
          mGrid.SetCellValue(3, mPos, mEmployeeShort.GetSurname() + ", " + mEmployeeShort.GetFirstname());
          mGrid.SetCellValue(21, mPos, mEmployeeShort.GetDateOfEntry());
          mGrid.SetCellValue(22, mPos, mEmployeeShort.GetDateOfWithDrawal());
          mGrid.SetCellValue(23, mPos, mEmployeeShort.GetJournalizedUntil());
          mEmployeeShort.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
          mRoot.SetEmployeeShort(mEmployeeShort);
          using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(GetPos(mPos).GetRoot()))
          {
            root.SetEmployeeShort(mEmployeeShort);
            GetPos(mPos).SetRoot(root);
            EnableSave();
          }
        }
        else
        {
          s = "";
        }
      }

      // Absent-time column: the chosen type is loaded at the row's effective-from date. The end
      // date is the row's valid-until cell if it has text, MAXDATE for a new row, and otherwise
      // the object's own valid-until.
      if (col == 8)
      {
        SearchAbsentTime(mustShow, s);
        if (mController.GetAbsentTimeSearchForm().DialogResult == DialogResult.OK)
        {
          string oidAbsentTime = mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetObjectID();
          AbsentTime absentTime;
          if (mGrid.GetCellValueAsString(7, row).Length > 0)
            absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(oidAbsentTime, GetPos(row).GetEffectiveFrom(), mGrid.GetCellValueAsVDate(7, row)));
          else if (IsNew())
            absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(oidAbsentTime, GetPos(row).GetEffectiveFrom(), VDate.MAXDATE));
          else
            absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(oidAbsentTime, GetPos(row).GetEffectiveFrom(), GetPos(row).GetValidUntil()));

          s = absentTime.GetRoot().GetAbsentTimeKey();
          mGrid.SetCellValue(28, row, absentTime.GetRoot().GetObjectID());
          mGrid.SetCellValue(9, row, absentTime.GetRoot().GetDeuvAbsentTimeKey());
          mGrid.SetCellValue(10, row, absentTime.GetHistory().GetShortDescrition());
          mGrid.SetCellValue(24, row, absentTime.GetHistory().GetHalfLeaveDayAllowed());
          mGrid.SetCellValue(11, row, absentTime.GetHistory().GetPrintOnStatementOfEarnings());
        }
        else
        {
          s = "";
        }
      }
    }

    /// <summary>
    /// Creates a fresh formatter of each kind on every call and returns the one that fits the
    /// column. Required input is set for columns 2, 6 and 8, and the fixed-point columns use two
    /// decimal places. Text columns such as 1, 3, 9, 10, 17, 27 and 28 get null.
    /// </summary>
    public override VCellFormatter GridGetCellFormatter(int col, int row)
    {
      VDateCellFormatter dateFormatter = new VDateCellFormatter();
      VFixedCellFormatter fixedFormatter = new VFixedCellFormatter();
      VDetailCellFormatter detailFormatter = new VDetailCellFormatter();
      VIntDetailCellFormatter intDetailFormatter = new VIntDetailCellFormatter();
      VBoolCellFormatter boolFormatter = new VBoolCellFormatter();

      switch (col)
      {
        case 0:
          return boolFormatter;
        case 2:
          intDetailFormatter.SetInputRequired(true);
          return intDetailFormatter;
        case 4:
        case 5:
        case 7:
        case 18:
        case 21:
        case 22:
        case 23:
          dateFormatter.SetInputRequired(false);
          return dateFormatter;
        case 6:
          dateFormatter.SetInputRequired(true);
          return dateFormatter;
        case 8:
          detailFormatter.SetInputRequired(true);
          return detailFormatter;
        case 11:
        case 14:
        case 19:
        case 20:
        case 24:
        case 25:
        case 26:
          return boolFormatter;
        case 12:
        case 13:
        case 15:
        case 16:
          fixedFormatter.SetDecimalPlaces(2);
          return fixedFormatter;
        default:
          return null;
      }
    }

    /// <summary>
    /// The hit limit comes from the system options, with 1000 used if reading them throws
    /// VException.
    /// </summary>
    public override EEAbsentTimeCallback GetCallback()
    {
      int maxHits;
      try
      {
        maxHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
      }
      catch (VException)
      {
        maxHits = 1000;
      }

      // The deleted column 25 is hidden while the after-journalized filter is ticked.
      if (mFrame.AfterJournalizedVCheckBox.Checked)
        mGrid.HideColumn(25);
      else
        mGrid.UnHideColumn(25);

      // The sort order filled in by the controller is disposed in the finally block, even if
      // loading the records throws.
      Sortierung sortierung = default(Sortierung);
      EEAbsentTimeController.GetSortierung(ref sortierung);
      try
      {
        return EEAbsentTime.GetActiveEEAbsentTimeCB(GetFilter(), sortierung, maxHits);
      }
      finally
      {
        sortierung.Dispose();
      }
    }

    /// <summary>
    /// Without a valid selection, focus goes to the personnel number filter unless the workflow has
    /// ended; otherwise the selected row is filled.
    /// </summary>
    public override void SetGridFormat()
    {
      if (!IsValid())
      {
        if (!mController.IsWorkflowEnd)
          mFrame.ActiveControl = mFrame.PersNumberVNumberField;
      }
      else
      {
        FillData();
      }
    }

    public override void SetmPos()
    {
      // Scans every row, so the last row whose id matches the controller's oid wins. If no row
      // matches, mPos is left unchanged.
      for (int i = 0; i < mBos.Count; ++i)
      {
        if (mBos[i].GetRoot().GetObjectID() == mController.GetOid())
          mPos = i;
      }
    }

    public override void UpdateActions()
    {
      mFrame.DeleteAction.Enabled = IsDeleteable();
      mFrame.NewAction.Enabled = IsCreateable();
      mFrame.DetailAction.Enabled = IsDetailPossible();
    }

    public void GetPreValueForm()
    {
      mController.ShowPreValuesForm();
    }

    /// <summary>
    /// Fills the selected row from the pre-values form. For each value, if a predecessor row exists
    /// (mPos &gt; 0) and the form's matching Transfer flag is set, the value is copied from row
    /// mPos - 1; otherwise it comes from the form. Root and history copies collect the values and
    /// are written back to the object before being disposed.
    /// </summary>
    public void SetPreValues()
    {
      EEAbsentTime absentTime = GetSelected();
      using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(absentTime.GetRoot()))
      using (EEAbsentTimeTP history = new EEAbsentTimeTP(absentTime.GetHistory()))
      {
        bool hasPredecessor = mPos > 0;
        var preValuesForm = mController.GetPreValuesForm();

        // Employee and validity dates are set only when not coming from entry; the absent time,
        // hours and half day are always set.
        if (!mController.IsFromEntry)
        {
          if (hasPredecessor && preValuesForm.TransferPnr())
          {
            mGrid.SetCellValue(2, mPos, mGrid.GetCellValueAsInt(2, mPos - 1));
            mGrid.SetCellValue(3, mPos, mGrid.GetCellValueAsString(3, mPos - 1));
            root.SetEmployeeShort(GetPos(mPos - 1).GetRoot().GetEmployeeShort());
          }
          else
          {
            mGrid.SetCellValue(2, mPos, preValuesForm.GetPnr());
            mGrid.SetCellValue(3, mPos, preValuesForm.GetName());
            EmployeeShort employeeShort = null;
            preValuesForm.GetEmployeeShort(ref employeeShort);
            try
            {
              root.SetEmployeeShort(employeeShort);
            }
            finally
            {
              employeeShort.Dispose();
            }
          }

          if (hasPredecessor && preValuesForm.TransferValidFrom())
          {
            mGrid.SetCellValue(6, mPos, mGrid.GetCellValueAsVDate(6, mPos - 1));
          }
          else
          {
            // If the form gives no valid-from date and the employee has a journalized-until date,
            // valid-from becomes the day after it. Otherwise the form's date is used as it stands.
            bool useJournalizedUntil;
            VDate validFrom = null;
            preValuesForm.GetValidFrom(ref validFrom);
            try
            {
              useJournalizedUntil = validFrom.IsEmpty() && !root.GetEmployeeShort().GetJournalizedUntil().IsEmpty();
            }
            finally
            {
              validFrom.Dispose();
            }

            if (useJournalizedUntil)
            {
              mGrid.SetCellValue(6, mPos, root.GetEmployeeShort().GetJournalizedUntil().AddDay(1));
            }
            else
            {
              VDate preValidFrom = null;
              preValuesForm.GetValidFrom(ref preValidFrom);
              mGrid.SetCellValue(6, mPos, preValidFrom);
            }
          }
          // Both the internal valid-from and the valid-from are taken from column 6 after it has
          // been filled.
          absentTime.SetInternalValidFrom(mGrid.GetCellValueAsVDate(6, mPos));
          absentTime.SetValidFrom(mGrid.GetCellValueAsVDate(6, mPos));

          if (hasPredecessor && preValuesForm.TransferValidUntil())
          {
            mGrid.SetCellValue(7, mPos, mGrid.GetCellValueAsVDate(7, mPos - 1));
          }
          else
          {
            // If the form gives no valid-until date but does give a valid-from date, valid-until
            // becomes the last day of the month of the form's valid-from. This uses the form's
            // date, not the grid value that may have been copied from the predecessor.
            bool useLastDayOfMonth = false;
            VDate validUntil = null;
            preValuesForm.GetValidUntil(ref validUntil);
            try
            {
              if (validUntil.IsEmpty())
              {
                VDate validFrom = null;
                preValuesForm.GetValidFrom(ref validFrom);
                try
                {
                  useLastDayOfMonth = !validFrom.IsEmpty();
                }
                finally
                {
                  validFrom.Dispose();
                }
              }
            }
            finally
            {
              validUntil.Dispose();
            }

            if (useLastDayOfMonth)
            {
              VDate validFrom = null;
              preValuesForm.GetValidFrom(ref validFrom);
              try
              {
                mGrid.SetCellValue(7, mPos, validFrom.GetLastDayOfMonth());
              }
              finally
              {
                validFrom.Dispose();
              }
            }
            else
            {
              VDate preValidUntil = null;
              preValuesForm.GetValidUntil(ref preValidUntil);
              mGrid.SetCellValue(7, mPos, preValidUntil);
            }
          }
          absentTime.SetValidUntil(mGrid.GetCellValueAsVDate(7, mPos));
        }

        if (hasPredecessor && preValuesForm.TransferAbsentTime())
        {
          mGrid.SetCellValue(28, mPos, mGrid.GetCellValueAsString(28, mPos - 1));
          mGrid.SetCellValue(8, mPos, mGrid.GetCellValueAsString(8, mPos - 1));
          root.SetOidAbsentTime(GetPos(mPos - 1).GetRoot().GetOidAbsentTime());
        }
        else
        {
          mGrid.SetCellValue(28, mPos, preValuesForm.GetOidAbsentTime());
          mGrid.SetCellValue(8, mPos, preValuesForm.GetAbsentTimeKey());
          root.SetOidAbsentTime(preValuesForm.GetOidAbsentTime());
        }

        if (hasPredecessor && preValuesForm.TransferNumberOfHours())
        {
          mGrid.SetCellValue(15, mPos, mGrid.GetCellValueAsFixed(15, mPos - 1));
        }
        else
        {
          VFixed numberOfHours = null;
          preValuesForm.GetNumberOfHours(ref numberOfHours);
          mGrid.SetCellValue(15, mPos, numberOfHours);
        }
        history.SetNumberOfHours(mGrid.GetCellValueAsFixed(15, mPos));

        if (hasPredecessor && preValuesForm.TransferNumberOfHoursWorking())
        {
          mGrid.SetCellValue(16, mPos, mGrid.GetCellValueAsFixed(16, mPos - 1));
        }
        else
        {
          VFixed numberOfWorkingHours = null;
          preValuesForm.GetNumberOfHoursWorking(ref numberOfWorkingHours);
          mGrid.SetCellValue(16, mPos, numberOfWorkingHours);
        }
        history.SetNumberOfWorkingHours(mGrid.GetCellValueAsFixed(16, mPos));

        if (hasPredecessor && preValuesForm.TransferHalfLeaveDay())
          mGrid.SetCellValue(14, mPos, mGrid.GetCellValueAsBool(14, mPos - 1));
        else
          mGrid.SetCellValue(14, mPos, preValuesForm.GetHalfLeaveDay());
        history.SetHalfLeaveDay(mGrid.GetCellValueAsBool(14, mPos));

        absentTime.SetRoot(root);
        absentTime.SetHistory(history);

        // The row is marked changed only outside entry mode, and only when the form reports
        // pre-values or a ticked transfer with a predecessor present.
        if (!mController.IsFromEntry)
        {
          if (preValuesForm.PreValues())
            SetChanged(true);
          else if (preValuesForm.TransferChecked() && mPos > 0)
            SetChanged(true);
        }
      }
    }

    /// <summary>
    /// Uses the same conditions as GridDblClick. Detail is refused for new rows, when coming from
    /// entry, in multi-select on page 0, and anywhere on page 1.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual bool IsDetailPossible()
    {
      if (!IsValid() || GetSelected().IsNew() || mController.IsFromEntry
          || (mFrame.VPageControl1.ActivePageIndex == 0 && mGrid.MultiSelect) || mFrame.VPageControl1.ActivePageIndex == 1)
        return false;
      return true;
    }

    /// <summary>
    /// Appends one new record for the workflow employee, starting at the employment's valid-from
    /// date. After FillAndSelect, the valid-from cell of the selected row is selected.
    /// </summary>
    public override void CreateFromWorkflow()
    {
      if (mBos == null)
        mBos = new List<EEAbsentTime>();

      EEAbsentTime absentTime = new EEAbsentTime();
      using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(absentTime.GetRoot()))
      {
        root.SetEmployeeShort(mController.WfEmployment.GetRoot());
        absentTime.SetRoot(root);
        absentTime.SetInternalValidFrom(mController.WfEmployment.GetValidFrom());
        mBos.Add(absentTime);
        base.FillAndSelect();
        mGrid.SelectCellAt(6, mPos);
      }
    }

    /// <summary>
    /// Only personnel number cells of valid rows are passed on for marking, and PHelper receives a
    /// fresh EmployeeShort built from the row's root.
    /// </summary>
    public void GridDrawCell(DataGridViewCellPaintingEventArgs e)
    {
      int col = mGrid.CellToDataColumnIndex(e.ColumnIndex);
      int row = mGrid.CellToDataRowIndex(e.RowIndex);
      if (col == 2 && mGrid.IsRowIndexValid(row) && mBos != null && mBos.Count > 0)
      {
        PHelper.MarkWithDrawalEE(e, new EmployeeShort(GetPos(row).GetRoot().GetEmployeeShort()), mGrid);
      }
    }

    /// <summary>
    /// Returns true to allow the page switch. AbsenceOfEau mode on page 0 drops pending changes and
    /// allows it. With no changes, the fast-entry rows are cleared if on that page. A bad date in
    /// the open editor blocks the switch.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool PageControl1Changing()
    {
      if (mFrame.VPageControl1.ActivePageIndex == 0 && mFrame.AbsenceOfEauVCheckBox.Checked)
      {
        SetChanged(false);
        return true;
      }

      if (!IsChanged())
      {
        if (IsFastSave())
          mFrame.VEEAbsentTimeFastListFrame1.GetState().ClearBos();
        return true;
      }

      if (DateHasError())
        return false;

      // Pending changes are saved, discarded on the fast page, or undone by resetting the selected
      // object and refilling its row. Either exception type blocks the switch, and VException is
      // shown first. The final result allows the switch only if nothing is left marked as changed.
      try
      {
        if (ShouldSave())
        {
          mController.Save();
        }
        else if (IsFastSave())
        {
          mFrame.VEEAbsentTimeFastListFrame1.GetState().ClearBos();
          SetChanged(false);
        }
        else
        {
          GetSelected().ResetBo();
          FillData();
        }
      }
      catch (InternalException)
      {
        return false;
      }
      catch (VException ex)
      {
        GeneralExceptionHandler(ex);
        return false;
      }

      return !mChanged;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsFastSave()
    {
      // True when the fast-entry tab is the active page.
      return mFrame.VPageControl1.ActivePage == mFrame.FastEntryTabSheet;
    }

    public void FastSave()
    {
      // Delegates to the fast-entry frame and copies its changed flag into this state.
      mFrame.VEEAbsentTimeFastListFrame1.GetState().FastSave();
      SetChanged(mFrame.VEEAbsentTimeFastListFrame1.GetState().IsChanged());
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool DateHasError()
    {
      // On the fast page the check is delegated. Otherwise only open editor text in valid-from or
      // valid-until is parsed, and committed cell values are not checked.
      if (IsFastSave())
        return mFrame.VEEAbsentTimeFastListFrame1.GetState().DateHasError();

      int col = mGrid.GetSelectedColumnIndex();
      if (col == 6 || col == 7)
      {
        try
        {
          if (mGrid.EditingControl != null)
            DateHelper._GuessDate(mGrid.EditingControl.Text);
        }
        catch (VException ex)
        {
          mDocumentController.ShowException(ex);
          return true;
        }
      }
      return false;
    }

    public void ManageMoreFilterView()
    {
      // Unticking also clears the extended filter fields. GetFilter reads that panel every time,
      // so hidden values would otherwise still filter the list.
      if (mFrame.MoreFilterVCheckBox.Checked)
      {
        mFrame.PageControl1.Height = 273;
      }
      else
      {
        mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
        mFrame.PageControl1.Height = 147;
      }
    }

    /// <summary>
    /// Resets every filter to its default: after-journalized ticked, display set to ONLY_ACTIVE,
    /// deleted rows and AbsenceOfEau mode off.
    /// </summary>
    public void ClearFilterFields()
    {
      mFrame.PersNumberVNumberField.Text = "";
      mFrame.SurnameVEdit.Text = "";
      mFrame.FixedDateOfWithDrawalVDateField.Text = "";
      mFrame.AbsentTimeVEditPanel.Text = "";
      mFrame.FromVDateField.Text = "";
      mFrame.UntilVDateField.Text = "";
      mFrame.WithDeletedVCheckBox.Checked = false;
      mFrame.AfterJournalizedVCheckBox.Checked = true;
      mFrame.ListDisplayForFilterVComboBox.SelectedIndex = mListDisplayStringListForFilter.GetIndex(ListDisplayOfEmployeeEnum.ONLY_ACTIVE);
      mFrame.AbsenceOfEauVCheckBox.Checked = false;
      mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool SetSelected(int pos)
    {
      // In AbsenceOfEau mode the changed flag is cleared before base selection, so moving between
      // rows there reports no pending changes.
      if (mFrame.AbsenceOfEauVCheckBox.Checked)
        mChanged = false;
      base.SetSelected(pos);
      return mChanged;
    }

    public void AbsenceOfEauVCheckBox_Click()
    {
      // Switching the mode empties the loaded rows and the changed flag before the form's actions
      // are refreshed.
      ClearBos();
      mChanged = false;
      mController.FormUpdateVActions();
    }

    public override void Print()
    {
      base.Print();
      mController.UpdateActions();
    }

    /// <summary>
    /// Each ticked row adds one entry: the history object id, plus the reason as its index in the
    /// controller's reason list. A VException while collecting is shown and stops the loop, and the
    /// rows gathered so far are still used. If creating the callback fails, the error is shown and
    /// null is returned.
    /// </summary>
    public override VPrintCallback GetPrintCallback()
    {
      mEauEEAbsentTimes = new List<EauEEAbsentTime>();
      try
      {
        for (int i = 0; i < mGrid.GetRowCount(); ++i)
        {
          if (mGrid.GetCellValueAsBool(0, i))
          {
            mEauEEAbsentTime = new EauEEAbsentTime();
            mEauEEAbsentTime.SetOidEEAbsentTimeTP(GetPos(i).GetHistory().GetObjectID());
            mEauEEAbsentTime.SetReasonOfInterrupt(mController.GetReasonOfInterruptEnumStringList().IndexOf(mGrid.GetCellValueAsString(1, i)));
            mEauEEAbsentTimes.Add(mEauEEAbsentTime);
          }
        }
      }
      catch (VException ex)
      {
        mDocumentController.ShowException(ex);
      }

      try
      {
        return EEAbsentTime.CreateFromEEAbsentTime(mController.GetCurrentCompany().ObjectID, mEauEEAbsentTimes);
      }
      catch (VException ex)
      {
        mDocumentController.ShowException(ex);
      }
      return null;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsPrintable()
    {
      // Printing needs AbsenceOfEau mode with at least one ticked row and no running print that
      // can be stopped.
      if (IsPrintStopActionEnabled())
        return false;
      return mFrame.AbsenceOfEauVCheckBox.Checked && IsEauSelected();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsSaveable()
    {
      // Saving is off in AbsenceOfEau mode on page 0; ShouldSave and IsDeleteable use the same
      // gate.
      if (mFrame.AbsenceOfEauVCheckBox.Checked && mFrame.VPageControl1.ActivePageIndex == 0)
        return false;
      return base.IsSaveable();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool ShouldSave()
    {
      if (mFrame.AbsenceOfEauVCheckBox.Checked && mFrame.VPageControl1.ActivePageIndex == 0)
        return false;
      return base.ShouldSave();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsDeleteable()
    {
      if (mFrame.AbsenceOfEauVCheckBox.Checked && mFrame.VPageControl1.ActivePageIndex == 0)
        return false;
      return base.IsDeleteable();
    }

    public override void GridDblClick()
    {
      // Uses the same conditions as IsDetailPossible; only when they pass does it move to the next
      // state.
      if (!IsValid() || GetSelected().IsNew() || mController.IsFromEntry
          || (mFrame.VPageControl1.ActivePageIndex == 0 && mGrid.MultiSelect) || mFrame.VPageControl1.ActivePageIndex == 1)
        return;
      NextState(StateNavigation.NEXT_STATE);
    }

    // multi select
    #region multi select

    public void ResetSelect()
    {
      // Inverts the tick column. Ticked rows are unticked and their reason cleared, and unticked
      // rows are ticked with the reason left as it was. Nothing happens when no rows are loaded.
      if (mBos == null || mBos.Count == 0) return;

      for (int i = 0; i < mGrid.GetRowCount(); ++i)
      {
        if (mGrid.GetCellValueAsBool(0, i))
        {
          mGrid.SetCellValue(0, i, false);
          mGrid.SetCellValue(1, i, "");
        }
        else
        {
          mGrid.SetCellValue(0, i, true);
        }
      }
      mController.UpdateActions();
    }

    public void EmptySelection()
    {
      // Unticks every row and clears its reason.
      for (int i = 0; i < mGrid.GetRowCount(); ++i)
      {
        mGrid.SetCellValue(0, i, false);
        mGrid.SetCellValue(1, i, "");
      }
    }
    		
    /// <summary>
    /// Toggles the grid between single-cell and full-row multi-select. The switch-off branch is
    /// also taken whenever AbsenceOfEau mode is on. The tooltip always mirrors the action text.
    /// </summary>
    public void DeleteMultiSelect([MarshalAs(UnmanagedType.U1)] bool refresh)
    {
      if (mGrid.MultiSelect || mFrame.AbsenceOfEauVCheckBox.Checked)
      {
        mGrid.MultiSelect = false;
        mGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
        mFrame.DeleteMultiSelectAction.Text = "Mehrfachselektion zum Löschen";
        mFrame.DeleteMultiSelectAction.ToolTipText = mFrame.DeleteMultiSelectAction.Text;
      }
      else
      {
        mGrid.MultiSelect = true;
        mGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        mFrame.DeleteMultiSelectAction.Text = "Abbruch Mehrfachselektion zum Löschen";
        mFrame.DeleteMultiSelectAction.ToolTipText = mFrame.DeleteMultiSelectAction.Text;
      }

      if (refresh)
      {
        mGrid.Refresh();
        mController.UpdateActions();
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool MultiSelectEnabled()
    {
      // Multi-select is offered only with more than one row, outside entry mode, on the
      // single-entry tab, and outside AbsenceOfEau mode.
      if (mGrid.RowCount > 1 && !mController.IsFromEntry && mFrame.VPageControl1.ActivePage == mFrame.SingleEntryTabSheet && !mFrame.AbsenceOfEauVCheckBox.Checked)
        return true;
      else
        return false;
    }

    public override void DoDelete()
    {
      List<EEAbsentTime> delList = new List<EEAbsentTime>();
      // For each selected grid row, mPos is pointed at its data row before the single-row delete
      // runs. mAskDelete is cleared after each deletion and set back to true once the loop ends.
      if (mGrid.MultiSelect)
      {
        if (IsValid())
        {
          mGrid.HideInplaceEdit();

          if (this.ShouldDelete())
          {
            foreach (DataGridViewRow row in mGrid.SelectedRows)
            {
              mPos = mGrid.CellToDataRowIndex(row.Index);
              DoDeleteForMultiDelete();
              mAskDelete = false;
            }
          }

          NetHelpers.delVec<EEAbsentTime>(ref delList);
          mAskDelete = true;

          // If fewer than two rows remain, multi-select is switched off.
          CheckDeleteMultiSelect();
        }
      }
      else
      {
        base.DoDelete();
      }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsPreValuesActionEnabled()
    {
      return !mGrid.MultiSelect;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool IsMultiSelect()
    {
      return mGrid.MultiSelect;
    }
    
    #endregion

    protected override List<EEAbsentTime> GetEmployeeCopyData(string oidEmployee, DateTime date)
    {
      return EEAbsentTime.GetAbsentTimesForEmployeeCopy(oidEmployee, date);
    }
    
    #region some methods
    
    /// <summary>
    /// Called from DoDelete's multi-select branch, where MultiSelect is set, so
    /// DeleteMultiSelect(true) switches the mode off and refreshes.
    /// </summary>
    private void CheckDeleteMultiSelect()
    {
      if (mBos == null || mBos.Count < 2) 
      {
        DeleteMultiSelect(true);
      }
    }		
		
		[return: MarshalAs(UnmanagedType.U1)]
		private bool IsEauSelected()
		{
		  // Stops at the first ticked row; returns false for an empty grid.
		  for (int i = 0; i < mGrid.GetRowCount(); ++i)
      {
        if (mGrid.GetCellValueAsBool(0, i))
        {
			    return true;
			  }
      }
      return false;
		}
		
    #endregion

    /// <summary>
    /// The nested finally blocks make each step run even if an earlier one throws. The order is:
    /// release frame bindings and lists, dispose the base, then the employee, history and root
    /// working copies.
    /// </summary>
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseResources();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            try
            {
              mEmployeeShort.Dispose();
            }
            finally
            {
              try
              {
                mHistory.Dispose();
              }
              finally
              {
                mRoot.Dispose();
              }
            }
          }
        }
      }
      else
      {
        base.Dispose(false);
      }
    }
	}
}
