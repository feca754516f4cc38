/*
 * Read-only list state for variable payments, shown in a frame and grid with fourteen formatted
 * columns. Initialize attaches the state to the frame and grid, and the Get*Bos methods load
 * payment history rows into mBos for the data source's selected item in the current company.
 * FillData writes one grid row at mPos from employee, value-type, cost-unit and cost-center
 * wrappers. History and effective actions follow the controller, while every editing action stays
 * off. Dispose(true) detaches the frame and grid and disposes the string list before base cleanup.
 */
namespace VEEVarPayment
{
  using System;
  using System.Runtime.ExceptionServices;
  using System.Windows.Forms;
  using BaseWrapper;
  using PersonnelBosEEWrapper;
  using PersonnelGlobalWrapper;
  using PersonnelGui;
  using PersonnelStringLists;
  using PersonnelWrapper;
  using VarCom10;
  
  public partial class EEVarPaymentListState : VPListState<VarPayment>
	{
		internal EEVarPaymentController mController;
		
		private TVEEVarPaymentListFrame mFrame;
		
		private VarCom10.TTntStringList mStringList;
		
		private VarCom10.DataSource<VarPayment, VarCom10.EmptyData> mDataSource;
		
		/// <summary>
		/// Undoes Initialize by passing null to both SetState calls; the string list is disposed
		/// only when the as-cast finds IDisposable, so a null field is skipped.
		/// </summary>
		private void ReleaseResources()
		{
			this.mFrame.SetState(null);
			this.mGrid.SetState(null);
			System.IDisposable dis = this.mStringList as System.IDisposable;
			if ((dis != null))
			{
				dis.Dispose();
			}
		}
		
		public override void Initialize()
		{
			// Both views are attached before base initialization runs; ReleaseResources reverses
			// these two calls.
			this.mFrame.SetState(this);
			this.mGrid.SetState(this);
			base.Initialize();
		}
		
