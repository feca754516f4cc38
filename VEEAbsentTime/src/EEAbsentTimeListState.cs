/*
 * Shows employee absent-time records in a read-only grid and fills one row at a time from the
 * selected business object. The constructor only stores the frame, controller and data source and
 * hides column 25. Initialize then registers this state with the frame and grid before the base
 * initialization runs. FillData combines the selected object's root and history, the EmployeeShort
 * and, when an absent-time object id is set, the linked AbsentTime into fixed grid columns at row
 * mPos. The Get...Bos methods replace mBos for the data source's selected object, and Dispose
 * undoes the registration before releasing the owned helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VarCom10;
using PersonnelGui;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using PersonnelStringLists;
using PersonnelWrapper;
using PersonnelBosEEWrapper;

namespace VEEAbsentTime
{
  public class EEAbsentTimeListState : VPListState<EEAbsentTime>
  {
    /// <summary>
    /// Enables the history and effective actions, and turns the type-of-birth value into the two
    /// flags shown in columns 17 and 18.
    /// </summary>
    internal EEAbsentTimeController mController;
    private TVEEAbsentTimeListFrame mFrame;
    private DataSource<EEAbsentTime, EmptyData> mDataSource;
    private TTntStringList mStringList;

    /// <summary>
    /// Created in the constructor and released last in Dispose.
    /// </summary>
    private readonly VDate mVDate;
    /// <summary>
    /// Reused on every FillData call: the selected object's root is assigned into this instance
    /// rather than a new one being built per row.
    /// </summary>
    private readonly EEAbsentTimeRoot mRoot;
    private readonly EEAbsentTimeTP mHistory;

    private List<EEAbsentTime> mEEAbsentTimes;

    /// <summary>
    /// Passing null undoes the SetState(this) registration made in Initialize. The string list is
    /// disposed only when it implements IDisposable.
    /// </summary>
    private void deleteData()
    {
      mFrame.SetState(null);
      mGrid.SetState(null);
      if (mStringList is System.IDisposable)
      {
        ((System.IDisposable)(mStringList)).Dispose();
      }
      NetHelpers.delVec(ref mEEAbsentTimes);
    }

    /// <summary>
    /// Builds the owned helpers but does not register with the frame or grid; that waits for
    /// Initialize.
    /// </summary>
    public EEAbsentTimeListState(TVEEAbsentTimeListFrame frame, EEAbsentTimeController controller, DataSource<EEAbsentTime, EmptyData> dataSource)
      : base(controller, frame.Grid)
    {
      mFrame = frame;
      mController = controller;
      mDataSource = dataSource;
      mVDate = new VDate(VDate.EMPTYDATE);
      mRoot = new EEAbsentTimeRoot();
      mHistory = new EEAbsentTimeTP();
      mStringList = new TTntStringList();
      mEEAbsentTimes = new List<EEAbsentTime>();
      // The object id column never shows.
      mGrid.HideColumn(25);
    }

    /// <summary>
    /// Registration comes before base.Initialize, and deleteData reverses it on disposal.
    /// </summary>
    public override void Initialize()
    {
      mFrame.SetState(this);
      mGrid.SetState(this);
      base.Initialize();
    }

    /// <summary>
    /// Writes the selected record into row mPos column by column, so the column numbers here must
    /// match the formatter cases in GridGetCellFormatter.
    /// </summary>
    public override void FillData()
    {
      Guard guard = null;
      EEAbsentTime bo = null;
      EmployeeShort employee = null;
      AbsentTime absentTime = null;
      string abandonment;
      
      VException ex = null;

      // Editor mode is switched off before the validity check, so an invalid state still leaves
      // the grid out of editing.
      mGrid.EditorMode = false;

      if(!IsValid())
        return;

      // The guard spans the whole fill and is disposed in the finally block even when a step
      // throws.
      guard = new Guard(mDocumentController);
      try
      {
        bo = GetSelected();
        mRoot.Assign(bo.GetRoot());

        // The EmployeeShort is disposed when this block ends, so every column that reads employee
        // data is set inside it.
        using (EmployeeShort e = new EmployeeShort(mRoot.GetEmployeeShort()))
        {
          employee = e;
          mFrame.PTopPanel1.SetEmployeeDetails(employee);

          mHistory.Assign(bo.GetHistory());
          mGrid.SetCellValue(2, mPos, bo.GetEffectiveFrom());

          VDate help = null;
          // help starts as null and is filled through the ref parameter before column 3 is
          // written.
          bo.GetEffectiveUntil(ref help);
          mGrid.SetCellValue(3, mPos, help);
          // For a new record, columns 4, 0 and 1 are not written, so they keep whatever the cell
          // already held.
          if (!bo.IsNew())
            mGrid.SetCellValue(4, mPos, bo.GetInternalValidFrom());
          mGrid.SetCellValue(5, mPos, bo.GetValidUntil());

          if (!bo.IsNew())
          {
            mGrid.SetCellValue(0, mPos, employee.GetPersonnelNumber());
            mGrid.SetCellValue(1, mPos, employee.GetSurname() + ", " + employee.GetFirstname());
          }

          // The object id goes into the hidden column 25. An empty id skips the AbsentTime lookup
          // and only blanks column 7.
          mGrid.SetCellValue(25, mPos, mRoot.GetOidAbsentTime());
          if(mRoot.GetOidAbsentTime().Length > 0)
          {
            // A VException from loading the AbsentTime is shown and not rethrown, so the remaining
            // columns still fill; columns 7, 8, 9 and 21 then keep their earlier values.
            try
            {
              using(AbsentTime absTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mRoot.GetOidAbsentTime(),bo.GetEffectiveFrom(),bo.GetValidFrom())))
              {
                absentTime = absTime;
                mGrid.SetCellValue(7, mPos, absentTime.GetRoot().GetAbsentTimeKey());
                mGrid.SetCellValue(8, mPos, absentTime.GetRoot().GetDeuvAbsentTimeKey());
                mGrid.SetCellValue(9, mPos, absentTime.GetHistory().GetShortDescrition());
                mGrid.SetCellValue(21, mPos, absentTime.GetHistory().GetHalfLeaveDayAllowed());  
              }
            }
            catch (VException vEx)
            {
              ex = vEx;
              mDocumentController.ShowException(ex);
            }
          }
          else
          {
            // Only column 7 is cleared here; columns 8, 9 and 21 are left as they were.
            mGrid.SetCellValue(7, mPos, "");
          }

          mGrid.SetCellValue(10, mPos, mHistory.GetPrintOnStatementOfEarnings());
          mGrid.SetCellValue(6, mPos, mHistory.GetHalfLeaveDay());
          mGrid.SetCellValue(11, mPos, mHistory.GetComparisonNet());
          mGrid.SetCellValue(12, mPos, mHistory.GetStickPay());
          mGrid.SetCellValue(16, mPos, mHistory.GetDueDate());
          mGrid.SetCellValue(13, mPos, mHistory.GetNumberOfHours());
          mGrid.SetCellValue(14, mPos, mHistory.GetNumberOfWorkingHours());
          // Columns 17 and 18 both come from the same type-of-birth value, each converted by a
          // different controller method.
          mGrid.SetCellValue(17, mPos, mController.SetEarly(mHistory.GetTypeOfBirth()));
          mGrid.SetCellValue(18, mPos, mController.SetMulti(mHistory.GetTypeOfBirth()));
          mGrid.SetCellValue(19, mPos, employee.GetDateOfEntry());
          mGrid.SetCellValue(20, mPos, employee.GetDateOfWithDrawal());
          mGrid.SetCellValue(22, mPos, mRoot.GetIsDeleted());
          mGrid.SetCellValue(23, mPos, mHistory.GetWaitingDay());

          // A null or empty value gives an empty cell, "J" gives "Ja", and any other value, for
          // example "N", gives "Nein".
          if (string.IsNullOrEmpty(mHistory.GetAbandonment()))
            abandonment = "";
          else
            abandonment = mHistory.GetAbandonment() == "J" ? "Ja" : "Nein";

          mGrid.SetCellValue(24, mPos, abandonment);
          mGrid.SetCellValue(15, mPos, mHistory.GetAdditionalInfo());
        }
      }
      finally
      {
        guard.Dispose();
      }
    }

    public override void RetrieveData()
    {
    }

    /// <summary>
    /// Every cell reports as non-editable, so the grid is display-only. The return value is
    /// marshalled as a one-byte boolean.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public override bool GridIsCellEditable(int column, int row)
    {
      return false;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public override bool IsCompanySelectable()
    {
      return false;
    }

    public override TVTranslator GetTranslator()
    {
      return mFrame.VTranslator1;
    }

    /// <summary>
    /// Fresh formatters are built on each call. Columns 1, 8, 9 and 15, and any column without a
    /// case such as 24 and 25, get null. Columns 11 to 14 share one fixed formatter with two
    /// decimal places. Only columns 0, 4 and 7 are marked as requiring input.
    /// </summary>
    public override VCellFormatter GridGetCellFormatter(int col, int row)
    {
      VCellFormatter result;
      VDateCellFormatter vdcfDate = null;
      VFixedCellFormatter vdcfDecimal = null;
      VIntCellFormatter vdcfColint = null;
      VDetailCellFormatter vdcfDetail = null;
      VIntDetailCellFormatter vdcfIntDetail = null;
      VBoolCellFormatter vdcfBool = null;

      vdcfDetail = null;
      vdcfIntDetail = null;
      vdcfBool = null;

      vdcfDate = new VDateCellFormatter();
      vdcfDecimal = new VFixedCellFormatter();
      vdcfColint = new VIntCellFormatter();
      vdcfDetail = new VDetailCellFormatter();
      vdcfIntDetail = new VIntDetailCellFormatter();
      vdcfBool = new VBoolCellFormatter();

      switch (col)
      {
        case 0: //Pers-Nr
          vdcfIntDetail.SetInputRequired(true);
          result = vdcfIntDetail;
          break;
        case 1: //Name
          result = null;
          break;
        case 2: //Gültigkeitsdatum
          vdcfDate.SetInputRequired(false);
          result = vdcfDate;
          break;
        case 3: //Gültigkeitsdatum bis
          vdcfDate.SetInputRequired(false);
          result = vdcfDate;
          break;
        case 4: //Gültigkeitsdatum von
          vdcfDate.SetInputRequired(true);
          result = vdcfDate;
          break;
        case 5: //Gültigkeitsdatum bis
          vdcfDate.SetInputRequired(false);
          result = vdcfDate;
          break;
        case 6:
          result = vdcfBool;
          break;
        case 7:
          vdcfDetail.SetInputRequired(true);
          result = vdcfDetail;
          break;
        case 8:
          result = null;
          break;
        case 9:
          result = null;
          break;
        case 10:
          result = vdcfBool;
          break;
        case 11:
        case 12:
        case 13:
        case 14:
          vdcfDecimal.SetDecimalPlaces(2);
          result = vdcfDecimal;
          break;
        case 15:
          result = null;
          break;
        case 16: //fällig am
          vdcfDate.SetInputRequired(false);
          result = vdcfDate;
          break;
        case 17:
          result = vdcfBool;
          break;
        case 18:
          result = vdcfBool;
          break;
        case 19:
          vdcfDate.SetInputRequired(false);
          result = vdcfDate;
          break;
        case 20:
          vdcfDate.SetInputRequired(false);
          result = vdcfDate;
          break;
        case 21:
          result = vdcfBool;
          break;
        case 22:
          result = vdcfBool;
          break;
        case 23:
          result = vdcfBool;
          break;
        default:
          result = null;
          break;
      }
      return result;
    }

    public override void GetActiveBos()
    {
    }

    /// <summary>
    /// The lists in this method and the two after it are keyed by the object id of the data
    /// source's current selection, so a selection must exist.
    /// </summary>
    public override void GetHistoryBos()
    {
      mBos = EEAbsentTime.GetActiveEffectiveEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID());
    }

    public override void GetALLEffectiveBos()
    {
      mBos = EEAbsentTime.GetAllEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID());
    }

    /// <summary>
    /// The using block disposes destinationTimePoint when the method returns, after it has been
    /// passed to the top panel, so the caller must not use it afterwards.
    /// </summary>
    public override void GetEffectiveBos(VDate destinationTimePoint)
    {
      using (destinationTimePoint)
      {
        mBos = EEAbsentTime.GetEffectiveEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
        mFrame.PTopPanel1.SetVDate(destinationTimePoint);
      }
    }

    /// <summary>
    /// History and effective share one controller flag; detail, delete and new follow this state's
    /// own checks.
    /// </summary>
    public override void UpdateActions()
    {
      mFrame.HistoryAction.Enabled = mController.IsHEEnabled();
      mFrame.EffectiveAction.Enabled = mController.IsHEEnabled();
      mFrame.DetailAction.Enabled = IsValid();
      mFrame.DeleteAction.Enabled = IsDeleteable();
      mFrame.NewAction.Enabled = IsCreateable();
    }

    /// <summary>
    /// The nested try/finally blocks make each later step run even if an earlier one throws, in
    /// this order: deleteData, base disposal, mHistory, mRoot, mVDate. The non-disposing path only
    /// calls the base and leaves managed members untouched.
    /// </summary>
    [HandleProcessCorruptedStateExceptions()]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
          deleteData();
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
              mHistory.Dispose();
            }
            finally
            {
              try
              {
                mRoot.Dispose();
              }
              finally
              {
                try
                {
                  mVDate.Dispose();
                }
                finally
                {
                }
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
