/*
 * Drives a grid for entering many employee absence records at once, inside a list page. Rows are
 * filled from the loaded EEAbsentTime objects by FillData and written back by RetrieveData. Both
 * work on the row in the shared field mPos, which FastSave, Create and CreateMassdata move as they
 * go. New rows take defaults in SetPreValues, either from the controller's pre-values form or
 * copied from the row above. FastSave runs CheckValues and RetrieveData on every row, sends the
 * whole list to CreateEEAbsentTimes and then refills the grid from the list that comes back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using VarCom10;
using PComponents;
using PersonnelGui;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using BaseWrapper;
using _NetHelpers = VarCom10.NetHelpers;

namespace VEEAbsentTime
{
	/// <summary>
	/// List state whose rows are the objects in mBos. Grid callbacks decide per column what can be
	/// edited, how cells are formatted and what follows an edit or a lookup.
	/// </summary>
	public class EEAbsentTimeFastListState : VPListState<EEAbsentTime>
	{
		/// <summary>
		/// Supplies the pre-values form, the search forms, the active page and the conversion of
		/// the birth type to and from grid columns 17 and 18.
		/// </summary>
		internal EEAbsentTimeController mController;
		private TVEEAbsentTimeFastListFrame mFrame;
		/// <summary>
		/// The object selected in this source gives the object id that every history query below
		/// filters by.
		/// </summary>
		private DataSource<EEAbsentTime, EmptyData> mDataSource;
		private TTntStringList mStringList;
		/// <summary>
		/// Filled with three entries: empty, "Ja" and "Nein". These are the same texts column 22
		/// holds.
		/// </summary>
		private TTntStringList mLeerJaNeinStringList;


		/// <summary>
		/// Detaches frame and grid from this state so they stop calling back into it, then disposes
		/// the string list if it supports IDisposable.
		/// </summary>
		private void ReleaseResources()
		{
			mFrame.SetState(null);
			mGrid.SetState((VBaseListState)null);
			IDisposable disposableStringList = mStringList as IDisposable;
			if (disposableStringList != null)
			{
				disposableStringList.Dispose();
			}
		}
		/// <summary>
		/// The base receives frame.Grid, so mGrid and the frame's grid are the same object.
		/// </summary>
		public EEAbsentTimeFastListState(TVEEAbsentTimeFastListFrame frame, EEAbsentTimeController controller, DataSource<EEAbsentTime, EmptyData> dataSource)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
			mLeerJaNeinStringList = new TTntStringList();
			mLeerJaNeinStringList.Strings.AddRange(new[] { "", "Ja", "Nein" });
			// The absence type's object id never shows.
			mGrid.HideColumn(23);
			// The fast list lives inside the list page and never becomes the current state: it
			// takes its frame and grid at once.
			Initialize();
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState((VBaseListState)this);
			UpdateActions();
		}
		/// <summary>
		/// Writes the object at mPos into its grid row. It returns at once when no valid row is
		/// selected, leaving the editor switched off. The employee, the dates, the absence type
		/// lookup and the history values each go to fixed columns.
		/// </summary>
		public override void FillData()
		{
			EEAbsentTime eset = null;
			string svalueAb = null;
			mGrid.EditorMode = (false);
			if (!IsValid())
			{
				return;
			}
			using (Guard guard = new Guard(mDocumentController))
			{
				eset = GetSelected();
				using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(eset.GetRoot()))
				{
					using (EEAbsentTimeTP history = new EEAbsentTimeTP(eset.GetHistory()))
					{
						using (EmployeeShort employeeShort = new EmployeeShort(root.GetEmployeeShort()))
						{
							mGrid.SetCellValue(1, mPos, employeeShort.GetPersonnelNumber());
							mGrid.SetCellValue(2, mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
							mGrid.SetCellValue(5, mPos, eset.GetInternalValidFrom());
							mGrid.SetCellValue(6, mPos, eset.GetValidUntil());
							using (VDate vdate = new VDate())
							{
								using (VDate vdateUntil = new VDate())
								{
									if (mGrid.GetCellValueAsVDate(5, mPos).IsEmpty())
									{
										using (VDate emptyFrom = new VDate())
										{
											vdate.op_Assign(emptyFrom);
										}
										using (VDate emptyUntil = new VDate())
										{
											vdateUntil.op_Assign(emptyUntil);
										}
									}
									else
									{
										vdate.op_Assign(eset.GetEffectiveFrom());
										vdateUntil.op_Assign(eset.GetValidUntil());
									}
									// The absence type id is stored in column 23 before the
									// lookup, so RetrieveData can write it back even if the lookup
									// below fails.
									mGrid.SetCellValue(23, mPos, root.GetOidAbsentTime());
									if (root.GetOidAbsentTime().Length > 0)
									{
										// A failed absence type lookup is shown to the user; the
										// remaining columns are still filled.
										try
										{
											using (AbsentTime absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(root.GetOidAbsentTime(), eset.GetEffectiveFrom(), eset.GetValidFrom())))
											{
												mGrid.SetCellValue(7, mPos, absentTime.GetRoot().GetAbsentTimeKey());
												mGrid.SetCellValue(8, mPos, absentTime.GetRoot().GetDeuvAbsentTimeKey());
												mGrid.SetCellValue(9, mPos, absentTime.GetHistory().GetShortDescrition());
												mGrid.SetCellValue(19, mPos, absentTime.GetHistory().GetHalfLeaveDayAllowed());
											}
										}
										catch (VException err)
										{
											mDocumentController.ShowException(err);
										}
									}
									else
									{
										// With no id, only the key column is cleared; columns 8, 9
										// and 19 keep whatever they held.
										mGrid.SetCellValue(7, mPos, "");
									}
									mGrid.SetCellValue(14, mPos, history.GetNumberOfHours());
									mGrid.SetCellValue(15, mPos, history.GetNumberOfWorkingHours());
									mGrid.SetCellValue(13, mPos, history.GetHalfLeaveDay());
									mGrid.SetCellValue(12, mPos, history.GetStickPay());
									mGrid.SetCellValue(11, mPos, history.GetComparisonNet());
									mGrid.SetCellValue(16, mPos, history.GetDueDate());
									// Columns 17 and 18 are both derived from the one birth type
									// value; RetrieveData joins them back through GetTypeOfBirth.
									mGrid.SetCellValue(17, mPos, mController.SetEarly(history.GetTypeOfBirth()));
									mGrid.SetCellValue(18, mPos, mController.SetMulti(history.GetTypeOfBirth()));
									mGrid.SetCellValue(10, mPos, history.GetPrintOnStatementOfEarnings());
									mGrid.SetCellValue(20, mPos, history.GetAdditionalInfo());
									mGrid.SetCellValue(0, mPos, history.GetErrorMessage());
									mGrid.SetCellValue(21, mPos, history.GetWaitingDay());
									// Maps the stored value for display: "J" becomes "Ja", any
									// other non-empty value becomes "Nein", and null or empty
									// stays empty.
									svalueAb = (string.IsNullOrEmpty(history.GetAbandonment()) ? "" : ((history.GetAbandonment() == "J") ? "Ja" : "Nein"));
									mGrid.SetCellValue(22, mPos, svalueAb);
								}
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Reverse of FillData: copies the cells of row mPos into the object at that position. It
		/// ends any in-place edit first so the editor's text is not left out.
		/// </summary>
		public override void RetrieveData()
		{
			EEAbsentTime esetCurrent = null;
			mGrid.HideInplaceEdit();
			mGrid.EditorMode = (false);
			esetCurrent = GetPos(mPos);
			using (EEAbsentTimeTP formdata = new EEAbsentTimeTP(esetCurrent.GetHistory()))
			{
				using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(esetCurrent.GetRoot()))
				{
					formdata.SetNumberOfHours(mGrid.GetCellValueAsFixed(14, mPos));
					formdata.SetNumberOfWorkingHours(mGrid.GetCellValueAsFixed(15, mPos));
					formdata.SetHalfLeaveDay(mGrid.GetCellValueAsBool(13, mPos));
					// The employee is reset only when the personnel number cell is empty.
					// Otherwise the root keeps the employee that SetPreValues, SetEmployee or the
					// lookup put there; the number in the cell is not used to find one.
					if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(1, mPos)))
					{
						using (EmployeeShort emptyEmployee = new EmployeeShort())
						{
							root.SetEmployeeShort(emptyEmployee);
						}
					}
					// The id from column 23 is kept only while key column 7 has text, so clearing
					// the key also drops the absence type.
					if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(7, mPos)))
					{
						root.SetOidAbsentTime("");
					}
					else
					{
						root.SetOidAbsentTime(mGrid.GetCellValueAsString(23, mPos));
					}
					formdata.SetComparisonNet(mGrid.GetCellValueAsFixed(11, mPos));
					formdata.SetStickPay(mGrid.GetCellValueAsFixed(12, mPos));
					formdata.SetDueDate(mGrid.GetCellValueAsVDate(16, mPos));
					formdata.SetTypeOfBirth(mController.GetTypeOfBirth(mGrid.GetCellValueAsString(7, mPos), mGrid.GetCellValueAsBool(17, mPos), mGrid.GetCellValueAsBool(18, mPos)));
					formdata.SetPrintOnStatementOfEarnings(mGrid.GetCellValueAsBool(10, mPos));
					formdata.SetAdditionalInfo(mGrid.GetCellValueAsString(20, mPos));
					formdata.SetWaitingDay(mGrid.GetCellValueAsBool(21, mPos));
					if (string.IsNullOrEmpty(mGrid.GetCellValueAsString(22, mPos)))
					{
						formdata.SetAbandonment("");
					}
					else
					{
						// Only the first letter is stored: "Ja" gives "J" and "Nein" gives "N",
						// which is what FillData maps back.
						formdata.SetAbandonment(mGrid.GetCellValueAsString(22, mPos).Substring(0, 1));
					}
					// The history and root wrappers are set back on the object before the using
					// blocks dispose them.
					esetCurrent.SetHistory(formdata);
					esetCurrent.SetRoot(root);
					esetCurrent.SetInternalValidFrom(mGrid.GetCellValueAsVDate(5, mPos));
					// Controller date and oid follow the last row retrieved; after FastSave this
					// is the last row in the list.
					mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(5, mPos)));
					esetCurrent.SetValidUntil(mGrid.GetCellValueAsVDate(6, mPos));
					mController.SetOid(esetCurrent.GetObjectid());
				}
			}
		}
		/// <summary>
		/// Company selection is offered only for the STAMMDATEN list type.
		/// </summary>
		public override bool IsCompanySelectable()
		{
			if (mListType == StateType.STAMMDATEN)
			{
				return true;
			}
			return false;
		}
		/// <summary>
		/// Picks one of five formatters by data column; the other four created here go unused for
		/// that call. Columns 1, 5 and 7 require input; 11, 12, 14 and 15 show two decimals;
		/// unlisted columns get null.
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
				case 1:
				{
					intDetailFormatter.SetInputRequired(true);
					return intDetailFormatter;
				}

				case 3:
				case 4:
				case 6:
				case 16:
				{
					dateFormatter.SetInputRequired(false);
					return dateFormatter;
				}

				case 5:
				{
					dateFormatter.SetInputRequired(true);
					return dateFormatter;
				}

				case 7:
				{
					detailFormatter.SetInputRequired(true);
					return detailFormatter;
				}

				case 10:
				case 13:
				case 17:
				case 18:
				case 19:
				case 21:
				{
					return boolFormatter;
				}

				case 11:
				case 12:
				case 14:
				case 15:
				{
					fixedFormatter.SetDecimalPlaces(2);
					return fixedFormatter;
				}
			}
			return null;
		}
		/// <summary>
		/// A new company invalidates the loaded rows, so they are dropped and the actions are
		/// re-evaluated.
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
		/// <summary>
		/// Each of these loaders replaces mBos with a query keyed by the object selected in the
		/// data source.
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
		/// Takes ownership of destinationTimePoint: it is disposed even when the query throws, so
		/// callers must not use it afterwards.
		/// </summary>
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			try
			{
				mBos = EEAbsentTime.GetEffectiveEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
			}
			finally
			{
				if (destinationTimePoint != null)
				{
					((VObject)destinationTimePoint).Dispose();
				}
			}
		}
		public override void SetTopPanelFormat(StateType stateType)
		{
		}
		/// <summary>
		/// New stays enabled at all times; Delete and Save need a valid selected row.
		/// </summary>
		public override void UpdateActions()
		{
			mFrame.DeleteAction.Enabled = IsValid();
			mFrame.NewAction.Enabled = true;
			mFrame.SaveFastAction.Enabled = IsValid();
		}
		/// <summary>
		/// Checks the row at mPos before it is saved. For key "EFS" with an empty column 22, the
		/// user must answer yes or no; Cancel throws InternalException. In FastSave this aborts the
		/// loop before anything is sent.
		/// </summary>
		public override void CheckValues()
		{
			VDate endDate = null;
			if (mGrid.GetCellValueAsString(7, mPos) == "EFS" && mGrid.GetCellValueAsString(22, mPos) == "")
			{
				DialogResult result = TVMessageDialog.MessageDlg("Anspruch auf Schadenersatz an die Krankenkasse abtreten (§ 5 AAG) für " + mGrid.GetCellValueAsString(1, mPos) + ", " + mGrid.GetCellValueAsString(2, mPos) + "?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0);
				if (result == DialogResult.Yes)
				{
					mGrid.SetCellValue(22, mPos, "Ja");
				}
				else if (result == DialogResult.No)
				{
					mGrid.SetCellValue(22, mPos, "Nein");
				}
				else
				{
					throw new InternalException();
				}
			}
			// For keys "M" and "MO" with a due date, the controller computes an end date from
			// valid-from, due date and the two birth flags. The user may take it over when it
			// differs from column 6.
			if (mGrid.GetCellValueAsString(7, mPos) == "M" || mGrid.GetCellValueAsString(7, mPos) == "MO")
			{
				if (!string.IsNullOrEmpty(mGrid.GetCellValueAsString(16, mPos)))
				{
					VDate dueDate = new VDate(mGrid.GetCellValueAsVDate(16, mPos));
					VDate validFrom = new VDate(mGrid.GetCellValueAsVDate(5, mPos));
					mController.GetEndAbsentTimeM(ref endDate, validFrom, dueDate, mGrid.GetCellValueAsBool(17, mPos), mGrid.GetCellValueAsBool(18, mPos));
					try
					{
						if (endDate.op_Inequality(mGrid.GetCellValueAsVDate(6, mPos)))
						{
							MessageBoxButtons buttons = MessageBoxButtons.YesNo;
							int year = endDate.GetYear();
							// GetMonth is shifted by one for display, so a value of 2 is shown as
							// 3.
							int month = endDate.GetMonth() + 1;
							int day = endDate.GetDay();
							DialogResult result = TVMessageDialog.MessageDlg("Errechnetes Endedatum Mutterschutzfrist: " + day + "." + month + "." + year + " Soll das Datum übernommen werden?", MessageBoxIcon.Question, buttons, 0);
							if (result == DialogResult.Yes)
							{
								mGrid.SetCellValue(6, mPos, endDate);
							}
						}
					}
					finally
					{
						((VObject)endDate).Dispose();
					}
				}
			}
		}
		/// <summary>
		/// Makes sure the list exists, then adds a row only if a date being edited in column 5 or 6
		/// parses. The new row is prefilled and the cursor moves to its first empty editable cell.
		/// </summary>
		public override void Create()
		{
			if (mBos == null)
			{
				mBos = new List<EEAbsentTime>();
			}
			if (!DateHasError())
			{
				base.Create();
				SetPreValues();
				SelectCol();
				UpdateActions();
			}
		}
		/// <summary>
		/// Only records the position; it never refuses a selection.
		/// </summary>
		public override bool SetSelected(int pos)
		{
			mPos = pos;
			return true;
		}
		public override void Delete()
		{
			base.Delete();
			UpdateActions();
		}
		public override void CheckAndSetState()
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
		/// Works only while the controller's active page is 1. The loop uses the field mPos itself
		/// as its counter, so CheckValues and RetrieveData each act on the row being visited;
		/// afterwards mPos equals mBos.Count.
		/// </summary>
		public void FastSave()
		{
			if (mController.GetActivePage() != 1)
			{
				return;
			}
			for (mPos = 0; mPos < mBos.Count; mPos++)
			{
				CheckValues();
				RetrieveData();
			}
			try
			{
				mBos = EEAbsentTime.CreateEEAbsentTimes(mBos, mDocumentController.GetCurrentCompany().ObjectID);
			}
			catch (VException err)
			{
				mDocumentController.ShowException(err);
			}
			mGrid.Empty();
			FillAndSelect();
			// The state counts as changed whenever rows remain.
			SetChanged(mBos.Count > 0);
		}
		/// <summary>
		/// Prefills row mPos. For each group of columns, if a row above exists and the form's
		/// matching Transfer flag is set, the value is copied from row mPos - 1; otherwise it comes
		/// from the form. Example: on row 2 with TransferPnr set, number, name and employee come
		/// from row 1.
		/// </summary>
		public void SetPreValues()
		{
			EEAbsentTime selected = GetSelected();
			using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(selected.GetRoot()))
			{
				using (EEAbsentTimeTP history = new EEAbsentTimeTP(selected.GetHistory()))
				{
					using (EmployeeShort employee = new EmployeeShort(root.GetEmployeeShort()))
					{
						employee.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
						bool hasPredecessor = mPos > 0;
						if (hasPredecessor && mController.GetPreValuesForm().TransferPnr())
						{
							mGrid.SetCellValue(1, mPos, mGrid.GetCellValueAsInt(1, mPos - 1));
							mGrid.SetCellValue(2, mPos, mGrid.GetCellValueAsString(2, mPos - 1));
							root.SetEmployeeShort(GetPos(mPos - 1).GetRoot().GetEmployeeShort());
						}
						else
						{
							mGrid.SetCellValue(1, mPos, mController.GetPreValuesForm().GetPnr());
							mGrid.SetCellValue(2, mPos, mController.GetPreValuesForm().GetName());
							EmployeeShort preEmployee = null;
							mController.GetPreValuesForm().GetEmployeeShort(ref preEmployee);
							try
							{
								root.SetEmployeeShort(preEmployee);
							}
							finally
							{
								((IDisposable)preEmployee).Dispose();
							}
						}
						if (hasPredecessor && mController.GetPreValuesForm().TransferValidFrom())
						{
							mGrid.SetCellValue(5, mPos, mGrid.GetCellValueAsVDate(5, mPos - 1));
						}
						else
						{
							VDate dateFrom = null;
							bool useJournalizedUntil;
							mController.GetPreValuesForm().GetValidFrom(ref dateFrom);
							try
							{
								// Fallback for valid-from: if the form's date is empty and the
								// employee has a journalized-until date, the row starts the day
								// after it. Example: journalized until 31.03 gives 01.04.
								useJournalizedUntil = dateFrom.IsEmpty() && !root.GetEmployeeShort().GetJournalizedUntil().IsEmpty();
							}
							finally
							{
								((VObject)dateFrom).Dispose();
							}
							if (useJournalizedUntil)
							{
								mGrid.SetCellValue(5, mPos, root.GetEmployeeShort().GetJournalizedUntil().AddDay(1));
							}
							else
							{
								VDate preValidFrom = null;
								mController.GetPreValuesForm().GetValidFrom(ref preValidFrom);
								mGrid.SetCellValue(5, mPos, preValidFrom);
							}
						}
						if (hasPredecessor && mController.GetPreValuesForm().TransferValidUntil())
						{
							mGrid.SetCellValue(6, mPos, mGrid.GetCellValueAsVDate(6, mPos - 1));
						}
						else
						{
							VDate dateUntil = null;
							bool useLastDayOfMonth;
							mController.GetPreValuesForm().GetValidUntil(ref dateUntil);
							try
							{
								// Fallback for valid-until: if the form's date is empty and column
								// 5 has text, the row ends on the last day of that month. Example:
								// 01.04 gives 30.04.
								useLastDayOfMonth = dateUntil.IsEmpty() && !string.IsNullOrEmpty(mGrid.GetCellValueAsString(5, mPos));
							}
							finally
							{
								((VObject)dateUntil).Dispose();
							}
							if (useLastDayOfMonth)
							{
								mGrid.SetCellValue(6, mPos, mGrid.GetCellValueAsVDate(5, mPos).GetLastDayOfMonth());
							}
							else
							{
								VDate preValidUntil = null;
								mController.GetPreValuesForm().GetValidUntil(ref preValidUntil);
								mGrid.SetCellValue(6, mPos, preValidUntil);
							}
						}
						if (hasPredecessor && mController.GetPreValuesForm().TransferAbsentTime())
						{
							mGrid.SetCellValue(7, mPos, mGrid.GetCellValueAsString(7, mPos - 1));
							mGrid.SetCellValue(23, mPos, mGrid.GetCellValueAsString(23, mPos - 1));
							mGrid.SetCellValue(8, mPos, mGrid.GetCellValueAsString(8, mPos - 1));
							mGrid.SetCellValue(9, mPos, mGrid.GetCellValueAsString(9, mPos - 1));
							mGrid.SetCellValue(19, mPos, mGrid.GetCellValueAsBool(19, mPos - 1));
							mGrid.SetCellValue(10, mPos, mGrid.GetCellValueAsBool(10, mPos - 1));
						}
						else
						{
							mGrid.SetCellValue(7, mPos, mController.GetPreValuesForm().GetAbsentTimeKey());
							mGrid.SetCellValue(8, mPos, mController.GetPreValuesForm().GetDEUVKey());
							mGrid.SetCellValue(9, mPos, mController.GetPreValuesForm().GetAbsentTime());
							// Columns 23, 19 and 10 are filled only when the form has an absence
							// type id; otherwise they keep their current content.
							if (mController.GetPreValuesForm().GetOidAbsentTime() != "")
							{
								using (AbsentTime absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mController.GetPreValuesForm().GetOidAbsentTime(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
								{
									mGrid.SetCellValue(23, mPos, mController.GetPreValuesForm().GetOidAbsentTime());
									mGrid.SetCellValue(19, mPos, absentTime.GetHistory().GetHalfLeaveDayAllowed());
									mGrid.SetCellValue(10, mPos, absentTime.GetHistory().GetPrintOnStatementOfEarnings());
								}
							}
						}
						if (hasPredecessor && mController.GetPreValuesForm().TransferNumberOfHours())
						{
							mGrid.SetCellValue(14, mPos, mGrid.GetCellValueAsFixed(14, mPos - 1));
						}
						else
						{
							VFixed numberOfHours = null;
							mController.GetPreValuesForm().GetNumberOfHours(ref numberOfHours);
							mGrid.SetCellValue(14, mPos, numberOfHours);
						}
						if (hasPredecessor && mController.GetPreValuesForm().TransferNumberOfHoursWorking())
						{
							mGrid.SetCellValue(15, mPos, mGrid.GetCellValueAsFixed(15, mPos - 1));
						}
						else
						{
							VFixed numberOfHoursWorking = null;
							mController.GetPreValuesForm().GetNumberOfHoursWorking(ref numberOfHoursWorking);
							mGrid.SetCellValue(15, mPos, numberOfHoursWorking);
						}
						if (hasPredecessor && mController.GetPreValuesForm().TransferHalfLeaveDay())
						{
							mGrid.SetCellValue(13, mPos, mGrid.GetCellValueAsBool(13, mPos - 1));
						}
						else
						{
							mGrid.SetCellValue(13, mPos, mController.GetPreValuesForm().GetHalfLeaveDay());
						}
						// Writes the root, now holding the chosen employee, and the history back
						// to the selected object.
						selected.SetRoot(root);
						selected.SetHistory(history);
					}
				}
			}
		}
		/// <summary>
		/// Walks the columns in view order and selects the first cell in row mPos that is empty or
		/// "0" and editable. If none qualifies, the selection stays as it was.
		/// </summary>
		public void SelectCol()
		{
			string svalue = null;
			int anzahl = mGrid.GetColumnCount();
			for (int column = 0; column < anzahl; column++)
			{
				svalue = mGrid.GetCellValueAsString(mGrid.ViewToDataColumnIndex(column), mPos);
				if ((svalue.Length == 0 || svalue == "0") && GridIsCellEditable(mGrid.ViewToDataColumnIndex(column), mPos))
				{
					mGrid.SelectCellAt(mGrid.ViewToDataColumnIndex(column), mPos);
					return;
				}
			}
		}
		/// <summary>
		/// Pressing the add key creates a new row, as the New action does.
		/// </summary>
		public override void NotifyState(int @event)
		{
			if (@event == StateEvents.VK_ADD_KEY_PRESSED_EVENT)
			{
				Create();
			}
		}
		/// <summary>
		/// Save is enabled on the document's current state, not on this list state.
		/// </summary>
		public override void EnableSave()
		{
			mDocumentController.GetCurrentState().EnableSave();
		}
		/// <summary>
		/// Drops the loaded objects only while page 1 is active.
		/// </summary>
		public void ClearBosAndGrid()
		{
			if (mController.GetActivePage() == 1)
			{
				ClearBos();
			}
		}
		/// <summary>
		/// Columns 0, 2, 3, 4, 8, 9, 19 and 23 are never editable. Column 21 is editable only for
		/// keys EFK, EFS, EFU and EFZ, and column 22 only for EFS. Example: with key "EFU", 21 can
		/// be edited but 22 cannot.
		/// </summary>
		public override bool GridIsCellEditable(int column, int row)
		{
			if (!IsValid(row))
			{
				return false;
			}
			if ((column == 2 || column == 8 || column == 9 || column == 0 || column == 19 || column == 3 || column == 4 || column == 23) || (column == 21 && (!(mGrid.GetCellValueAsString(7, row) == "EFK") && !(mGrid.GetCellValueAsString(7, row) == "EFS") && !(mGrid.GetCellValueAsString(7, row) == "EFU") && !(mGrid.GetCellValueAsString(7, row) == "EFZ"))))
			{
				return false;
			}
			if (column == 22 && !(mGrid.GetCellValueAsString(7, row) == "EFS"))
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Leaving column 5 sets column 6 to the last day of the entered month, overwriting any
		/// valid-until. An unparsable date is shown and the cursor returns to column 5.
		/// </summary>
		public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
		{
			if (col == 5)
			{
				try
				{
					mGrid.SetCellValue(6, row, DateHelper._GuessDate(value).GetLastDayOfMonth());
				}
				catch (VException err)
				{
					mDocumentController.ShowException(err);
					mGrid.SelectCellAt(5, row);
				}
			}
			// Emptying the key clears the absence type id and resets hours, working hours,
			// half-day and print flag.
			if (col == 7 && string.IsNullOrEmpty(value))
			{
				mGrid.SetCellValue(7, row, "");
				mGrid.SetCellValue(23, row, "");
				mGrid.SetCellValue(14, row, 0);
				mGrid.SetCellValue(15, row, 0);
				mGrid.SetCellValue(13, row, false);
				mGrid.SetCellValue(10, row, false);
			}
			// Emptying the personnel number clears the name as well.
			if (col == 1 && string.IsNullOrEmpty(value))
			{
				mGrid.SetCellValue(2, row, "");
			}
		}
		/// <summary>
		/// Runs the lookup for column 7 (absence type) or column 1 (employee). The text returned in
		/// s becomes the cell value. If the dialog is not confirmed, the edit is cancelled and s
		/// takes the editor's current text.
		/// </summary>
		public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
		{
			EEAbsentTime bSet = GetPos(row);
			using (EEAbsentTimeRoot formdata = new EEAbsentTimeRoot(bSet.GetRoot()))
			{
				using (EEAbsentTimeTP history = new EEAbsentTimeTP(bSet.GetHistory()))
				{
					using (EmployeeShort employee = new EmployeeShort(formdata.GetEmployeeShort()))
					{
						employee.SetOidPCompany(mController.GetCurrentCompany().ObjectID);
						if (col == 7)
						{
							SearchAbsentTime(mustShow, s);
							if (mController.GetAbsentTimeSearchForm().DialogResult == DialogResult.OK)
							{
								s = mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetAbsentTimeKey();
								mGrid.SetCellValue(23, row, mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetObjectID());
								mGrid.SetCellValue(8, row, mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetDeuvAbsentTimeKey());
								mGrid.SetCellValue(9, row, mController.GetAbsentTimeSearchForm().GetSelected().GetHistory().GetShortDescription());
								using (AbsentTime absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetObjectID(), bSet.GetEffectiveFrom(), bSet.GetValidFrom())))
								{
									mGrid.SetCellValue(19, row, absentTime.GetHistory().GetHalfLeaveDayAllowed());
									mGrid.SetCellValue(10, row, absentTime.GetHistory().GetPrintOnStatementOfEarnings());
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
								int value = mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetPersonnelNumber();
								s = value.ToString();
								// The chosen employee goes into the root, which is written back to
								// the row's object after both branches.
								formdata.SetEmployeeShort(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
								mGrid.SetCellValue(2, row, mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetSurname() + ", " + mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetFirstname());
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
						bSet.SetRoot(formdata);
						bSet.SetHistory(history);
					}
				}
			}
		}
		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}
		/// <summary>
		/// Adds one prefilled row per employee chosen by the form's filters. The first filter takes
		/// precedence; the second filters are used only when there is no first filter and the list
		/// is not empty. With neither, nothing is added.
		/// </summary>
		public void CreateMassdata()
		{
			List<EmployeeShort> lEmployees = null;
			List<ReportSecondFilter> lSecondFilters = null;
			ReportFirstFilter firstFilter = null;
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				firstFilter = mController.GetPreValuesForm().GetFirstFilter();
				lSecondFilters = mController.GetPreValuesForm().GetSecondFilter();
				lEmployees = new List<EmployeeShort>();
				if ((object)firstFilter != null)
				{
					lEmployees = Employee.GetEmployeesFromReportFirst(firstFilter);
				}
				else if (lSecondFilters.Count > 0)
				{
					lEmployees = Employee.GetEmployeesFromReportSecond(lSecondFilters);
				}
				foreach (EmployeeShort item in lEmployees)
				{
					base.Create();
					// Each employee is copied because SetEmployee disposes what it receives. The
					// copy keeps the items in lEmployees valid until delVec releases them.
					SetEmployee(new EmployeeShort(item));
				}
				if (lEmployees.Count > 0)
				{
					// mPos is on the last row added, so this selects the first one. Example: three
					// employees ending at mPos 5 select row 3.
					mGrid.SelectRow(mPos - lEmployees.Count + 1);
					SelectCol();
					EnableSave();
					UpdateActions();
				}
				// Releases the employees in lEmployees. This also runs when no filter was set and the
				// list is empty.
				_NetHelpers.delVec<EmployeeShort>(ref lEmployees);
			}
		}
		/// <summary>
		/// Takes ownership of employee and disposes it even if prefill fails. Prefill runs first,
		/// then this employee overrides the root's employee and columns 1 and 2.
		/// </summary>
		public void SetEmployee(EmployeeShort employee)
		{
			try
			{
				SetPreValues();
				using (EEAbsentTimeRoot esRoot = new EEAbsentTimeRoot(GetSelected().GetRoot()))
				{
					esRoot.SetEmployeeShort(employee);
					GetSelected().SetRoot(esRoot);
					mGrid.SetCellValue(1, mPos, employee.GetPersonnelNumber());
					string svalue = employee.GetSurname() + ", " + employee.GetFirstname();
					mGrid.SetCellValue(2, mPos, svalue);
				}
			}
			finally
			{
				if (employee != null)
				{
					((IDisposable)employee).Dispose();
				}
			}
		}
		/// <summary>
		/// Reports an error only when column 5 or 6 is selected and its editor text cannot be
		/// parsed as a date; the error is also shown to the user.
		/// </summary>
		public bool DateHasError()
		{
			int col = mGrid.GetSelectedColumnIndex();
			if (col == 5 || col == 6)
			{
				try
				{
					if (mGrid.EditingControl != null)
					{
						DateHelper._GuessDate(mGrid.EditingControl.Text);
					}
				}
				catch (VException err)
				{
					mDocumentController.ShowException(err);
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Resources are released only on the disposing path; the base is disposed even if
		/// releasing throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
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