		public override void FillData()
		{
			VarPaymentTP varPaymentTp;
			VarPayment varPayment;
			EmployeeShort employeeShort;
			VarPaymentRoot varPaymentRoot;
			ValueTypeShort valueType;
			CostCenter costCenter;
			PCostUnit costUnit;
			VarCom10.Guard fillDataGuard = null;
			varPayment = null;
			varPaymentRoot = null;
			varPaymentTp = null;
			employeeShort = null;
			valueType = null;
			BaseWrapper.VDate visibleTillDate = null;
			BaseWrapper.VException costUnitWrapperException;
			BaseWrapper.VException costCenterWrapperException;
			BaseWrapper.VException valueTypeWrapperException = null;
			costUnit = null;
			costUnitWrapperException = null;
			costCenter = null;
			costCenterWrapperException = null;
			// Editor mode is switched off before the validity check, so it is off even when an
			// invalid state returns early.
			this.mGrid.EditorMode = false;
			if ((this.IsValid() != true))
			{
				return;
			}
			// The guard on the document controller covers the whole fill and is released in the
			// outermost finally block.
			fillDataGuard = new VarCom10.Guard(this.mDocumentController);
			try
			{
				varPayment = this.GetSelected();
				// Each wrapper gets its own try/finally, so wrappers are disposed in reverse order
				// of creation even when a later step throws.
				varPaymentRoot = new VarPaymentRoot(varPayment.GetVarPaymentRoot());
				try
				{
					varPaymentTp = new VarPaymentTP(varPayment.GetVarPaymentTP());
					try
					{
						employeeShort = new EmployeeShort(varPaymentRoot.GetRoot());
						try
						{
							this.mFrame.PTopPanel1.SetEmployeeDetails(employeeShort);
							// The value type is looked up only for a non-empty object id. A
							// VException is shown and filling goes on, leaving columns 2 and 3
							// unwritten for this row.
							if ((varPaymentRoot.GetOidValueType().Length > 0))
							{
								try
								{
									// The lookup is made as of the payment's effective-from and
									// valid-from dates; the cost-unit and cost-center lookups
									// below use the same dates.
									valueType = new ValueTypeShort(PersonnelWrapper.ValueType.GetObjectFromObjectId(varPaymentRoot.GetOidValueType(), varPayment.GetEffectiveFrom(), varPayment.GetValidFrom()));
									try
									{
										this.mGrid.SetCellValue(2, this.mPos, valueType.GetRoot().GetVTypeKey());
										this.mGrid.SetCellValue(3, this.mPos, valueType.GetHistory().GetFoundationGeneral().GetLongDescription());
									}
									finally
									{
										valueType.Dispose();
									}
								}
								catch (BaseWrapper.VException exc)
								{
									valueTypeWrapperException = exc;
									this.mDocumentController.ShowException(valueTypeWrapperException);
								}
							}
							this.mGrid.SetCellValue(0, this.mPos, employeeShort.GetPersonnelNumber());
							this.mGrid.SetCellValue(1, this.mPos, ((employeeShort.GetSurname() + ", ") 
											+ employeeShort.GetFirstname()));
							this.mGrid.SetCellValue(4, this.mPos, varPayment.GetEffectiveFrom());
							// Effective-until arrives through the ref parameter into
							// visibleTillDate, which starts as null.
							varPayment.GetEffectiveUntil(ref visibleTillDate);
							this.mGrid.SetCellValue(5, this.mPos, visibleTillDate);
							this.mGrid.SetCellValue(6, this.mPos, varPayment.GetInternalValidFrom());
							this.mGrid.SetCellValue(7, this.mPos, varPayment.GetValidUntil());
							// Columns are written out of index order: the result goes to column 10
							// before factors 8 and 9.
							this.mGrid.SetCellValue(10, this.mPos, varPaymentTp.GetResult());
							this.mGrid.SetCellValue(8, this.mPos, varPaymentTp.GetFactor1());
							this.mGrid.SetCellValue(9, this.mPos, varPaymentTp.GetFactor2());
							this.mGrid.SetCellValue(11, this.mPos, varPaymentTp.GetPercentage());
							this.mGrid.SetCellValue(12, this.mPos, varPaymentTp.GetPerformanceFactor());
							// Same pattern as the value type: an empty id skips column 14, and a
							// lookup failure is shown without stopping the fill.
							if ((varPaymentTp.GetOidCostUnit().Length > 0))
							{
								try
								{
									costUnit = new PCostUnit(PCostUnit.GetObjectFromObjectId(varPaymentTp.GetOidCostUnit(), varPayment.GetEffectiveFrom(), varPayment.GetValidFrom()));
									try
									{
										this.mGrid.SetCellValue(14, this.mPos, costUnit.GetRoot().GetPCostUnit());
									}
									finally
									{
										costUnit.Dispose();
									}
								}
								catch (BaseWrapper.VException exc)
								{
									costUnitWrapperException = exc;
									this.mDocumentController.ShowException(costUnitWrapperException);
								}
							}
							// The cost center goes to column 13, ahead of the cost unit in column
							// 14.
							if ((varPaymentTp.GetOidCostCenter().Length > 0))
							{
								try
								{
									costCenter = new CostCenter(CostCenter.GetObjectFromObjectId(varPaymentTp.GetOidCostCenter(), varPayment.GetEffectiveFrom(), varPayment.GetValidFrom()));
									try
									{
										this.mGrid.SetCellValue(13, this.mPos, costCenter.GetRoot().GetCostCenter());
									}
									finally
									{
										costCenter.Dispose();
									}
								}
								catch (BaseWrapper.VException exc)
								{
									costCenterWrapperException = exc;
									this.mDocumentController.ShowException(costCenterWrapperException);
								}
							}
							this.mGrid.SetCellValue(15, this.mPos, varPaymentTp.GetAdditionalInformation());
						}
						finally
						{
							employeeShort.Dispose();
						}
					}
					finally
					{
						varPaymentTp.Dispose();
					}
				}
				finally
				{
					varPaymentRoot.Dispose();
				}
			}
			finally
			{
				fillDataGuard.Dispose();
			}
		}
		
		/// <summary>
		/// Left empty; data for this state comes from the Get*Bos methods and FillData.
		/// </summary>
		public override void RetrieveData()
		{
		}
		
