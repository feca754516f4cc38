/*
 * Shows evaluated variable payments of the current company as a read-only grid, one row per
 * payment. Load fetches the payments into mBos with the controller's filter and sort order,
 * publishes a business-object interface to the document controller, and hands the rows to
 * FillAndSelect. FillData writes one row at mPos, looking up the value type, cost unit and cost
 * center of the payment over its validity dates. GridGetCellFormatter formats the same fourteen
 * columns that FillData writes. Cells cannot be edited, and rows cannot be deleted or reloaded.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelCompassignmentWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelStringLists;
using System.Collections.Generic;
using PersonnelGui;
using BWBoInterface = BaseWrapper.IBo;

namespace VEEVarPayment
{
	#region EEVarPayment

   public partial class EEVarPaymentEvaListState : VPListState<VarPayment>
   {

	   // Controller
	   internal EEVarPaymentController    mController;

	   // View (Frame)
	   private TVEEVarPaymentEvaListFrame mFrame;

	   private VDate mEEJournalizedUntil;
	   private TTntStringList mStringList;
	   private Int32 mPnr;

		private DataSource<VarPayment, EmptyData> mDataSource;
		private EmployeeShort mEmployeeShort;
		private List<VarPayment> mVarPayments;
		private Boolean mCreate;

		/// <summary>
		/// Detaches this state from the frame and grid before anything is freed, so neither calls
		/// back into a half-released state. It then disposes the string list only if it implements
		/// IDisposable, and frees the payment list through delVec.
		/// </summary>
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mGrid.SetState(null);


			IDisposable stringList = (object)mStringList as IDisposable;
			if (stringList != null) stringList.Dispose();
			NetHelpers.delVec(ref mVarPayments);

			
		}
		
		/// <summary>
		/// Frame and grid must know this state before base initialization and Load run, because
		/// Load fills the grid and may focus it.
		/// </summary>
		public override void Initialize()
		{
		   mFrame.SetState(this);
		   mGrid.SetState(this);

		   base.Initialize();

		   Load();

		}

		/// <summary>
		/// Fills grid row mPos from the payment that GetSelected returns, holding a Guard on the
		/// document controller for all lookups. Columns: 0 personnel number, 1 "surname,
		/// firstname", 2 and 3 value type key and description, 4 and 5 dates, 6 to 10 amounts and
		/// factors, 11 cost center, 12 cost unit, 13 additional information.
		/// </summary>
		public override void FillData()
		{
			EmployeeShort nEmployeeShort;
			VarPayment nVarPayment;
			VarPaymentTP nVarPaymentTP;
			VarPaymentRoot nVarPaymentRoot;
			ValueTypeShort nValueTypeShort;
			CostCenter       nCostCenter;
			PCostUnit        nPCostUnit;

			mGrid.EditorMode = false;
			if (IsValid())
			{
				using (Guard guard = new Guard(mDocumentController))
				{
					nVarPayment = GetSelected();
					using (nVarPaymentRoot = new VarPaymentRoot(nVarPayment.GetVarPaymentRoot()))
					{
						using (nVarPaymentTP = new VarPaymentTP(nVarPayment.GetVarPaymentTP()))
						{
							using (nEmployeeShort = new EmployeeShort(nVarPaymentRoot.GetRoot()))
							{
								mGrid.SetCellValue(0, mPos, nEmployeeShort.GetPersonnelNumber());
								mGrid.SetCellValue(1, mPos, nEmployeeShort.GetSurname() + ", " + nEmployeeShort.GetFirstname());
								// mPnr is overwritten per row, so after a full fill it holds the
								// number of the last row filled.
								mPnr = nEmployeeShort.GetPersonnelNumber();
							}
							mGrid.SetCellValue(4, mPos, nVarPayment.GetInternalValidFrom());
							mGrid.SetCellValue(5, mPos, nVarPayment.GetValidUntil());
							
							using (VDate effectiveFrom = new VDate())
							{
								using (VDate validUntil = new VDate())
								{
									// Picks the dates for the lookups below. If the internal
									// valid-from just written to column 4 is empty, both lookup
									// dates stay as new empty VDates. Otherwise they take the
									// payment's effective-from and valid-until, so an object is
									// looked up as it applied over that range.
									if (mGrid.GetCellValueAsVDate(4, mPos).IsEmpty())
									{
										using (VDate emptyFrom = new VDate())
										{
											effectiveFrom.op_Assign(emptyFrom);
										}
										using (VDate emptyUntil = new VDate())
										{
											validUntil.op_Assign(emptyUntil);
										}
									}
									else
									{
										effectiveFrom.op_Assign(nVarPayment.GetEffectiveFrom());
										validUntil.op_Assign(nVarPayment.GetValidUntil());
									}
									
									// An empty value type oid blanks columns 2 and 3. A failed
									// lookup only shows the exception and leaves those cells
									// untouched, and filling carries on with the remaining
									// columns.
									if (nVarPaymentRoot.GetOidValueType().Length > 0)
									{
										try
										{
											using (ValueTypeShort valueTypeShort = new ValueTypeShort(PersonnelWrapper.ValueType.GetObjectFromObjectId(nVarPaymentRoot.GetOidValueType(), effectiveFrom, validUntil)))
											{
												mGrid.SetCellValue(2, mPos, valueTypeShort.GetRoot().GetVTypeKey());
												mGrid.SetCellValue(3, mPos, valueTypeShort.GetHistory().GetFoundationGeneral().GetLongDescription());
											}
										}
										catch (VException ex)
										{
											mDocumentController.ShowException(ex);
										}
									}
									else
									{
										mGrid.SetCellValue(2, mPos, "");
										mGrid.SetCellValue(3, mPos, "");
									}
									mGrid.SetCellValue(8, mPos, nVarPaymentTP.GetResult());
									
									mGrid.SetCellValue(6, mPos, nVarPaymentTP.GetFactor1());
									mGrid.SetCellValue(7, mPos, nVarPaymentTP.GetFactor2());
									mGrid.SetCellValue(9, mPos, nVarPaymentTP.GetPercentage());
									mGrid.SetCellValue(10, mPos, nVarPaymentTP.GetPerformanceFactor());
									
									// Unlike the value type, cost unit and cost center have no
									// else branch. With an empty oid, columns 12 and 11 keep
									// whatever the row already held.
									if (nVarPaymentTP.GetOidCostUnit().Length > 0)
									{
										try
										{
											using (PCostUnit pCostunit = new PCostUnit(PCostUnit.GetObjectFromObjectId(nVarPaymentTP.GetOidCostUnit(), effectiveFrom, validUntil)))
											{
												nPCostUnit = pCostunit;
												mGrid.SetCellValue(12, mPos, nPCostUnit.GetRoot().GetPCostUnit());
											}
										}
										catch (VException ex)
										{
											mDocumentController.ShowException(ex);
										}
									}
									if (nVarPaymentTP.GetOidCostCenter().Length > 0)
									{
										try
										{
											using (CostCenter costCenter = new CostCenter(CostCenter.GetObjectFromObjectId(nVarPaymentTP.GetOidCostCenter(), effectiveFrom, validUntil)))
											{
												nCostCenter = costCenter;
												mGrid.SetCellValue(11, mPos, nCostCenter.GetRoot().GetCostCenter());
											}
										}
										catch (VException ex)
										{
											mDocumentController.ShowException(ex);
										}
									}
									mGrid.SetCellValue(13, mPos, nVarPaymentTP.GetAdditionalInformation());
								}
							}
						}
					}
				}
			}
		}
		public override void RetrieveData()
      {
      }

		public override bool IsCompanySelectable()
		{
			return false;
		}

		/// <summary>
		/// Returns a new formatter per call. Columns 0 and 2 get required integer detail, 4 and 5
		/// dates, 11 and 12 detail, and 1, 3 and anything from 13 up get null. Fixed decimals
		/// depend on the column: 6 to 8 use 2 places, 9 uses 3 and 10 uses 6, so a performance
		/// factor such as 1.25 shows as 1.250000.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{

			VCellFormatter res;

			VDateCellFormatter vDateFormatter = new VDateCellFormatter();
			VFixedCellFormatter vFixed = new VFixedCellFormatter();
			VDetailCellFormatter vDetail = new VDetailCellFormatter();
			VIntDetailCellFormatter vIDetail = new VIntDetailCellFormatter();
		    switch (col)
		    {
				case 0:
				case 2:
					{
						vIDetail.SetInputRequired(true);
						res= vIDetail;
						break;
					}
				case 1:
				case 3:
					{
						res = null;
						break;
					}
				case 4:
				case 5:
					{
						res = vDateFormatter;
						break;
					}
				case 6:
				case 7:
				case 8:
					{
						vFixed.SetDecimalPlaces(2);
						res = vFixed;
						break;
					}
				case 9:
					{
						vFixed.SetDecimalPlaces(3);
						res = vFixed;
						break;
					}
				case 10:
					{
						vFixed.SetDecimalPlaces(6);
						res = vFixed;
						break;
					}
				case 11:
				case 12:
					{
						res = vDetail;
						break;
					}
				default:
					{
						res = null;
						break;
					}
			}
			return res;

			
		}

      /// <summary>
      /// A company change drops the loaded payments; the grid is refilled only when Load runs
      /// again.
      /// </summary>
      public override void CompanySelectionChanged(int index)
      {
			base.CompanySelectionChanged(index);
			ClearBos();
			UpdateActions();
      }

      public override void GetActiveBos()
		{
		}

		public override void GetHistoryBos()
		{
		}

		public override void GetALLEffectiveBos()
		{
		}

		/// <summary>
		/// Takes ownership of the passed date and disposes it, since this state loads no effective
		/// objects.
		/// </summary>
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			if (destinationTimePoint != null) 
			{
				destinationTimePoint.Dispose();	
			}
		}

      public override void SetTopPanelFormat(PersonnelGui.StateType stateType)
      {
      }

      public override void SetGridFormat(PersonnelGui.StateType stateType)
      {
      }

      public override void UpdateActions()
      {
      }

		/// <summary>
		/// Only stores the position, with no range check, and always reports success.
		/// </summary>
		public override bool SetSelected(Int32 pos)
		{
			mPos = pos;
			return true;
		}
    
		public override void CheckAndSetState()
		{
		}

      public override bool IsDeleteable()
		{
         return false;
		}

      public override bool IsReloadable()
		{
			return false;
		}

      /// <summary>
      /// Events are ignored unless the controller's page 1 is active. The add key then starts
      /// Create.
      /// </summary>
      public override void NotifyState(Int32 @event)
		{

			if (mController.GetActivePage() != 1) return;
	
			if (@event == StateEvents.VK_ADD_KEY_PRESSED_EVENT)
			{
				Create();
			}
		}
		/// <summary>
		/// Acts only on page 1. It runs RetrieveData for every row, which does nothing here, clears
		/// mBos and the changed flag, empties the grid, and leaves mPos at 0.
		/// </summary>
		public void ClearBosAndGrid()
		{
			if (mController.GetActivePage() != 1) return;
			int count = mBos.Count;
			mPos = 0;
			while (mPos < count)
			{
				RetrieveData();
				mPos++;
			}
			mBos.Clear();
			SetChanged(false);

			if (count == 0)
			{
				mGrid.Empty();
			}
			else
			{
				mGrid.Empty();
				mPos = 0;
				while (mPos < mBos.Count)
				{
					if (mPos > 0)
					{
						mGrid.AppendRow();
					}
					FillData();
					mPos++;
				}
				mPos = 0;
			}

		}

		/// <summary>
		/// The wait cursor is disposed in the finally block on every path, including the early
		/// return.
		/// </summary>
		public override void Load()
		{
			VWaitCursor vWaitCursor = new VWaitCursor();
			try
			{
				BWBoInterface wBoInterface;

				ClearBos();
				List<VarPaymentFilter> filter = mController.GetFilter();
				// The filter list is released on both the failure and success paths. On a
				// VException, the error is shown and Load returns with mBos already cleared.
				try
				{
					// Starts from the default value, is filled by the controller through ref, and
					// is disposed by using right after the fetch.
					Sortierung sortierung = default(Sortierung);
					EEVarPaymentController.GetSortierung(ref sortierung);
					using (sortierung)
					{
						mBos = PersonnelBosEEWrapper.VarPayment.GetActiveVarPaymentsEvaluated(filter, sortierung, mController.GetCurrentCompany().ObjectID);
					}
				}
				catch (VException vException)
				{
					NetHelpers.delVec(ref filter);
					mDocumentController.ShowException(vException);
					return;
				}
				NetHelpers.delVec(ref filter);
				// No valid selection sets mPos to -1 and publishes an empty interface. Otherwise
				// the selected payment is published, actions are updated, and the grid gets focus
				// when this is the current state.
				if (!IsValid())
				{
					mPos = -1;
					wBoInterface = new EmptyBoInterface();
					mDocumentController.SetBoInterface(wBoInterface);
				}
				else
				{
					mDocumentController.SetBoInterface(GetSelected());
					mController.UpdateActions();
					if (IsCurrentState())
					{
						mGrid.Focus();
					}
				}
				FillAndSelect();
				// After filling, an empty interface replaces whatever was published above, and
				// actions are updated again.
				wBoInterface = new EmptyBoInterface();
				mDocumentController.SetBoInterface(wBoInterface);
				mController.UpdateActions();
			}
			finally
			{
				if (vWaitCursor != null)
				{
					((IDisposable)vWaitCursor).Dispose();
				}
			}
		}

      public override bool GridIsCellEditable(Int32 column, Int32 row)
		{
			return false;
		}

		/// <summary>
		/// Translation for this state comes from the frame's translator component.
		/// </summary>
		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		/// <summary>
		/// Performs the same fetch as Load but catches no VException, so a failure reaches the
		/// caller.
		/// </summary>
		private void GetActiveVarPaymentsEvaluated()
        {
            Sortierung sortierung = default(Sortierung);
            List<VarPaymentFilter> filter = mController.GetFilter();
       

            EEVarPaymentController.GetSortierung(ref sortierung);

            using (sortierung)
            {
                mBos = PersonnelBosEEWrapper.VarPayment.GetActiveVarPaymentsEvaluated(filter, sortierung, mController.GetCurrentCompany().ObjectID);
            }
            NetHelpers.delVec(ref filter);
            
        }
        
          /// <summary>
          /// Each release step sits in a finally of the one before, so a throw in an earlier step
          /// still lets the later ones run. The order is: own resources, then base disposal, then
          /// the employee and the journalized-until date. With disposing false, only base disposal
          /// runs.
          /// </summary>
          [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
          protected override void Dispose(Boolean disposing)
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
                            if (mEmployeeShort != null) mEmployeeShort.Dispose();
                        }
                        finally 
                        {
                            try 
                            {
                                if (mEEJournalizedUntil != null) mEEJournalizedUntil.Dispose();
                            }
                            finally 
                            {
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
	#endregion EEVarPayment
}
