/*
 * Runs a fast-entry grid for variable payments, where grid row mPos shows the VarPayment at index
 * mPos in mBos and the field mPos is the cursor that most methods read. Create adds a row and
 * SetPreValues fills it, copying each field from the row above or taking it from the controller's
 * pre-values form. GridDetailInvoked runs the search dialogs that turn typed keys into object ids.
 * FillData writes a VarPayment into its row, and RetrieveData copies a row back. FastSave
 * retrieves every row and submits them together, and CreateMassdata generates rows for the
 * employees chosen by report filters, optionally once per month.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using System.Collections.Generic;
using VarCom10;
using PersonnelBosEEWrapper;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using PersonnelCompassignmentWrapper;
using FrameworkWrapper;
using PersonnelGui;
using PersonnelStringLists;

namespace VEEVarPayment
{
	public partial class EEVarPaymentFastListState: VPListState<VarPayment>
	{
		/// <summary>
		/// Shared controller that supplies the current company, the pre-values form, the search
		/// forms and the more-months settings; RetrieveData also reports a date and an object id to
		/// it.
		/// </summary>
		internal EEVarPaymentController mController;
		/// <summary>
		/// Frame whose Delete, New and SaveFast actions UpdateActions enables; Initialize attaches
		/// it to this state and ReleaseResources detaches it.
		/// </summary>
		private TVEEVarPaymentFastListFrame mFrame;
		/// <summary>
		/// The object id of this data source's selected item is the key that all three history
		/// queries below use.
		/// </summary>
		private VarCom10.DataSource<VarPayment,EmptyData> mDataSource;
		private TTntStringList mStringList;

		/// <summary>
		/// Undoes Initialize by detaching the frame and the grid, then disposes the string list;
		/// the `as` test skips a null list or one that is not IDisposable.
		/// </summary>
		private void  ReleaseResources()
		{
			mFrame.SetState(null);
			mGrid.SetState(null);
			
            IDisposable d =  mStringList as IDisposable;
            if (d != null)
                d.Dispose();
		}
		
		/// <summary>
		/// Attaches the frame and grid to this state, then runs UpdateActions so the buttons match
		/// whether a valid selection exists.
		/// </summary>
		public override void  Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);
			
			UpdateActions();
		}
		
		/// <summary>
		/// Writes the selected VarPayment into grid row mPos; if IsValid is false, nothing is
		/// written. Value type, cost unit and cost center are looked up for a date range taken from
		/// the row. A failed lookup is shown to the user and the remaining columns are still
		/// filled, so one bad reference does not stop the whole row.
		/// </summary>
		public override void  FillData()
		{
			EmployeeShort employeeShort = null;
			VarPaymentRoot varPaymentRoot = null;
			VarPaymentTP varPaymentTP = null;
			Guard guard = null;
			VException valueTypeException = null;
			ValueTypeShort valueTypeShort = null;
			PCostUnit costUnit = null;
			VException costUnitException = null;
			CostCenter costCenter = null;
			VException costCenterException = null;
			VDate effectiveFrom_ = null;
			VDate validUntil_ = null;
			
			mGrid.EditorMode = false;
			
			if (!IsValid())
			{
				return ;
			}
			
			// The guard is created before the try, so the finally only runs once it exists, and it
			// is disposed last there.
			guard = new Guard(mDocumentController);
			try
			{
				// Root and TP are wrapped in newly constructed objects, which the finally
				// disposes.
				VarPayment pos = GetSelected();
				varPaymentRoot = new VarPaymentRoot(pos.GetVarPaymentRoot());
				
				varPaymentTP = new VarPaymentTP(pos.GetVarPaymentTP());
				
				employeeShort = new EmployeeShort(varPaymentRoot.GetRoot());
				
				mGrid.SetCellValue(1, mPos, employeeShort.GetPersonnelNumber());
				mGrid.SetCellValue(2, mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
				
				mGrid.SetCellValue(6, mPos, pos.GetInternalValidFrom());
				mGrid.SetCellValue(7, mPos, pos.GetValidUntil());
				
				// Both dates are created before the branch so that the finally can dispose them on
				// every path after this point.
				effectiveFrom_ = new VDate();
				validUntil_ = new VDate();
				
				// The test reads cell 6, which was just filled from GetInternalValidFrom. If it is
				// empty, both range dates are assigned from a fresh default VDate; otherwise they
				// come from pos's effective-from and valid-until. These dates bound the three
				// lookups below.
				if (mGrid.GetCellValueAsVDate(6, mPos).IsEmpty())
				{
					using (VDate tempVDate = new VDate())
					{
						effectiveFrom_.op_Assign(tempVDate);
					}
					
					using (VDate tempVDate = new VDate())
					{
						validUntil_.op_Assign(tempVDate);
					}
				}
				else
				{
					effectiveFrom_.op_Assign(pos.GetEffectiveFrom());
					validUntil_.op_Assign(pos.GetValidUntil());
				}
				
				// An empty value-type oid clears cells 3 and 4 only; the flag cells 20 to 22 keep
				// whatever they held.
				if (varPaymentRoot.GetOidValueType().Length > 0)
				{
					try
					{
						using (ValueTypeShort tempValueTypeShort = new ValueTypeShort(PersonnelWrapper.ValueType.GetObjectFromObjectId(varPaymentRoot.GetOidValueType(), effectiveFrom_, validUntil_)))
						{
							valueTypeShort = tempValueTypeShort;
							
							mGrid.SetCellValue(3, mPos, valueTypeShort.GetRoot().GetVTypeKey());
							mGrid.SetCellValue(4, mPos, valueTypeShort.GetHistory().GetFoundationGeneral().GetLongDescription());
							mGrid.SetCellValue(20, mPos, valueTypeShort.GetHistory().GetErfassungFaktor1());
							mGrid.SetCellValue(21, mPos, valueTypeShort.GetHistory().GetErfassungFaktor2());
							mGrid.SetCellValue(22, mPos, valueTypeShort.GetHistory().GetErfassungResult());
						}
					}
					catch (VException valueTypeExceptionTemp)
					{
						// The VException is shown and not rethrown. Cells 3, 4 and 20 to 22 keep
						// their previous content, and the method goes on to the TP values.
						valueTypeException = valueTypeExceptionTemp;
						mDocumentController.ShowException(valueTypeException);
					}
				}
				else
				{
					mGrid.SetCellValue(3, mPos, "");
					mGrid.SetCellValue(4, mPos, "");
				}

				// TP numbers go into cells 8 to 12 whatever the lookup results were.
				mGrid.SetCellValue(10, mPos, varPaymentTP.GetResult());
				mGrid.SetCellValue(8, mPos, varPaymentTP.GetFactor1());
				mGrid.SetCellValue(9, mPos, varPaymentTP.GetFactor2());
				mGrid.SetCellValue(11, mPos, varPaymentTP.GetPercentage());
				mGrid.SetCellValue(12, mPos, varPaymentTP.GetPerformanceFactor());
				
				// Same pattern as the value type: an oid fills the code and description in cells
				// 16 and 17, an empty oid clears them, and a failed lookup is only shown.
				if (varPaymentTP.GetOidCostUnit().Length > 0)
				{
					try
					{
						using (PCostUnit tempCostUnit = new PCostUnit(PCostUnit.GetObjectFromObjectId(varPaymentTP.GetOidCostUnit(), effectiveFrom_, validUntil_)))
						{
							costUnit = tempCostUnit;
							
							mGrid.SetCellValue(16, mPos, costUnit.GetRoot().GetPCostUnit());
							mGrid.SetCellValue(17, mPos, costUnit.GetHistory().GetLongDescription());
						}
					}
					catch (VException costUnitExceptionTemp)
					{
						costUnitException = costUnitExceptionTemp;
						mDocumentController.ShowException(costUnitException);
					}
				}
				else
				{
					mGrid.SetCellValue(16, mPos, "");
					mGrid.SetCellValue(17, mPos, "");
				}
				
				// Same pattern for the cost center, which fills cells 13 and 14.
				if (varPaymentTP.GetOidCostCenter().Length > 0)
				{
					try
					{
						using (CostCenter tempCostCenter = new CostCenter(CostCenter.GetObjectFromObjectId(varPaymentTP.GetOidCostCenter(), effectiveFrom_, validUntil_)))
						{
							costCenter = tempCostCenter;
							
							mGrid.SetCellValue(13, mPos, costCenter.GetRoot().GetCostCenter());
							mGrid.SetCellValue(14, mPos, costCenter.GetHistory().GetLongDescription());
						}
					}
					catch (VException costCenterExceptionTemp)
					{
						costCenterException = costCenterExceptionTemp;
						mDocumentController.ShowException(costCenterException);
					}
				}
				else
				{
					mGrid.SetCellValue(13, mPos, "");
					mGrid.SetCellValue(14, mPos, "");
				}
				
				mGrid.SetCellValue(19, mPos, varPaymentTP.GetAdditionalInformation());
				// Column 0 holds the TP's error message; GridIsCellEditable keeps it read-only.
				mGrid.SetCellValue(0, mPos, varPaymentTP.GetErrorMessage());
			}
			finally
			{
				// Disposal runs in reverse order of creation. The null checks cover an exception
				// thrown before an object was constructed.
				if (validUntil_ != null)
					validUntil_.Dispose();
				if (effectiveFrom_ != null)
					effectiveFrom_.Dispose();
				if (employeeShort != null)
					employeeShort.Dispose();
				if (varPaymentTP != null)
					varPaymentTP.Dispose();
				if (varPaymentRoot != null)
					varPaymentRoot.Dispose();
				guard.Dispose();
			}
		}
		
		/// <summary>
		/// Inverse of FillData for row mPos. Numbers come from cells 8 to 12; object ids are never
		/// read from the grid, because SetPreValues and GridDetailInvoked store them. Here a
		/// reference is only cleared when its key cell is empty. The in-place editor is hidden and
		/// editor mode is turned off before any cell is read.
		/// </summary>
		public override void  RetrieveData()
		{
			VarPaymentRoot varPaymentRoot = null;
			VarPaymentTP varPaymentTP = null;
			
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = false;
			
			VarPayment pos = GetPos(mPos);
			
			// The TP is constructed before the try, so the finally disposes it without a null
			// check; the root may still be null if its constructor throws.
			varPaymentTP = new VarPaymentTP(pos.GetVarPaymentTP());
			try
			{
				varPaymentRoot = new VarPaymentRoot(pos.GetVarPaymentRoot());
				
				varPaymentTP.SetResult(mGrid.GetCellValueAsFixed(10, mPos));
				varPaymentTP.SetFactor1(mGrid.GetCellValueAsFixed(8, mPos));
				varPaymentTP.SetFactor2(mGrid.GetCellValueAsFixed(9, mPos));
				varPaymentTP.SetPercentage(mGrid.GetCellValueAsFixed(11, mPos));
				varPaymentTP.SetPerformanceFactor(mGrid.GetCellValueAsFixed(12, mPos));
				
				// An empty personnel number replaces the employee with a default EmployeeShort;
				// the temporary is disposed as soon as it has been set.
				if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, mPos)))
				{
					using (EmployeeShort tempEmployeeShort = new EmployeeShort())
					{
						varPaymentRoot.SetEmployeeShort(tempEmployeeShort);
					}
				}
				
				// Clearing the oid here makes the next FillData see length 0 and blank the key and
				// description cells.
				if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(3, mPos)))
				{
					varPaymentRoot.SetOidValueType("");
				}
				
				if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(13, mPos)))
				{
					varPaymentTP.SetOidCostCenter("");
				}
				
				if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(16, mPos)))
				{
					varPaymentTP.SetOidCostUnit("");
				}
				
				varPaymentTP.SetAdditionalInformation(mGrid.GetCellValueAsString(19, mPos));
				
				// The edits were made on the wrappers built at the top; they reach pos only
				// through these setters, and before the finally disposes the wrappers.
				pos.SetVarPaymentTP(varPaymentTP);
				pos.SetVarPaymentRoot(varPaymentRoot);
				
				pos.SetInternalValidFrom(mGrid.GetCellValueAsVDate(6, mPos));
				
				// The controller gets its own VDate built from cell 6. During FastSave this runs
				// once per row, so afterwards the controller holds the last row's date and oid.
				mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(6, mPos)));
				pos.SetValidUntil(mGrid.GetCellValueAsVDate(7, mPos));
				
				mController.SetOid(pos.GetObjectid());
			}
			finally
			{
				if (varPaymentRoot != null)
					varPaymentRoot.Dispose();
				varPaymentTP.Dispose();
			}
		}
		
		/// <summary>
		/// A company can be chosen only while the list is in the create-list state type.
		/// </summary>
		public override bool IsCompanySelectable()
		{
			return mListType == StateType.STATETYPE_CREATELIST;
		}
		
		/// <summary>
		/// Picks the formatter for a data column. All five formatters are constructed on every
		/// call, even though at most one is returned. Columns 8 to 10 use 2 decimal places, 11 uses
		/// 3 and 12 uses 6; for example, column 11 returns the fixed formatter set to 3 places.
		/// Columns 1 and 3 are integer keys that require input. Columns not listed, such as 0, 2,
		/// 4, 14, 17 and 19, get null.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VCellFormatter cellFormatter;
			VDateCellFormatter dateFormatter = null;
			VFixedCellFormatter fixedFormatter = null;
			VDetailCellFormatter detailFormatter = null;
			VIntDetailCellFormatter intDetailFormatter = null;
			VBoolCellFormatter boolCellFormatter = null;

			dateFormatter = new VDateCellFormatter();
            fixedFormatter = new VFixedCellFormatter();
            detailFormatter = new VDetailCellFormatter();
            intDetailFormatter = new VIntDetailCellFormatter();
            boolCellFormatter = new VBoolCellFormatter();
			
			switch (col)
			{
				case 1: 
				case 3: 
					intDetailFormatter.SetInputRequired(true);
					cellFormatter = intDetailFormatter;
					break;
				
				case 6: 
				case 7: 
					cellFormatter = dateFormatter;
					break;
				
				case 8: 
				case 9: 
				case 10: 
					fixedFormatter.SetDecimalPlaces(2);
					cellFormatter = fixedFormatter;
					break;
				
				case 11: 
					fixedFormatter.SetDecimalPlaces(3);
					cellFormatter = fixedFormatter;
					break;
				
				case 12: 
					fixedFormatter.SetDecimalPlaces(6);
					cellFormatter = fixedFormatter;
					break;
				
				case 13: 
				case 16: 
					cellFormatter = detailFormatter;
					break;
				
				case 20: 
				case 21: 
				case 22: 
					cellFormatter = boolCellFormatter;
					break;
				
				default: 
					cellFormatter = null;
					break;
			}
			
			return cellFormatter;
		}
		
		/// <summary>
		/// After the base handles the change, ClearBos drops the rows that were built under the
		/// previous company, and the actions are refreshed.
		/// </summary>
		public override void  CompanySelectionChanged(int index)
		{
			base.CompanySelectionChanged(index);
			ClearBos();
			UpdateActions();
		}
		
		/// <summary>
		/// Does nothing; mBos is replaced only by the history queries below, Create, FastSave and
		/// the base.
		/// </summary>
		public override void  GetActiveBos()
		{
		}
		
		/// <summary>
		/// Each history query replaces mBos as a whole, keyed by the data source's selected object
		/// id and the controller's current company.
		/// </summary>
		public override void  GetHistoryBos()
		{
			mBos = VarPayment.GetActiveEffectiveVarPaymentHistory(mDataSource.GetSelected().GetObjectID(), mController.GetCurrentCompany().ObjectID);
		}
		
		public override void  GetALLEffectiveBos()
		{
			mBos = VarPayment.GetAllVarPaymentHistory(mDataSource.GetSelected().GetObjectID(), mController.GetCurrentCompany().ObjectID);
		}
		
		/// <summary>
		/// Takes ownership of destinationTimePoint: it is disposed here even when the query throws,
		/// so the caller must not use it afterwards.
		/// </summary>
		public override void  GetEffectiveBos(VDate destinationTimePoint)
		{
			try
			{
				mBos = VarPayment.GetEffectiveVarPaymentHistory(mDataSource.GetSelected().GetObjectID(), destinationTimePoint, mController.GetCurrentCompany().ObjectID);
			}
			finally
			{
				if (destinationTimePoint != null)
				destinationTimePoint.Dispose();
			}
		}
		
		public override void  SetTopPanelFormat(StateType stateType)
		{
		}
		
		public override void  UpdateActions()
		{
			// Delete and fast save need a valid selection; New is always enabled.
			mFrame.DeleteAction.Enabled = IsValid();
			mFrame.NewAction.Enabled = true;

			mFrame.SaveFastAction.Enabled = IsValid();
		}
		
		public override void  CheckValues()
		{
			// Passes the row's valid-from cell and the employee's journalized-until date to the
			// controller; how the warning is decided is up to GetWarning.
			mController.GetWarning(mGrid.GetCellValueAsVDate(6, mPos), GetSelected().GetVarPaymentRoot().GetRoot().GetJournalizedUntil());
		}
		
		/// <summary>
		/// Adds a new entry row. mBos is created on demand so that the base and SetPreValues have a
		/// list to work on. Nothing is added while the date editor holds text that cannot be parsed
		/// (DateHasError has already shown why). SetPreValues must run before SelectCol, because
		/// SelectCol looks for the first cell that is still empty.
		/// </summary>
		public override void  Create()
		{
			if (mBos == null)
			{
                mBos = new List<VarPayment>();
			}
			
			if (DateHasError())
			{
				return ;
			}
			
			base.Create();
			
			SetPreValues();
			
			SelectCol();
			
			UpdateActions();
		}
		
		/// <summary>
		/// Only moves the cursor and always reports success; it neither checks bounds nor changes
		/// the grid selection.
		/// </summary>
		public override bool SetSelected(int pos)
		{
			mPos = pos;
			return true;
		}
		
		public override void  Delete()
		{
			base.Delete();
			UpdateActions();
		}
		
		public override void  CheckAndSetState()
		{
		}
		
		public override bool IsDeleteable()
		{
			return IsValid();
		}
		
		public override bool IsReloadable()
		{
			return false;
		}
		
		/// <summary>
		/// Saves every row at once, and only when the controller's active page is 1. The loop uses
		/// the mPos field itself as its counter because RetrieveData reads mPos; after the loop
		/// mPos equals mBos.Count. On success mBos is replaced by the list that CreateVarPayments
		/// returns. On a VException the error is shown and mBos keeps the retrieved rows. In both
		/// cases the grid is emptied, refilled, and marked changed only while rows remain.
		/// </summary>
		public void  FastSave()
		{
			VException vException = null;
			if (mController.GetActivePage() != 1)
				return ;
			
			for (mPos = 0; mPos < mBos.Count; mPos++)
			{
				RetrieveData();
			}
			
			try
			{
				mBos = VarPayment.CreateVarPayments(mBos, mDocumentController.GetCurrentCompany().ObjectID);
			}
			catch (VException vExceptionTemp)
			{
				vException = vExceptionTemp;
				mDocumentController.ShowException(vException);
			}
			
			mGrid.Empty();
			FillAndSelect();
			SetChanged(mBos.Count > 0);
		}
		
		/// <summary>
		/// Fills row mPos of a new entry. For each field group, when a row above exists and the
		/// pre-values form's matching Transfer option is set, the grid cells are copied from row
		/// mPos - 1, and for references the oid is copied from the VarPayment at mPos - 1.
		/// Otherwise the values come from the form. The employee and the oids are written into
		/// wrappers, which are set back onto the VarPayment at the end.
		/// </summary>
		public void  SetPreValues()
		{
			VarPaymentRoot varPaymentRoot = null;
			VarPaymentTP varPaymentTP = null;
			VarPayment varPayment = null;
			bool hasPredecessor = false;
			EmployeeShort employeeShort = null;
			
			varPayment = GetSelected();
			
			using (VarPaymentRoot varPaymentRootTemp = new VarPaymentRoot(varPayment.GetVarPaymentRoot()))
			{
				varPaymentRoot = varPaymentRootTemp;
				using (VarPaymentTP varPaymentTPTemp = new VarPaymentTP(varPayment.GetVarPaymentTP()))
				{
					varPaymentTP = varPaymentTPTemp;
					using (EmployeeShort employeeShortTemp = new EmployeeShort(varPaymentRoot.GetRoot()))
					{
						employeeShort = employeeShortTemp;
						employeeShort.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
						
						// hasPredecessor means a previous row exists; each Transfer option copies from row
						// mPos - 1 only when hasPredecessor is set, otherwise the pre-values form supplies
						// the value.
						hasPredecessor = mPos > 0;
						// When more-months creation is active, the Transfer options for valid-from
						// and valid-until are ignored, so the dates come from the month being
						// generated.
						bool isCreateMoreMonths = mController.IsCreateMoreMonths();
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferPnr())
						{
							mGrid.SetCellValue(1, mPos, mGrid.GetCellValueAsInt(1, mPos - 1));
							mGrid.SetCellValue(2, mPos, mGrid.GetCellValueAsString(2, mPos - 1));
							varPaymentRoot.SetEmployeeShort(GetPos(mPos - 1).GetVarPaymentRoot().GetRoot());
						}
						else
						{
							mGrid.SetCellValue(1, mPos, mController.GetPreValuesForm().GetPnr());
							mGrid.SetCellValue(2, mPos, mController.GetPreValuesForm().GetName());
							EmployeeShort preEmployeeShort = null;
							// The form hands out the employee through a ref parameter, and this
							// method disposes it once it has been set.
							mController.GetPreValuesForm().GetEmployeeShort(ref preEmployeeShort);
							try
							{
								varPaymentRoot.SetEmployeeShort(preEmployeeShort);
							}
							finally
							{
								preEmployeeShort.Dispose();
							}
						}

                        if (hasPredecessor && mController.GetPreValuesForm().TransferValidFrom() && !isCreateMoreMonths)
                        {
                            mGrid.SetCellValue(6, mPos, mGrid.GetCellValueAsVDate(6, mPos - 1));
                        }
                        else
                        {
                            // Order of valid-from sources: if the form's valid-from is empty and
                            // the employee has a journalized-until date, use the day after it;
                            // otherwise, in more-months mode, use the current month start;
                            // otherwise use the form's valid-from. Example: empty form date and
                            // journalized until 31.03 give 01.04. The journalized rule applies
                            // even in more-months mode.
                            VDate validFrom_ = null;
                            bool useJournalized;
                            mController.GetPreValuesForm().GetValidFrom(ref validFrom_);
                            try
                            {
                                useJournalized = validFrom_.IsEmpty() && !varPaymentRoot.GetRoot().GetJournalizedUntil().IsEmpty();
                            }
                            finally
                            {
                                // The probe date is only used for the test and is disposed at
                                // once; the last branch fetches the form value again through a
                                // second call.
                                validFrom_.Dispose();
                            }
                            if (useJournalized)
                            {
                                mGrid.SetCellValue(6, mPos, varPaymentRoot.GetRoot().GetJournalizedUntil().AddDay(1));
                            }
                            else if (isCreateMoreMonths)
                            {
                                mGrid.SetCellValue(6, mPos, mController.GetValidFromMoreMonths());
                            }
                            else
                            {
                                VDate preValidFrom = null;
                                mController.GetPreValuesForm().GetValidFrom(ref preValidFrom);
                                mGrid.SetCellValue(6, mPos, preValidFrom);
                            }
                        }

						VDate defaultValidUntil;
						if (hasPredecessor && mController.GetPreValuesForm().TransferValidUntil() && !isCreateMoreMonths)
						{
							mGrid.SetCellValue(7, mPos, mGrid.GetCellValueAsVDate(7, mPos - 1));
						}
						else
						{
							defaultValidUntil = null;
							bool useValidFrom;
							mController.GetPreValuesForm().GetValidUntil(ref defaultValidUntil);
							try
							{
								// If the form's valid-until is empty and cell 6 has a value,
								// valid-until becomes the end of valid-from's month; for example,
								// 01.04 gives 30.04.
								useValidFrom = defaultValidUntil.IsEmpty() && !string.IsNullOrEmpty(mGrid.GetCellValueAsString(6, mPos));
							}
							finally
							{
								defaultValidUntil.Dispose();
							}
							if (useValidFrom)
							{
								mGrid.SetCellValue(7, mPos, mGrid.GetCellValueAsVDate(6, mPos).GetLastDayOfMonth());
							}
							else if (isCreateMoreMonths)
							{
								// In more-months mode the form's valid-until is kept only if it is
								// earlier than the end of the current month start's month;
								// otherwise that month end is used. Example: with a form date of
								// 10.03, the month starting 01.02 gets the last day of February
								// and the month starting 01.03 gets 10.03.
								VDate tempVDate = null;
								bool isBeforeMonthEnd;
								mController.GetPreValuesForm().GetValidUntil(ref tempVDate);
								try
								{
									isBeforeMonthEnd = tempVDate.op_LessThan(mController.GetValidFromMoreMonths().GetLastDayOfMonth());
								}
								finally
								{
									tempVDate.Dispose();
								}
								if (isBeforeMonthEnd)
								{
                                    VDate preValidUntil = null;
                                    mController.GetPreValuesForm().GetValidUntil(ref preValidUntil);
                                    mGrid.SetCellValue(7, mPos, preValidUntil);
								}
								else
								{
									mGrid.SetCellValue(7, mPos, mController.GetValidFromMoreMonths().GetLastDayOfMonth());
								}
							}
							else
							{
                                VDate preValidUntil = null;
								mController.GetPreValuesForm().GetValidUntil(ref preValidUntil);
								mGrid.SetCellValue(7, mPos, preValidUntil);
							}
						}
						
						// Key, description, oid and flags 20 to 22 are taken together, so the
						// editability of cells 8 to 10 matches the value type that was chosen.
						if (hasPredecessor && mController.GetPreValuesForm().TransferValueType())
						{
							mGrid.SetCellValue(3, mPos, mGrid.GetCellValueAsString(3, mPos - 1));
							mGrid.SetCellValue(4, mPos, mGrid.GetCellValueAsString(4, mPos - 1));
							varPaymentRoot.SetOidValueType(GetPos(mPos - 1).GetVarPaymentRoot().GetOidValueType());
							mGrid.SetCellValue(20, mPos, mGrid.GetCellValueAsBool(20, mPos - 1));
							mGrid.SetCellValue(21, mPos, mGrid.GetCellValueAsBool(21, mPos - 1));
							mGrid.SetCellValue(22, mPos, mGrid.GetCellValueAsBool(22, mPos - 1));
						}
						else
						{
							mGrid.SetCellValue(3, mPos, mController.GetPreValuesForm().GetValueType());
							mGrid.SetCellValue(4, mPos, mController.GetPreValuesForm().GetValueTypeDescription());
							varPaymentRoot.SetOidValueType(mController.GetPreValuesForm().GetOidValueType());
							mGrid.SetCellValue(20, mPos, mController.GetPreValuesForm().GetErfassungFaktor1());
							mGrid.SetCellValue(21, mPos, mController.GetPreValuesForm().GetErfassungFaktor2());
							mGrid.SetCellValue(22, mPos, mController.GetPreValuesForm().GetErfassungResult());
						}
						
						// Each numeric field has its own Transfer option, so factors, result,
						// percentage and performance factor can come from different sources.
						if (hasPredecessor && mController.GetPreValuesForm().TransferFactor1())
						{
							mGrid.SetCellValue(8, mPos, mGrid.GetCellValueAsFixed(8, mPos - 1));
						}
						else
						{
                            VFixed factor1 = null;
                            mController.GetPreValuesForm().GetFactor1(ref factor1);
                            mGrid.SetCellValue(8, mPos, factor1);
						}
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferFactor2())
						{
							mGrid.SetCellValue(9, mPos, mGrid.GetCellValueAsFixed(9, mPos - 1));
						}
						else
						{
                            VFixed factor2 = null;
                            mController.GetPreValuesForm().GetFactor2(ref factor2);
                            mGrid.SetCellValue(9, mPos, factor2);
						}
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferResult())
						{
							mGrid.SetCellValue(10, mPos, mGrid.GetCellValueAsFixed(10, mPos - 1));
						}
						else
						{
                            VFixed result = null;
                            mController.GetPreValuesForm().GetResult(ref result);
                            mGrid.SetCellValue(10, mPos, result);
						}
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferPercentage())
						{
							mGrid.SetCellValue(11, mPos, mGrid.GetCellValueAsFixed(11, mPos - 1));
						}
						else
						{
                            VFixed percentage = null;
                            mController.GetPreValuesForm().GetPercentage(ref percentage);
                            mGrid.SetCellValue(11, mPos, percentage);
						}
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferPerformanceFactor())
						{
							mGrid.SetCellValue(12, mPos, mGrid.GetCellValueAsFixed(12, mPos - 1));
						}
						else
						{
                            VFixed performanceFactor = null;
                            mController.GetPreValuesForm().GetPerformanceFactor(ref performanceFactor);
                            mGrid.SetCellValue(12, mPos, performanceFactor);
						}
						
						// The code and text cells and the cost-unit oid come from the same source,
						// keeping what is shown and what is stored consistent; the cost center
						// below follows the same rule.
						if (hasPredecessor && mController.GetPreValuesForm().TransferCostUnit())
						{
							mGrid.SetCellValue(16, mPos, mGrid.GetCellValueAsString(16, mPos - 1));
							mGrid.SetCellValue(17, mPos, mGrid.GetCellValueAsString(17, mPos - 1));
							varPaymentTP.SetOidCostUnit(GetPos(mPos - 1).GetVarPaymentTP().GetOidCostUnit());
						}
						else
						{
							mGrid.SetCellValue(16, mPos, mController.GetPreValuesForm().GetCostUnit());
							mGrid.SetCellValue(17, mPos, mController.GetPreValuesForm().GetCostUnitText());
							varPaymentTP.SetOidCostUnit(mController.GetPreValuesForm().GetOidCostUnit());
						}
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferCostCenter())
						{
							mGrid.SetCellValue(13, mPos, mGrid.GetCellValueAsString(13, mPos - 1));
							mGrid.SetCellValue(14, mPos, mGrid.GetCellValueAsString(14, mPos - 1));
							varPaymentTP.SetOidCostCenter(GetPos(mPos - 1).GetVarPaymentTP().GetOidCostCenter());
						}
						else
						{
							mGrid.SetCellValue(13, mPos, mController.GetPreValuesForm().GetCostCenter());
							mGrid.SetCellValue(14, mPos, mController.GetPreValuesForm().GetCostCenterText());
							varPaymentTP.SetOidCostCenter(mController.GetPreValuesForm().GetOidCostCenter());
						}
						
						if (hasPredecessor && mController.GetPreValuesForm().TransferAdditionalInformation())
						{
							mGrid.SetCellValue(19, mPos, mGrid.GetCellValueAsString(19, mPos - 1));
						}
						else
						{
							mGrid.SetCellValue(19, mPos, mController.GetPreValuesForm().GetAdditionalInformation());
						}
						
						// Setting the wrappers back has to happen here, inside the using blocks,
						// before they are disposed.
						varPayment.SetVarPaymentRoot(varPaymentRoot);
						varPayment.SetVarPaymentTP(varPaymentTP);
					}
				}
			}
		}
		
		/// <summary>
		/// Walks the columns in view order, maps each to its data index, and selects the first cell
		/// in row mPos that is editable and whose text is empty or "0". If no such cell exists, the
		/// selection is left unchanged.
		/// </summary>
		public void  SelectCol()
		{
			int size = mGrid.GetColumnCount();
			int colNo;
			string text;
			for (colNo = 0; colNo < size; colNo++)
			{
				text = mGrid.GetCellValueAsString(mGrid.ViewToDataColumnIndex(colNo), mPos);
				if (text.Length == 0 || text == "0")
				{
					if (GridIsCellEditable(mGrid.ViewToDataColumnIndex(colNo), mPos))
					{
						mGrid.SelectCellAt(mGrid.ViewToDataColumnIndex(colNo), mPos);
                        break;
					}
				}
			}
		}
		
		/// <summary>
		/// Only the add-key event is handled, and it creates a new row; other events are ignored.
		/// </summary>
		public override void  NotifyState(int @event)
		{
			if (@event == StateEvents.VK_ADD_KEY_PRESSED_EVENT)
			{
				Create();
			}
		}
		
		public override void  EnableSave()
		{
			// Forwards to whichever state is current in the document controller.
			mDocumentController.GetCurrentState().EnableSave();
		}
		
		/// <summary>
		/// Clears the bos only while page 1 is active; the grid is not touched here.
		/// </summary>
		public void  ClearBosAndGrid()
		{
			if (mController.GetActivePage() == 1)
			{
				ClearBos();
			}
		}
		
		/// <summary>
		/// Decides cell editability. Rows that are not valid are never editable. Columns 0, 2, 4,
		/// 14 and 17 show messages and looked-up text, and 20 to 22 hold the value type's flags, so
		/// all are locked. Columns 8, 9 and 10 are editable only while flag 20, 21 or 22 of that
		/// row is true; for example, a value type without the factor-1 flag locks column 8. Every
		/// other column is editable.
		/// </summary>
		public override bool GridIsCellEditable(int column, int row)
		{
			if (!IsValid(row))
			{
				return false;
			}
			
			switch (column)
			{
				case 20: 
				case 21: 
				case 22: 
				case 14: 
				case 17: 
				case 2: 
				case 4: 
				case 0: 
					return false;
				
				default: 
				if (column == 8)
				return mGrid.GetCellValueAsBool(20, row);
				else if (column == 9)
				return mGrid.GetCellValueAsBool(21, row);
				else if (column == 10)
				return mGrid.GetCellValueAsBool(22, row);
				else
				return true;
				
			}
		}
		
		/// <summary>
		/// Runs when a cell editor closes. Leaving column 6 resets column 7 to the end of the
		/// parsed date's month; for example, 15.04 gives 30.04. Text that cannot be parsed shows
		/// the exception and selects cell 6 again. Emptying a key cell clears the cells that depend
		/// on it. The ref parameters value and valid are never reassigned here.
		/// </summary>
		public override void  GridEditorExit(int col, int row, ref string value, ref bool valid)
		{
			VException exception = null;
			if (col == 6)
			{
				try
				{
					mGrid.SetCellValue(7, row, DateHelper._GuessDate(value).GetLastDayOfMonth());
				}
				catch (VException exceptionTemp)
				{
					exception = exceptionTemp;
					mDocumentController.ShowException(exception);
					mGrid.SelectCellAt(6, row);
				}
			}
			
			// Clearing the value type also clears flags 20 to 22 and zeroes cells 8 to 10, which
			// makes those cells read-only again.
			if (col == 3 && string.IsNullOrEmpty(value))
			{
				mGrid.SetCellValue(4, row, "");
				mGrid.SetCellValue(4, row, "");
				mGrid.SetCellValue(20, row, false);
				mGrid.SetCellValue(21, row, false);
				mGrid.SetCellValue(22, row, false);
				mGrid.SetCellValue(10, row, 0);
				mGrid.SetCellValue(8, row, 0);
				mGrid.SetCellValue(9, row, 0);
			}
			
			if (col == 13 && string.IsNullOrEmpty(value))
			{
				mGrid.SetCellValue(14, row, "");
			}
			
			if (col == 16 && string.IsNullOrEmpty(value))
			{
				mGrid.SetCellValue(17, row, "");
			}
			
			if (col == 1 && string.IsNullOrEmpty(value))
			{
				mGrid.SetCellValue(2, row, "");
			}
		}
		
		/// <summary>
		/// Handles the detail search for key columns 3, 1, 16 and 13. A search is run with the
		/// typed text. On OK, s becomes the chosen key, the dependent cells are filled and the oid
		/// is stored in a wrapper. On cancel, the edit is cancelled and s is restored from the
		/// editor's text if an editor exists. The wrappers are set back onto the row's VarPayment
		/// for every column, even when no search ran.
		/// </summary>
		public override void  GridDetailInvoked(int col, int row, ref string s, bool mustShow)
		{
			VarPaymentRoot varPaymentRoot = null;
			VarPaymentTP varPaymentTP = null;
			EmployeeShort employeeShort = null;
			VDate journalized_ = null;
			
			VarPayment pos = null;
			pos = GetPos(row);
			
			try
			{
				varPaymentRoot = new VarPaymentRoot(pos.GetVarPaymentRoot());
				
				varPaymentTP = new VarPaymentTP(pos.GetVarPaymentTP());
				
				employeeShort = new EmployeeShort(varPaymentRoot.GetRoot());

				employeeShort.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
				if (col == 3)
				{
					int vtypekey = 0;
					// TryParse sets vtypekey to 0 when the text is not a number, so the search
					// then runs with key 0.
					int.TryParse(s, out vtypekey);
					SearchValueType(mustShow, vtypekey);
					
					if (mController.GetValueTypeUserSearchForm().DialogResult == DialogResult.OK)
					{
						s = mController.GetValueTypeUserSearchForm().GetSelected().GetRoot().GetVTypeKey().ToString();
						
						mGrid.SetCellValue(4, row, mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetFoundationGeneral().GetLongDescription());
						
						varPaymentRoot.SetOidValueType(mController.GetValueTypeUserSearchForm().GetSelected().GetRoot().GetObjectID());
						
						// A flag that is off also zeroes its value cell, so a locked cell does not
						// keep an old number.
						if (mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetErfassungFaktor1())
						{
							mGrid.SetCellValue(20, row, true);
						}
						else
						{
							mGrid.SetCellValue(8, row, 0);
							mGrid.SetCellValue(20, row, false);
						}
						
						if (mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetErfassungFaktor2())
						{
							mGrid.SetCellValue(21, row, true);
						}
						else
						{
							mGrid.SetCellValue(9, row, 0);
							mGrid.SetCellValue(21, row, false);
						}
						
						if (mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetErfassungResult())
						{
							mGrid.SetCellValue(22, row, true);
						}
						else
						{
							mGrid.SetCellValue(10, row, 0);
							mGrid.SetCellValue(22, row, false);
						}
					}
					else
					{
						mGrid.CancelEdit();
						if (mGrid.EditingControl != null)
						{
							s = mGrid.EditingControl.Text;
						}
					}
				}
				
				if (col == 1)
				{
					SearchEmployee(mustShow, s, "");
					
					if (mController.GetEmployeeSearchForm().DialogResult == DialogResult.OK)
					{
						int persNo = mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetPersonnelNumber();
						 s = persNo.ToString();
						varPaymentRoot.SetEmployeeShort(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
						mGrid.SetCellValue(2, row, mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetSurname() + ", " + mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetFirstname());
						
						// When both date cells are empty, a newly chosen employee gets a range
						// from the day after the journalized-until date to the end of that month;
						// for example, journalized until 31.03 gives 01.04 to 30.04.
						using (VDate tempVDate = new VDate(mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetJournalizedUntil()))
						{
							journalized_ = tempVDate;
							
							if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(6, mPos)) && string.IsNullOrEmpty(mGrid.GetCellValueAsString(7, mPos)))
							{
								mGrid.SetCellValue(6, row, journalized_.AddDay(1));
								mGrid.SetCellValue(7, row, journalized_.AddDay(1).GetLastDayOfMonth());
							}
						}
					}
					else
					{
						mGrid.CancelEdit();
						if (mGrid.EditingControl != null)
						{
							s = mGrid.EditingControl.Text;
						}
					}
				}
				
				if (col == 16)
				{
					SearchCostUnit(mustShow, s);
					
					if (mController.GetCostUnitSearchForm().DialogResult == DialogResult.OK)
					{
						s = mController.GetCostUnitSearchForm().GetSelected().GetRoot().GetPCostUnit();
						varPaymentTP.SetOidCostUnit(mController.GetCostUnitSearchForm().GetSelected().GetObjectID());
						mGrid.SetCellValue(17, row, mController.GetCostUnitSearchForm().GetSelected().GetHistory().GetLongDescription());
					}
					else
					{
						mGrid.CancelEdit();
						if (mGrid.EditingControl != null)
						{
							s = mGrid.EditingControl.Text;
						}
					}
				}
				
				if (col == 13)
				{
					SearchCostCenter(mustShow, s);
					
					if (mController.GetCostCenterSearchForm().DialogResult == DialogResult.OK)
					{
						s = mController.GetCostCenterSearchForm().GetSelected().GetRoot().GetCostCenter();
						varPaymentTP.SetOidCostCenter(mController.GetCostCenterSearchForm().GetSelected().GetObjectID());
						mGrid.SetCellValue(14, row, mController.GetCostCenterSearchForm().GetSelected().GetHistory().GetLongDescription());
					}
					else
					{
						mGrid.CancelEdit();
						if (mGrid.EditingControl != null)
						{
							s = mGrid.EditingControl.Text;
						}
					}
				}
				
				pos.SetVarPaymentRoot(varPaymentRoot);
				pos.SetVarPaymentTP(varPaymentTP);
			}
			finally
			{
				if (employeeShort != null)
					employeeShort.Dispose();
				if (varPaymentTP != null)
					varPaymentTP.Dispose();
				if (varPaymentRoot != null)
					varPaymentRoot.Dispose();
			}
		}
		
		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}
		
		/// <summary>
		/// Generates one row per employee chosen by the pre-values form's filters: the first filter
		/// if present, otherwise the second filters if there are any; with no filter the list stays
		/// empty. In more-months mode, months form the outer loop and employees the inner one, so
		/// rows are grouped by month; for example, 2 employees over 3 months give 6 rows. A wait
		/// cursor is shown until the method ends.
		/// </summary>
		public void  CreateMassdata()
		{
			PersonnelWrapper.ReportFirstFilter reportFirstFilter = null;
			List<PersonnelWrapper.ReportSecondFilter> reportSecondFilters = null;
			List<EmployeeShort> employeeList = null;
			List<VDate> monthStarts = null;
			
			EmployeeShort employeeShort = null;
			EmployeeShort employeeShort2 = null;
			VDate monthStart = null;
			VDate presetValidFrom = null;
			VDate presetValidUntil = null;
			VDate validUntil = null;
			
			VWaitCursor wc = null;
			wc = new VWaitCursor();
			try
			{
				reportFirstFilter = mController.GetPreValuesForm().GetFirstFilter();
				reportSecondFilters = mController.GetPreValuesForm().GetSecondFilter();
				
				employeeList = new List<EmployeeShort>();
				
				if (reportFirstFilter != null)
				{
					employeeList = Employee.GetEmployeesFromReportFirst(reportFirstFilter);
				}
				else if (reportSecondFilters.Count > 0)
				{
					employeeList = Employee.GetEmployeesFromReportSecond(reportSecondFilters);
				}
				
				if (mController.IsCreateMoreMonths())
				{
					mController.GetPreValuesForm().GetValidFrom(ref presetValidFrom);
					try
					{
						// The preset dates handed out by the form are copied and the originals
						// disposed at once, so only the copies are used.
						monthStart = new VDate(presetValidFrom);
					}
					finally
					{
						presetValidFrom.Dispose();
					}
					mController.GetPreValuesForm().GetValidUntil(ref presetValidUntil);
					try
					{
						validUntil = new VDate(presetValidUntil);
					}
					finally
					{
						presetValidUntil.Dispose();
					}
					monthStarts = new List<VDate>();
					monthStarts.Add(monthStart);
					
					// This is set before the loop and again for each month, because SetPreValues
					// reads it when choosing the row's dates.
					mController.SetValidFromMoreMonths(monthStart);
					
					// Builds one start date per month. The first entry is the entered valid-from,
					// later entries are the first day of each following month. Example: from 15.01
					// to 10.03 gives 15.01, 01.02, 01.03.
					while (monthStart.GetLastDayOfMonth().op_LessThan(validUntil))
					{
						monthStart = new VDate(monthStart.AddMonth(1).GetFirstDayOfMonth());
						monthStarts.Add(monthStart);
					}
					
					foreach (VDate d in monthStarts)
					{
						mController.SetValidFromMoreMonths(d);
						foreach (EmployeeShort itempEmployeeShort in employeeList)
						{
							base.Create();
							// Each row gets a new EmployeeShort because SetEmployee disposes its
							// argument; the list's own entries stay intact and are released by
							// delVec.
							employeeShort = new EmployeeShort(itempEmployeeShort);
							SetEmployee(employeeShort);
						}
					}
					
					// Resetting both settings makes later Create calls use the normal Transfer
					// rules and pre-values dates again.
					mController.SetValidFromMoreMonths(null);
					mController.SetCreateMoreMonths(false);
				}
				else
				{
					foreach (EmployeeShort itempEmployeeShort2 in employeeList)
					{
						base.Create();
						employeeShort2 = new EmployeeShort(itempEmployeeShort2);
						SetEmployee(employeeShort2);
					}
				}
				
				// With no employees, nothing is selected, saving is not enabled and the actions
				// are not refreshed.
				if (employeeList.Count > 0)
				{
					// mPos is the last generated row; going back the employee count less one
					// selects the first row of the last month block, not necessarily the first
					// generated row.
					mGrid.SelectRow(mPos - employeeList.Count + 1);
					SelectCol();
					EnableSave();
					UpdateActions();
				}
				
				NetHelpers.delVec(ref employeeList);
			}
			finally
			{
				wc.Dispose();
			}
		}
		
		/// <summary>
		/// Fills the new row through SetPreValues, then overrides its employee with the given one
		/// in the root and in cells 1 and 2. SetPreValues must run first, because it sets an
		/// employee of its own from the row above or the form, and running it afterwards would
		/// overwrite the given one.
		/// </summary>
		public void  SetEmployee(EmployeeShort employee)
		{
			VarPaymentRoot varPaymentRoot = null;

			try
			{
				SetPreValues();
				
	            using (VarPaymentRoot tempVarPaymentRoot = new VarPaymentRoot(GetSelected().GetVarPaymentRoot()))
	            {
	                varPaymentRoot = tempVarPaymentRoot;
	                varPaymentRoot.SetEmployeeShort(employee);
	                GetSelected().SetVarPaymentRoot(varPaymentRoot);

	                mGrid.SetCellValue(1, mPos, employee.GetPersonnelNumber());
	                string empl = employee.GetSurname() + ", " + employee.GetFirstname();
	                mGrid.SetCellValue(2, mPos, empl);
	            }
			}
			finally
			{
				// SetEmployee takes ownership of employee and disposes it.
				if (employee != null)
					employee.Dispose();
			}
		}
		
		/// <summary>
		/// Returns true only when the selected column is 6 or 7, an editor is open, and _GuessDate
		/// throws a VException on its text; the exception is shown first. In every other case,
		/// including when no editor is open, it returns false.
		/// </summary>
		public bool DateHasError()
		{
			int col; 
			VException ex = null;
			
			col = mGrid.GetSelectedColumnIndex();
			if (col == 6 || col == 7)
			{
				try
				{
					if (mGrid.EditingControl != null)
					{
						DateHelper._GuessDate(mGrid.EditingControl.Text);
					}
				}
				catch (VException exTemp)
				{
					ex = exTemp;
					mDocumentController.ShowException(ex);
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Lets corrupted-state exceptions from native cleanup reach this method;
		/// base.Dispose(true) still runs in the finally even if ReleaseResources throws.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void  Dispose(bool disposing)
		{
			// When disposing, the frame and grid links and the string list are released before the
			// base cleanup; the finalizer path calls only the base.
			if (disposing)
			{
				try
				{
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