		public override bool IsCompanySelectable()
		{
			return false;
		}
		
		/// <summary>
		/// Four new formatters are built on each call and only the one that matches is returned.
		/// Columns 1, 3 and any column not listed, including 15, get null.
		/// </summary>
		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			VFixedCellFormatter fixedFormatter = null;
			fixedFormatter = new VFixedCellFormatter();
			VDateCellFormatter dateFormatter = null;
			dateFormatter = new VDateCellFormatter();
			VDetailCellFormatter detailFormatter = null;
			detailFormatter = new VDetailCellFormatter();
			VIntDetailCellFormatter intDetailFormatter = null;
			intDetailFormatter = new VIntDetailCellFormatter();
			switch (col)
			{
				case 0:
				case 2:
					intDetailFormatter.SetInputRequired(true);
					return intDetailFormatter;
				case 1:
				case 3:
					break;
				case 4:
				case 5:
				case 7:
					dateFormatter.SetInputRequired(false);
					return dateFormatter;
				case 6:
					dateFormatter.SetInputRequired(true);
					return dateFormatter;
				case 8:
				case 9:
				case 10:
					// Column 10 (result) and columns 8 and 9 (factors) share two decimals;
					// percentage gets three and performance factor gets six.
					fixedFormatter.SetDecimalPlaces(2);
					fixedFormatter.SetInputRequired(false);
					return fixedFormatter;
				case 11:
					fixedFormatter.SetDecimalPlaces(3);
					fixedFormatter.SetInputRequired(false);
					return fixedFormatter;
				case 12:
					fixedFormatter.SetDecimalPlaces(6);
					fixedFormatter.SetInputRequired(false);
					return fixedFormatter;
				case 13:
				case 14:
					detailFormatter.SetInputRequired(false);
					return detailFormatter;
			}
			return null;
		}
		
		public override void GetActiveBos()
		{
		}
		
		public override void GetHistoryBos()
		{
			// Replaces mBos with the active effective history of the selected item's object id,
			// limited to the current company's ObjectID.
			this.mBos = VarPayment.GetActiveEffectiveVarPaymentHistory(this.mDataSource.GetSelected().GetObjectID(), this.mController.GetCurrentCompany().ObjectID);
		}
		
		public override void GetALLEffectiveBos()
		{
			this.mBos = VarPayment.GetAllVarPaymentHistory(this.mDataSource.GetSelected().GetObjectID(), this.mController.GetCurrentCompany().ObjectID);
		}
		
		public override void GetEffectiveBos(BaseWrapper.VDate destinationTimePoint)
		{
			try
			{
				// The date is disposed in finally whether or not the lookup throws, so this method
				// consumes the caller's date; the top panel receives it before that disposal.
				this.mBos = VarPayment.GetEffectiveVarPaymentHistory(this.mDataSource.GetSelected().GetObjectID(), destinationTimePoint, this.mController.GetCurrentCompany().ObjectID);
				this.mFrame.PTopPanel1.SetVDate(destinationTimePoint);
			}
			finally
			{
				if ((destinationTimePoint != null))
				{
					destinationTimePoint.Dispose();
				}
			}
		}
		
		public override void UpdateActions()
		{
			// Only history and effective navigation depend on the controller; detail, delete and
			// new are always disabled in this list.
			this.mFrame.HistoryAction.Enabled = this.mController.IsHEEnabled();
			this.mFrame.EffectiveAction.Enabled = this.mController.IsHEEnabled();
			this.mFrame.DetailAction.Enabled = false;
			this.mFrame.DeleteAction.Enabled = false;
			this.mFrame.NewAction.Enabled = false;
		}
		
		public override bool GridIsCellEditable(int column, int row)
		{
			// Every cell is read-only, whatever its column or row.
			return false;
		}
		
		public override TVTranslator GetTranslator()
		{
			return this.mFrame.VTranslator1;
		}
		
		/// <summary>
		/// Lets the runtime deliver corrupted-state exceptions to the handlers in this method.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					// Base disposal sits in finally, so it still runs if releasing resources
					// throws; the finalizer path below skips ReleaseResources and goes straight to
					// the base.
					this.ReleaseResources();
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
