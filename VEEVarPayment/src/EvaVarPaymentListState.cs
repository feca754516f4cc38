/*
 * Shows an employee's gross value positions for a selected variable payment as an expandable grid
 * tree. Initialize fills the header fields from the payment's employee and derives both date
 * fields. Load fetches the top-level positions for those dates into mBos, and FillAndSelect writes
 * them one row at a time. FillData and FillIconColumn always work on the row at the shared cursor
 * mPos, so callers move mPos before calling them. DblClickCell expands a closed position by
 * inserting its causers as deeper rows, or collapses an open one by removing its deeper rows.
 */
namespace VEEVarPayment
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;

	using BaseWrapper;
	using PersonnelBosEEWrapper;
	using PersonnelCompassignmentWrapper;
	using PersonnelGlobalWrapper;
	using VarCom10;
	using PersonnelWrapper;
	using PersonnelStringLists;

	public partial class EvaVarPaymentListState : VarCom10.VListState<EEValuePosition, VarCom10.EmptyData>
	{
		private TVEvaVarPaymentListFrame mFrame;
		private EEVarPaymentController mController;
		private DataSource<VarPayment,EmptyData> mDataSource;
		/// <summary>
		/// Appended to STATE_ID by GetId, so each list type gets its own state id; type 2 gives
		/// "EvaVarPaymentListState2".
		/// </summary>
		private int mListType;
		private TTntStringList mStringList;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches this state from frame and grid before releasing the string list; the
				// finally still runs base disposal if detaching throws.
				try
				{
					//--------------------dispose-----------------------
					//Application State Machine
					mFrame.SetState(null);
					//Grid
					mGrid.SetState(null);
					IDisposable disposable = mStringList as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
					//--------------------------------------------------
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

		public static string STATE_ID = "EvaVarPaymentListState";

		public override void Initialize()
		{
			EmployeeShort employeeShort;
			VDate effectiveDate;
			VDate entryDate;
			VDate date;

			// Registered first so frame and grid callbacks reach this state; the date fields below
			// must be set before Load, which reads them.
			mFrame.SetState(this);
			mGrid.SetState(this);

			//Begin Body of Logic

			employeeShort=new EmployeeShort(mDataSource.GetSelected().GetVarPaymentRoot().GetRoot());
			try
			{
			mFrame.PersonnelNumberVNumberField.SetInt(employeeShort.GetPersonnelNumber());
			string calcFirstJourDate=DateHelper.GetViewDate(employeeShort.GetJournalizedUntil());

			// The header shows "Surname, Firstname" followed by the journalized-until date
			// formatted for display.
			mFrame.NameVEdit.Text=employeeShort.GetSurname()+", "+employeeShort.GetFirstname()+"     Journalisiert bis: "+calcFirstJourDate;
			effectiveDate=new VDate(employeeShort.GetJournalizedUntil());
			try
			{
			// Effective-from is the day after the journalized-until date.
			mFrame.EffectiveFromVDateField.SetDate(effectiveDate.AddDay(1));
			}
			finally
			{
			((IDisposable)effectiveDate).Dispose();
			}

			// Valid-from becomes the later of the entry date and the day after journalized-until,
			// so it never precedes either.
			if(employeeShort.GetDateOfEntry() > employeeShort.GetJournalizedUntil().AddDay(1))
			{
				entryDate=new VDate(employeeShort.GetDateOfEntry());
				mFrame.ValidFromVDateField.SetDate(entryDate);
			}
			else
			{
				date=new VDate(employeeShort.GetJournalizedUntil());
				try
				{
					mFrame.ValidFromVDateField.SetDate(date.AddDay(1));
				}
				finally
				{
					((IDisposable)date).Dispose();
				}
			}

			// Starts with column 3 hidden, matching the disabled collapse action.
			CollapsedCols();

			Load();

			mDocumentController.SetBoInterface(new EmptyBoInterface());

			mController.UpdateActions();
			}
			finally
			{
				((IDisposable)employeeShort).Dispose();
			}
		}

		public override void FillData()
		{
		EEValuePosition selected;
		Guard guard;
		selected=null;

		// Rows are display-only; GridIsCellEditable also returns false everywhere.
		mGrid.EditorMode=false;

		if (IsValid()==false)
		{
			return;
		}

		// set expression guard for current row
		guard=new Guard(mDocumentController);

		try
		{

		selected=GetSelected();

		// Icon -1 lets FillIconColumn pick the icon from the position's open or closed state and
		// type.
		FillIconColumn(selected,mPos,selected.GetDepth(),-1);


		mGrid.SetCellValue(1,mPos,selected.GetValueTypeKey());
		mGrid.SetCellValue(2,mPos,selected.GetShortDescription());
		mGrid.SetCellValue(3,mPos,selected.GetShortDescriptionGO());
		mGrid.SetCellValue(4,mPos,selected.GetFactor1());
		mGrid.SetCellValue(5,mPos,selected.GetFactor2());
		mGrid.SetCellValue(6,mPos,selected.GetResult());
		mGrid.SetCellValue(7,mPos,selected.GetPercentage());
		// Columns 8 and 9, and 10 and 11, are written in swapped order, but each value lands in
		// its own column.
		mGrid.SetCellValue(9,mPos,selected.GetEraCorrectionFactor());
		mGrid.SetCellValue(8,mPos,selected.GetPerformanceFactor());
		mGrid.SetCellValue(11,mPos,selected.GetShortDescriptionCU());
		mGrid.SetCellValue(10,mPos,selected.GetShortDescriptionCC());
		mGrid.SetCellValue(12,mPos,selected.GetDocumentDate());
		mGrid.SetCellValue(13,mPos,selected.GetBookingDate());
		mGrid.SetCellValue(14,mPos,selected.GetDocumentNumber());
		mGrid.SetCellValue(15,mPos,selected.GetOrderNumber());
		mGrid.SetCellValue(16,mPos,selected.GetPartNumber());
		mGrid.SetCellValue(17,mPos,selected.GetStageNumber());
		mGrid.SetCellValue(18,mPos,selected.GetSetupTimeAndUnit());
		mGrid.SetCellValue(19,mPos,selected.GetYield());
		mGrid.SetCellValue(20,mPos,selected.GetTargetOfTimeAndUnit());
		mGrid.SetCellValue(21,mPos,selected.GetTotalTarget());
		mGrid.SetCellValue(22,mPos,selected.GetRateOfLaborUtilisation());

		}
		finally
		{
			((IDisposable)guard).Dispose();
		}
		}

		/// <summary>
		/// Nothing to write back, since no cell is editable.
		/// </summary>
		public override void RetrieveData()
		{
			return;
		}

		public override string GetId()
		{
			return STATE_ID+mListType;
		}
		//=========================================================
		// Load: load list data
		//=========================================================

	public override void Load()
	{
	VException ex;
	VWaitCursor waitCursor;
	string objId;
	ex=null;

	waitCursor=new VWaitCursor();
	try
	{
		// Old positions are released before fetching, so a failed fetch leaves the list empty.
		ClearBos();

		try
		{
			objId=((VarPaymentShort)mDataSource.GetSelected().GetVarPaymentRoot().GetRoot()).GetObjectID();

			// The fetch uses the current date fields, so Reload after a date change picks up new
			// positions.
			mBos=Employee.GetGrossInformation(((VarPaymentShort)mDataSource.GetSelected().GetVarPaymentRoot().GetRoot()).GetObjectID(),mFrame.EffectiveFromVDateField.GetVDate(),mFrame.ValidFromVDateField.GetVDate());

		}
		catch(VException loadException)
		{
			ex=loadException;
			mDocumentController.ShowException(ex);

			// Navigates back only if this state is shown; in either case the method returns before
			// the grid is filled.
			if (IsCurrentState())
			{
				mDocumentController.SetState(GetState(StateNavigation.PREVIOUS_STATE));
			}

			return;
		}

		// When nothing is selectable, mPos -1 marks the list as empty.
		if (IsValid()==false)
		{
			// Update done. Nothing to display
			mPos=-1;
			mDocumentController.SetBoInterface(new EmptyBoInterface());
		}
		else
		{
			mDocumentController.SetBoInterface(GetSelected());

			mController.UpdateActions();

			// Set focus on grid
			if (IsCurrentState())
			{
				mGrid.Focus();
			}
		}

		int i;
		i=0;

		// Every top-level position starts at depth 0 and closed, so the tree opens fully
		// collapsed.
		while(i<mBos.Count)
		{
			mBos[i].SetDepth(0);
			mBos[i].SetClosed(true);
			i+=1;
		}

		FillAndSelect();
		return;
	}
	finally
	{
		((IDisposable)waitCursor).Dispose();
	}
	}

	public override void Delete()
	{
	}

	public override bool SetSelected(int pos)
	{
		// Accepts any position; it only moves the cursor used by FillData and GetSelected.
		mPos=pos;
	return true;
	}

	public override bool GridIsCellEditable(int column, int row)
	{
			return false;
	}

		public override void GridDataChanged(int column, int row)
		{
		}


	public override bool IsCreateable()
	{
			return false;
	}

	public override bool IsDeleteable()
	{
			return false;
	}

	public override bool IsCompanySelectable()
	{
			return false;
	}

	public void SetListType(int listType)
	{
		mListType=listType;
	}

	public void EffectiveList()
{
		NextState(StateNavigation.EFFECTIVE_STATE);
}

	public void HistoryList()
	{
		NextState(StateNavigation.HISTORY_STATE);
	}

	public override TVTranslator GetTranslator()
	{
		return mFrame.VTranslator1;
	}

	public override void Reload()
	{
		Load();
	}

	public override bool IsReloadable()
	{
		return true;
	}

	public override void NextState(int id)
	{
		base.NextState(id);

		// Leaving backwards frees the loaded positions; a later return calls Load again through
		// Initialize.
		if (id==(int)StateNavigation.PREVIOUS_STATE)
		{
			ClearBos();
		}
	}

	public override void Create()
	{
	}

	public void FillAndSelect()
	{
	// No row is appended for index 0, so the first position goes into the grid's first row. With 3
	// positions, row 0 is written and then 2 rows are appended.
	mGrid.Empty();

	mPos=0;
	// mPos doubles as the loop index because FillData writes the row at mPos.
	while(mPos<mBos.Count)
	{
		if (mPos>0)
		{
			mGrid.AppendRow();
		}

		FillData();
		mPos+=1;
	}


	// select top most element (if list is not empty)
	if (mBos.Count==0)
	{
		mPos=-1;
	}
	else
	{
		mPos=0;
	}

	mGrid.SelectRow(0);
	}

	public void CollapsedCols()
	{
		// Column 3 holds the GO short description; the two actions stay mutually exclusive.
		mGrid.HideColumn(3);
		mFrame.CollapsedColsAction.Enabled=false;
		mFrame.ExpandedColsAction.Enabled=true;
		mFrame.Refresh();
	}

	public void ExpandedCols()
	{
		mGrid.UnHideColumn(3);
		mFrame.CollapsedColsAction.Enabled=true;
		mFrame.ExpandedColsAction.Enabled=false;
		mFrame.Refresh();
	}


	public override DataGridViewContentAlignment GridGetAlignment(int column, int row)
	{
	DataGridViewContentAlignment alignment;


		// Column 1 holds the numeric value type key.
		if (column==1)
		{
			alignment=DataGridViewContentAlignment.MiddleRight;
		}

		else
		{
			alignment=DataGridViewContentAlignment.MiddleLeft;
		}

	return alignment;
	}

	public override VCellFormatter GridGetCellFormatter(int col, int row)
	{
	VFixedCellFormatter fixedFormatter;
	VCellFormatter formatter;

		int num;
		VIntCellFormatter intFormatter;
		VDateCellFormatter dateformatter;

		dateformatter=new VDateCellFormatter();
		fixedFormatter=new VFixedCellFormatter();
		intFormatter=new VIntCellFormatter();
		num=col;
		// Cases count from grid column 1. Grid column 5 (Factor2) gives num 4 and 5 decimals;
		// columns 12 and 13 (document and booking date) give 11 and 12 and use the date formatter.
		num-=1;
		switch (num)
		{
		case 0:
			formatter=intFormatter;
			break;
		case 3:
		case 6:
		case 8:
		case 17:
		case 18:
		case 19:
			fixedFormatter.SetDecimalPlaces(4);
			formatter=fixedFormatter;
			break;
		case 4:
		case 21:
			fixedFormatter.SetDecimalPlaces(5);
			formatter=fixedFormatter;
			break;
		case 5:
		case 20:
			fixedFormatter.SetDecimalPlaces(2);
			formatter=fixedFormatter;
			break;
		case 7:
			fixedFormatter.SetDecimalPlaces(6);
			formatter=fixedFormatter;
			break;
		case 11:
		case 12:
			formatter=dateformatter;
			break;
		case 1:
		case 2:
		case 9:
		case 10:
		case 13:
		case 14:
		case 15:
		case 16:
		default:
			// Text columns and column 0 get no formatter.
			formatter=null;
			break;
		}
		return formatter;
	}

	public int DblClickCell(int row, int col)
	{
		EEValuePosition positionCopy=null;
		EEValuePosition selected=null;
		List<EEValuePosition> subPostions;

		int i;
		int kidCount;
		int childIndex;
		int result;
		VWaitCursor waitCursor;
		subPostions = null;
		

		VException ex;
		
		// Only a click in the icon column toggles a row. The return is the number of rows inserted
		// or removed, 0 when nothing changes, or -1 when loading children fails.
		if (col != 0 || mBos.Count == 0)
		{
			result = 0;
		}
		else
		{
			kidCount = 0;
			selected = GetSelected();
			// Positions with either of these object ids are never toggled.
			if (((__EEValuePosition)selected).GetObjectID() == "fuerClientGrid" || ((__EEValuePosition)selected).GetObjectID() == "")
			{
				result = 0;
			}
			else
			{
				int savedPos;
				savedPos=mPos;
				if (selected.IsClosed())
				{
					VDate effectiveFrom;
					VDate validFrom;
					waitCursor=new VWaitCursor();


					ex=null;
					try
					{
						// Marked open and redrawn first, so the row's icon changes before the
						// fetch.
						selected.SetClosed(false);
						FillData();

						try
						{
						positionCopy=new EEValuePosition(selected);
						effectiveFrom=mFrame.EffectiveFromVDateField.GetVDate();
						validFrom=mFrame.ValidFromVDateField.GetVDate();

						subPostions=EEValuePosition.GetCausersOfValuePosition(positionCopy,effectiveFrom,validFrom);

						i=0;
						while(i<subPostions.Count)
						{
							// Children sit one level deeper and start closed, so each can be
							// expanded in turn.
							subPostions[i].SetDepth(selected.GetDepth()+1);
							subPostions[i].SetClosed(true);
							i+=1;
						}

						int insertPos;
						insertPos=mPos;
						childIndex=0;
						// Each child goes directly below the previous one: mPos advances, a grid
						// row is inserted there, and mBos gets the child at
						// insertPos+childIndex+1, which equals mPos. A selected row at 4 with 2
						// children gives rows 5 and 6.
						while(childIndex<subPostions.Count)
						{
							mPos+=1;
							mGrid.InsertRow(mPos);

							kidCount+=1;

							mBos.Insert(insertPos+childIndex+1,subPostions[childIndex]);
							FillData();
							childIndex+=1;
						}

						IDisposable disposable = subPostions as IDisposable;
						if (disposable != null)
						{
							disposable.Dispose();
						}

						}
						catch(VException loadException)
						{
							// On failure the handler runs and -1 is returned; the finally still
							// disposes the wait cursor.
							ex=loadException;
							LoadExceptionHandler(ex);
							return -1;
						}
					}
					finally
					{
						((IDisposable)waitCursor).Dispose();
					}
				}

				else
				{
					selected.SetClosed(true);
					mPos+=1;
					// Removes the whole subtree, grandchildren included, and stops at the first
					// row at the same or a shallower depth. Selected depth 0 at row 2, with rows 3
					// (depth 1), 4 (depth 2) and 5 (depth 0), removes rows 3 and 4 and gives
					// kidCount 2.
					while(mPos<mBos.Count)
					{
						if (mBos[mPos].GetDepth()<=selected.GetDepth())
						{
							break;
						}

						int removePos;
						// Removing a row shifts the next one into mPos, so the index is kept
						// rather than advanced.
						removePos=mPos;
						mGrid.RemoveRow(mPos);
						mPos=removePos;

						kidCount+=1;
						IDisposable position = mBos[mPos];
						if (position != null)
						{
							position.Dispose();
						}
						mBos.RemoveAt(mPos);
					}

					// Redraws the selected row so its icon shows closed.
					mPos = savedPos;
					FillData();
				}

				// Also needed after expanding, where mPos was left on the last inserted child.
				mPos = savedPos;

				UpdateActions();
				result=kidCount;
			}
		}

		return result;
	}

	private void FillIconColumn(EEValuePosition position, int pos, int depth, int icon)
	{
		int num;
		// Converts the data position into the grid's cell row index before adding images.
		int rowIndex=mGrid.DataToCellRowIndex(pos);

		mGrid.AddMultiImage(0,rowIndex,0,CellHAlign.Left,CellVAlign.Center);

		num=0;
		// One indentation image per depth level comes before the state icon.
		while(num<depth)
		{
			mGrid.AddCellImage(0,rowIndex,46);
			num+=1;
		}

		// Later checks override earlier ones: a value type key below 100000 takes precedence over
		// both the "fuerClientGrid" icon and the open/closed icon.
		if (icon==-1)
		{
			if (position.IsClosed())
			{
				icon=23;
			}
			else
			{
				icon=24;
			}
			if (((__EEValuePosition)position).GetObjectID() == "fuerClientGrid")
			{
				icon=22;
			}
			if (position.GetValueTypeKey()<100000)
			{
				icon=46;
			}
		}

		mGrid.AddCellImage(0,rowIndex,icon);
	}
	}
}
