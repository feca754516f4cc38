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
	public class EEAbsentTimeFastListState : VPListState<EEAbsentTime>
	{
		internal EEAbsentTimeController mController;
		private TVEEAbsentTimeFastListFrame mFrame;
		private DataSource<EEAbsentTime, EmptyData> mDataSource;
		private TTntStringList mStringList;
		private TTntStringList mLeerJaNeinStringList;


		/// <summary>
		/// Detaches this state from the frame and grid before the string list is disposed.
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
		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState((VBaseListState)this);
			UpdateActions();
		}
		public override void FillData()
		{
			EEAbsentTime eset = null;
			string svalueAb = null;
			((VGrid)mGrid).EditorMode = (false);
			if (!IsValid())
			{
				return;
			}
			using (Guard mViewGuard = new Guard(mDocumentController))
			{
				eset = GetSelected();
				using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(eset.GetRoot()))
				{
					using (EEAbsentTimeTP history = new EEAbsentTimeTP(eset.GetHistory()))
					{
						using (EmployeeShort employeeShort = new EmployeeShort(root.GetEmployeeShort()))
						{
							((VGrid)mGrid).SetCellValue(1, mPos, employeeShort.GetPersonnelNumber());
							((VGrid)mGrid).SetCellValue(2, mPos, employeeShort.GetSurname() + ", " + employeeShort.GetFirstname());
							((VGrid)mGrid).SetCellValue(5, mPos, eset.GetInternalValidFrom());
							((VGrid)mGrid).SetCellValue(6, mPos, eset.GetValidUntil());
							using (VDate vdate = new VDate())
							{
								using (VDate vdateUntil = new VDate())
								{
									// An empty valid-from leaves both working dates empty;
									// otherwise the effective-from and valid-until dates are used.
									if (((VGrid)mGrid).GetCellValueAsVDate(5, mPos).IsEmpty())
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
									((VGrid)mGrid).SetCellValue(23, mPos, root.GetOidAbsentTime());
									// The absence details are loaded only for a stored OID. If the
									// lookup fails, the exception is shown and the other cells are
									// still filled.
									if (root.GetOidAbsentTime().Length > 0)
									{
										try
										{
											using (AbsentTime absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(root.GetOidAbsentTime(), eset.GetEffectiveFrom(), eset.GetValidFrom())))
											{
												((VGrid)mGrid).SetCellValue(7, mPos, absentTime.GetRoot().GetAbsentTimeKey());
												((VGrid)mGrid).SetCellValue(8, mPos, absentTime.GetRoot().GetDeuvAbsentTimeKey());
												((VGrid)mGrid).SetCellValue(9, mPos, absentTime.GetHistory().GetShortDescrition());
												((VGrid)mGrid).SetCellValue(19, mPos, absentTime.GetHistory().GetHalfLeaveDayAllowed());
											}
										}
										catch (VException err)
										{
											mDocumentController.ShowException(err);
										}
									}
									else
									{
										((VGrid)mGrid).SetCellValue(7, mPos, "");
									}
									((VGrid)mGrid).SetCellValue(14, mPos, history.GetNumberOfHours());
									((VGrid)mGrid).SetCellValue(15, mPos, history.GetNumberOfWorkingHours());
									((VGrid)mGrid).SetCellValue(13, mPos, history.GetHalfLeaveDay());
									((VGrid)mGrid).SetCellValue(12, mPos, history.GetStickPay());
									((VGrid)mGrid).SetCellValue(11, mPos, history.GetComparisonNet());
									((VGrid)mGrid).SetCellValue(16, mPos, history.GetDueDate());
									((VGrid)mGrid).SetCellValue(17, mPos, mController.SetEarly(history.GetTypeOfBirth()));
									((VGrid)mGrid).SetCellValue(18, mPos, mController.SetMulti(history.GetTypeOfBirth()));
									((VGrid)mGrid).SetCellValue(10, mPos, history.GetPrintOnStatementOfEarnings());
									((VGrid)mGrid).SetCellValue(20, mPos, history.GetAdditionalInfo());
									((VGrid)mGrid).SetCellValue(0, mPos, history.GetErrorMessage());
									((VGrid)mGrid).SetCellValue(21, mPos, history.GetWaitingDay());
									// The stored abandonment flag is a single letter: "J" shows as
									// "Ja", any other non-empty value shows as "Nein", and empty
									// stays empty so the question is asked again on save.
									svalueAb = (string.IsNullOrEmpty(history.GetAbandonment()) ? "" : ((history.GetAbandonment() == "J") ? "Ja" : "Nein"));
									((VGrid)mGrid).SetCellValue(22, mPos, svalueAb);
								}
							}
						}
					}
				}
			}
		}
		public override void RetrieveData()
		{
			EEAbsentTime esetCurrent = null;
			((VGrid)mGrid).HideInplaceEdit();
			((VGrid)mGrid).EditorMode = (false);
			esetCurrent = GetPos(mPos);
			using (EEAbsentTimeTP formdata = new EEAbsentTimeTP(esetCurrent.GetHistory()))
			{
				using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(esetCurrent.GetRoot()))
				{
					formdata.SetNumberOfHours(((VGrid)mGrid).GetCellValueAsFixed(14, mPos));
					formdata.SetNumberOfWorkingHours(((VGrid)mGrid).GetCellValueAsFixed(15, mPos));
					formdata.SetHalfLeaveDay(((VGrid)mGrid).GetCellValueAsBool(13, mPos));
					// An empty personnel number stores an empty employee rather than keeping the
					// previous one.
					if (string.IsNullOrEmpty(((VGrid)mGrid).GetCellValueAsString(1, mPos)))
					{
						using (EmployeeShort emptyEmployee = new EmployeeShort())
						{
							root.SetEmployeeShort(emptyEmployee);
						}
					}
					// The OID is kept only while the key cell has text, so a cleared key also
					// clears the reference.
					if (string.IsNullOrEmpty(((VGrid)mGrid).GetCellValueAsString(7, mPos)))
					{
						root.SetOidAbsentTime("");
					}
					else
					{
						root.SetOidAbsentTime(((VGrid)mGrid).GetCellValueAsString(23, mPos));
					}
					formdata.SetComparisonNet(((VGrid)mGrid).GetCellValueAsFixed(11, mPos));
					formdata.SetStickPay(((VGrid)mGrid).GetCellValueAsFixed(12, mPos));
					formdata.SetDueDate(((VGrid)mGrid).GetCellValueAsVDate(16, mPos));
					formdata.SetTypeOfBirth(mController.GetTypeOfBirth(((VGrid)mGrid).GetCellValueAsString(7, mPos), ((VGrid)mGrid).GetCellValueAsBool(17, mPos), ((VGrid)mGrid).GetCellValueAsBool(18, mPos)));
					formdata.SetPrintOnStatementOfEarnings(((VGrid)mGrid).GetCellValueAsBool(10, mPos));
					formdata.SetAdditionalInfo(((VGrid)mGrid).GetCellValueAsString(20, mPos));
					formdata.SetWaitingDay(((VGrid)mGrid).GetCellValueAsBool(21, mPos));
					if (string.IsNullOrEmpty(((VGrid)mGrid).GetCellValueAsString(22, mPos)))
					{
						formdata.SetAbandonment("");
					}
					else
					{
						// Keeps only the first letter of the displayed answer, so "Ja" is stored
						// as "J" and "Nein" as "N". This matches the mapping used in FillData.
						formdata.SetAbandonment(((VGrid)mGrid).GetCellValueAsString(22, mPos).Substring(0, 1));
					}
					esetCurrent.SetHistory(formdata);
					esetCurrent.SetRoot(root);
					esetCurrent.SetInternalValidFrom(((VGrid)mGrid).GetCellValueAsVDate(5, mPos));
					// The controller receives its own copy of valid-from, not the grid's date
					// object.
					mController.SetmVDate(new VDate(((VGrid)mGrid).GetCellValueAsVDate(5, mPos)));
					esetCurrent.SetValidUntil(((VGrid)mGrid).GetCellValueAsVDate(6, mPos));
					mController.SetOid(esetCurrent.GetObjectid());
				}
			}
		}
		public override bool IsCompanySelectable()
		{
			// The company can be changed only in the STAMMDATEN list type.
			if (mListType == StateType.STAMMDATEN)
			{
				return true;
			}
			return false;
		}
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
					((VCellFormatter)intDetailFormatter).SetInputRequired(true);
					return intDetailFormatter;
				}

				case 3:
				case 4:
				case 6:
				case 16:
				{
					((VCellFormatter)dateFormatter).SetInputRequired(false);
					return dateFormatter;
				}

				case 5:
				{
					((VCellFormatter)dateFormatter).SetInputRequired(true);
					return dateFormatter;
				}

				case 7:
				{
					((VCellFormatter)detailFormatter).SetInputRequired(true);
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
		public override void CompanySelectionChanged(int index)
		{
			// A company change drops all rows, because each row belongs to a company.
			base.CompanySelectionChanged(index);
			ClearBos();
			UpdateActions();
		}
		public override void GetActiveBos()
		{
		}
		public override void GetHistoryBos()
		{
			mBos = EEAbsentTime.GetActiveEffectiveEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID());
		}
		public override void GetALLEffectiveBos()
		{
			mBos = EEAbsentTime.GetAllEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID());
		}
		public override void GetEffectiveBos(VDate destinationTimePoint)
		{
			try
			{
				mBos = EEAbsentTime.GetEffectiveEEAbsentTimesHistory(mDataSource.GetSelected().GetObjectID(), destinationTimePoint);
			}
			finally
			{
				// This method disposes destinationTimePoint even if the query fails, so callers
				// must not use that date afterwards.
				if (destinationTimePoint != null)
				{
					((VObject)destinationTimePoint).Dispose();
				}
			}
		}
		public override void SetTopPanelFormat(StateType stateType)
		{
		}
		public override void UpdateActions()
		{
			mFrame.DeleteAction.Enabled = IsValid();
			mFrame.NewAction.Enabled = true;
			mFrame.SaveFastAction.Enabled = IsValid();
		}
		public override void CheckValues()
		{
			VDate endDate = null;
			// Key EFS needs an answer about assigning the damage claim to the health insurer. The
			// question is asked only while cell 22 is still empty.
			if (((VGrid)mGrid).GetCellValueAsString(7, mPos) == "EFS" && ((VGrid)mGrid).GetCellValueAsString(22, mPos) == "")
			{
				DialogResult result = TVMessageDialog.MessageDlg("Anspruch auf Schadenersatz an die Krankenkasse abtreten (§ 5 AAG) für " + ((VGrid)mGrid).GetCellValueAsString(1, mPos) + ", " + ((VGrid)mGrid).GetCellValueAsString(2, mPos) + "?", MessageBoxIcon.Question, MessageBoxButtons.YesNoCancel, 0);
				if (result == DialogResult.Yes)
				{
					((VGrid)mGrid).SetCellValue(22, mPos, "Ja");
				}
				else if (result == DialogResult.No)
				{
					((VGrid)mGrid).SetCellValue(22, mPos, "Nein");
				}
				else
				{
					// Cancel throws, so FastSave stops in its row loop before anything is sent to
					// CreateEEAbsentTimes. No rows are saved in that case.
					throw new InternalException();
				}
			}
			// For maternity keys M and MO with a due date, the calculated end date is offered. It
			// is written into the row only when the user confirms.
			if (((VGrid)mGrid).GetCellValueAsString(7, mPos) == "M" || ((VGrid)mGrid).GetCellValueAsString(7, mPos) == "MO")
			{
				if (!string.IsNullOrEmpty(((VGrid)mGrid).GetCellValueAsString(16, mPos)))
				{
					VDate dueDate = new VDate(((VGrid)mGrid).GetCellValueAsVDate(16, mPos));
					VDate validFrom = new VDate(((VGrid)mGrid).GetCellValueAsVDate(5, mPos));
					mController.GetEndAbsentTimeM(ref endDate, validFrom, dueDate, ((VGrid)mGrid).GetCellValueAsBool(17, mPos), ((VGrid)mGrid).GetCellValueAsBool(18, mPos));
					try
					{
						if (endDate.op_Inequality(((VGrid)mGrid).GetCellValueAsVDate(6, mPos)))
						{
							MessageBoxButtons buttons = MessageBoxButtons.YesNo;
							int year = endDate.GetYear();
							// One is added because GetMonth is used here as zero-based. For
							// example, a raw 4 is shown as month 5.
							int month = endDate.GetMonth() + 1;
							int day = endDate.GetDay();
							DialogResult result = TVMessageDialog.MessageDlg("Errechnetes Endedatum Mutterschutzfrist: " + day + "." + month + "." + year + " Soll das Datum übernommen werden?", MessageBoxIcon.Question, buttons, 0);
							if (result == DialogResult.Yes)
							{
								((VGrid)mGrid).SetCellValue(6, mPos, endDate);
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
		public override void Create()
		{
			if (mBos == null)
			{
				mBos = new List<EEAbsentTime>();
			}
			// No row is added while column 5 or 6 holds text that cannot be parsed as a date. The
			// parse error has already been shown to the user.
			if (!DateHasError())
			{
				base.Create();
				SetPreValues();
				SelectCol();
				UpdateActions();
			}
		}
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
		public void FastSave()
		{
			// Saving applies only to page 1. On any other page the rows stay untouched.
			if (mController.GetActivePage() != 1)
			{
				return;
			}
			// The loop walks mPos itself because CheckValues and RetrieveData both read the row at
			// mPos. Each row is checked, which may prompt the user, and then copied into its
			// object before the batch save.
			for (mPos = 0; mPos < mBos.Count; mPos++)
			{
				CheckValues();
				RetrieveData();
			}
			try
			{
				// All rows are saved in one call for the current company, and the returned list
				// replaces mBos. On a VException the error is shown and the grid is rebuilt from
				// the unchanged list.
				mBos = EEAbsentTime.CreateEEAbsentTimes(mBos, ((BWObjectStruct)mDocumentController.GetCurrentCompany()).ObjectID);
			}
			catch (VException enVStateException)
			{
				mDocumentController.ShowException(enVStateException);
			}
			// The grid is emptied and refilled from mBos, so the displayed rows reflect what the
			// save returned.
			mGrid.Empty();
			FillAndSelect();
			SetChanged(mBos.Count > 0);
		}
		public void SetPreValues()
		{
			EEAbsentTime selected = GetSelected();
			using (EEAbsentTimeRoot root = new EEAbsentTimeRoot(selected.GetRoot()))
			{
				using (EEAbsentTimeTP history = new EEAbsentTimeTP(selected.GetHistory()))
				{
					using (EmployeeShort employee = new EmployeeShort(root.GetEmployeeShort()))
					{
						employee.SetOidPCompany(((BWObjectStruct)((VDocumentController)mController).GetCurrentCompany()).ObjectID);
						// Only rows after the first can copy values from the row above. Row 0
						// always takes the default settings.
						bool enVInvokeTyp = mPos > 0;
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferPnr())
						{
							((VGrid)mGrid).SetCellValue(1, mPos, ((VGrid)mGrid).GetCellValueAsInt(1, mPos - 1));
							((VGrid)mGrid).SetCellValue(2, mPos, ((VGrid)mGrid).GetCellValueAsString(2, mPos - 1));
							root.SetEmployeeShort(GetPos(mPos - 1).GetRoot().GetEmployeeShort());
						}
						else
						{
							((VGrid)mGrid).SetCellValue(1, mPos, mController.GetPreValuesForm().GetPnr());
							((VGrid)mGrid).SetCellValue(2, mPos, mController.GetPreValuesForm().GetName());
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
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferValidFrom())
						{
							((VGrid)mGrid).SetCellValue(5, mPos, ((VGrid)mGrid).GetCellValueAsVDate(5, mPos - 1));
						}
						else
						{
							VDate dateFrom = null;
							bool useJournalizedUntil;
							mController.GetPreValuesForm().GetValidFrom(ref dateFrom);
							try
							{
								// With no default valid-from, the first day after the employee's
								// journalized-until date is used. For example, journalized until
								// 31.03 gives 01.04.
								useJournalizedUntil = dateFrom.IsEmpty() && !root.GetEmployeeShort().GetJournalizedUntil().IsEmpty();
							}
							finally
							{
								((VObject)dateFrom).Dispose();
							}
							// The decision is taken before the date is disposed, so the default
							// valid-from is fetched a second time below.
							if (useJournalizedUntil)
							{
								((VGrid)mGrid).SetCellValue(5, mPos, root.GetEmployeeShort().GetJournalizedUntil().AddDay(1));
							}
							else
							{
								VDate preValidFrom = null;
								mController.GetPreValuesForm().GetValidFrom(ref preValidFrom);
								((VGrid)mGrid).SetCellValue(5, mPos, preValidFrom);
							}
						}
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferValidUntil())
						{
							((VGrid)mGrid).SetCellValue(6, mPos, ((VGrid)mGrid).GetCellValueAsVDate(6, mPos - 1));
						}
						else
						{
							VDate dateUntil = null;
							bool useLastDayOfMonth;
							mController.GetPreValuesForm().GetValidUntil(ref dateUntil);
							try
							{
								// With no default valid-until but a valid-from present, the row
								// ends on the last day of that month. For example, from 12.02 the
								// row ends 28.02 or 29.02.
								useLastDayOfMonth = dateUntil.IsEmpty() && !string.IsNullOrEmpty(((VGrid)mGrid).GetCellValueAsString(5, mPos));
							}
							finally
							{
								((VObject)dateUntil).Dispose();
							}
							if (useLastDayOfMonth)
							{
								((VGrid)mGrid).SetCellValue(6, mPos, ((VGrid)mGrid).GetCellValueAsVDate(5, mPos).GetLastDayOfMonth());
							}
							else
							{
								VDate preValidUntil = null;
								mController.GetPreValuesForm().GetValidUntil(ref preValidUntil);
								((VGrid)mGrid).SetCellValue(6, mPos, preValidUntil);
							}
						}
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferAbsentTime())
						{
							((VGrid)mGrid).SetCellValue(7, mPos, ((VGrid)mGrid).GetCellValueAsString(7, mPos - 1));
							((VGrid)mGrid).SetCellValue(23, mPos, ((VGrid)mGrid).GetCellValueAsString(23, mPos - 1));
							((VGrid)mGrid).SetCellValue(8, mPos, ((VGrid)mGrid).GetCellValueAsString(8, mPos - 1));
							((VGrid)mGrid).SetCellValue(9, mPos, ((VGrid)mGrid).GetCellValueAsString(9, mPos - 1));
							((VGrid)mGrid).SetCellValue(19, mPos, ((VGrid)mGrid).GetCellValueAsBool(19, mPos - 1));
							((VGrid)mGrid).SetCellValue(10, mPos, ((VGrid)mGrid).GetCellValueAsBool(10, mPos - 1));
						}
						else
						{
							((VGrid)mGrid).SetCellValue(7, mPos, mController.GetPreValuesForm().GetAbsentTimeKey());
							((VGrid)mGrid).SetCellValue(8, mPos, mController.GetPreValuesForm().GetDEUVKey());
							((VGrid)mGrid).SetCellValue(9, mPos, mController.GetPreValuesForm().GetAbsentTime());
							// Without a default absence OID the half-day-allowed and print flags
							// keep their current values.
							if (mController.GetPreValuesForm().GetOidAbsentTime() != "")
							{
								using (AbsentTime absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mController.GetPreValuesForm().GetOidAbsentTime(), selected.GetEffectiveFrom(), selected.GetValidFrom())))
								{
									((VGrid)mGrid).SetCellValue(23, mPos, mController.GetPreValuesForm().GetOidAbsentTime());
									((VGrid)mGrid).SetCellValue(19, mPos, absentTime.GetHistory().GetHalfLeaveDayAllowed());
									((VGrid)mGrid).SetCellValue(10, mPos, absentTime.GetHistory().GetPrintOnStatementOfEarnings());
								}
							}
						}
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferNumberOfHours())
						{
							((VGrid)mGrid).SetCellValue(14, mPos, ((VGrid)mGrid).GetCellValueAsFixed(14, mPos - 1));
						}
						else
						{
							VFixed numberOfHours = null;
							mController.GetPreValuesForm().GetNumberOfHours(ref numberOfHours);
							((VGrid)mGrid).SetCellValue(14, mPos, numberOfHours);
						}
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferNumberOfHoursWorking())
						{
							((VGrid)mGrid).SetCellValue(15, mPos, ((VGrid)mGrid).GetCellValueAsFixed(15, mPos - 1));
						}
						else
						{
							VFixed numberOfHoursWorking = null;
							mController.GetPreValuesForm().GetNumberOfHoursWorking(ref numberOfHoursWorking);
							((VGrid)mGrid).SetCellValue(15, mPos, numberOfHoursWorking);
						}
						if (enVInvokeTyp && mController.GetPreValuesForm().TransferHalfLeaveDay())
						{
							((VGrid)mGrid).SetCellValue(13, mPos, ((VGrid)mGrid).GetCellValueAsBool(13, mPos - 1));
						}
						else
						{
							((VGrid)mGrid).SetCellValue(13, mPos, mController.GetPreValuesForm().GetHalfLeaveDay());
						}
						// The edited root and history are written back, because only copies were
						// changed above.
						selected.SetRoot(root);
						selected.SetHistory(history);
					}
				}
			}
		}
		public void SelectCol()
		{
			string svalue = null;
			int anzahl = ((VGrid)mGrid).GetColumnCount();
			for (int column = 0; column < anzahl; column++)
			{
				svalue = ((VGrid)mGrid).GetCellValueAsString(((VGrid)mGrid).ViewToDataColumnIndex(column), mPos);
				// Selects the first editable cell in view order that is empty or "0". If none is
				// found the selection stays where it is.
				if ((svalue.Length == 0 || svalue == "0") && GridIsCellEditable(((VGrid)mGrid).ViewToDataColumnIndex(column), mPos))
				{
					((VGrid)mGrid).SelectCellAt(((VGrid)mGrid).ViewToDataColumnIndex(column), mPos);
					return;
				}
			}
		}
		public override void NotifyState(int @event)
		{
			if (@event == StateEvents.VK_ADD_KEY_PRESSED_EVENT)
			{
				Create();
			}
		}
		public override void EnableSave()
		{
			mDocumentController.GetCurrentState().EnableSave();
		}
		public void ClearBosAndGrid()
		{
			// Rows are cleared only when page 1 is active.
			if (mController.GetActivePage() == 1)
			{
				ClearBos();
			}
		}
		public override bool GridIsCellEditable(int column, int row)
		{
			if (!IsValid(row))
			{
				return false;
			}
			// Name, DEUV key, description, error, half-day-allowed and the hidden OID column are
			// display only. Waiting day can be edited only for the keys EFK, EFS, EFU and EFZ.
			if ((column == 2 || column == 8 || column == 9 || column == 0 || column == 19 || column == 3 || column == 4 || column == 23) || (column == 21 && (!(((VGrid)mGrid).GetCellValueAsString(7, row) == "EFK") && !(((VGrid)mGrid).GetCellValueAsString(7, row) == "EFS") && !(((VGrid)mGrid).GetCellValueAsString(7, row) == "EFU") && !(((VGrid)mGrid).GetCellValueAsString(7, row) == "EFZ"))))
			{
				return false;
			}
			// The damage-claim assignment can be edited only for key EFS.
			if (column == 22 && !(((VGrid)mGrid).GetCellValueAsString(7, row) == "EFS"))
			{
				return false;
			}
			return true;
		}
		public override void GridEditorExit(int col, int row, ref string value, ref bool valid)
		{
			if (col == 5)
			{
				try
				{
					((VGrid)mGrid).SetCellValue(6, row, DateHelper._GuessDate(value).GetLastDayOfMonth());
				}
				catch (VException err)
				{
					mDocumentController.ShowException(err);
					((VGrid)mGrid).SelectCellAt(5, row);
				}
			}
			// Clearing the absence key also clears its OID and resets hours, half day and print
			// flag, so no values from the old key remain.
			if (col == 7 && string.IsNullOrEmpty(value))
			{
				((VGrid)mGrid).SetCellValue(7, row, "");
				((VGrid)mGrid).SetCellValue(23, row, "");
				((VGrid)mGrid).SetCellValue(14, row, 0);
				((VGrid)mGrid).SetCellValue(15, row, 0);
				((VGrid)mGrid).SetCellValue(13, row, false);
				((VGrid)mGrid).SetCellValue(10, row, false);
			}
			// Clearing the personnel number blanks the name. RetrieveData then clears the
			// employee.
			if (col == 1 && string.IsNullOrEmpty(value))
			{
				((VGrid)mGrid).SetCellValue(2, row, "");
			}
		}
		public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
		{
			EEAbsentTime bSet = GetPos(row);
			using (EEAbsentTimeRoot formdata = new EEAbsentTimeRoot(bSet.GetRoot()))
			{
				using (EEAbsentTimeTP history = new EEAbsentTimeTP(bSet.GetHistory()))
				{
					using (EmployeeShort employee = new EmployeeShort(formdata.GetEmployeeShort()))
					{
						employee.SetOidPCompany(((BWObjectStruct)((VDocumentController)mController).GetCurrentCompany()).ObjectID);
						if (col == 7)
						{
							SearchAbsentTime(mustShow, s);
							if (mController.GetAbsentTimeSearchForm().DialogResult == DialogResult.OK)
							{
								s = mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetAbsentTimeKey();
								((VGrid)mGrid).SetCellValue(23, row, mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetObjectID());
								((VGrid)mGrid).SetCellValue(8, row, mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetDeuvAbsentTimeKey());
								((VGrid)mGrid).SetCellValue(9, row, mController.GetAbsentTimeSearchForm().GetSelected().GetHistory().GetShortDescription());
								using (AbsentTime absentTime = new AbsentTime(AbsentTime.GetFullObjectFromObjectId(mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetObjectID(), bSet.GetEffectiveFrom(), bSet.GetValidFrom())))
								{
									((VGrid)mGrid).SetCellValue(19, row, absentTime.GetHistory().GetHalfLeaveDayAllowed());
									((VGrid)mGrid).SetCellValue(10, row, absentTime.GetHistory().GetPrintOnStatementOfEarnings());
								}
							}
							else
							{
								((DataGridView)mGrid).CancelEdit();
								// After the dialog is cancelled the edit is discarded, and s is
								// reset to the text still in the editor, if there is one.
								if (((DataGridView)mGrid).EditingControl != null)
								{
									s = ((DataGridView)mGrid).EditingControl.Text;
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
								formdata.SetEmployeeShort(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
								((VGrid)mGrid).SetCellValue(2, row, mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetSurname() + ", " + mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetFirstname());
							}
							else
							{
								((DataGridView)mGrid).CancelEdit();
								if (((DataGridView)mGrid).EditingControl != null)
								{
									s = ((DataGridView)mGrid).EditingControl.Text;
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
		public void CreateMassdata()
		{
			List<EmployeeShort> lSet = null;
			List<ReportSecondFilter> lSet2 = null;
			ReportFirstFilter firstFilter = null;
			using (VWaitCursor waitCursor = new VWaitCursor())
			{
				firstFilter = mController.GetPreValuesForm().GetFirstFilter();
				lSet2 = mController.GetPreValuesForm().GetSecondFilter();
				lSet = new List<EmployeeShort>();
				if ((object)firstFilter != null)
				{
					lSet = Employee.GetEmployeesFromReportFirst(firstFilter);
				}
				else if (lSet2.Count > 0)
				{
					lSet = Employee.GetEmployeesFromReportSecond(lSet2);
				}
				foreach (EmployeeShort item in lSet)
				{
					base.Create();
					// Each employee is copied because SetEmployee disposes what it receives. The
					// copy keeps the items in lSet valid until delVec releases them.
					SetEmployee(new EmployeeShort(item));
				}
				if (lSet.Count > 0)
				{
					((VGrid)mGrid).SelectRow(mPos - lSet.Count);
					SelectCol();
					EnableSave();
					UpdateActions();
				}
				// Releases the employees in lSet. This also runs when no filter was set and the
				// list is empty.
				_NetHelpers.delVec<EmployeeShort>(ref lSet);
			}
		}
		public void SetEmployee(EmployeeShort employee)
		{
			try
			{
				SetPreValues();
				using (EEAbsentTimeRoot esRoot = new EEAbsentTimeRoot(GetSelected().GetRoot()))
				{
					esRoot.SetEmployeeShort(employee);
					GetSelected().SetRoot(esRoot);
					((VGrid)mGrid).SetCellValue(1, mPos, employee.GetPersonnelNumber());
					string svalue = employee.GetSurname() + ", " + employee.GetFirstname();
					((VGrid)mGrid).SetCellValue(2, mPos, svalue);
				}
			}
			finally
			{
				// SetEmployee owns the passed employee and always disposes it, even when
				// SetPreValues throws.
				if (employee != null)
				{
					((IDisposable)employee).Dispose();
				}
			}
		}
		public bool DateHasError()
		{
			int col = ((VGrid)mGrid).GetSelectedColumnIndex();
			if (col == 5 || col == 6)
			{
				try
				{
					if (((DataGridView)mGrid).EditingControl != null)
					{
						DateHelper._GuessDate(((DataGridView)mGrid).EditingControl.Text);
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
					// Base disposal runs even if releasing resources throws.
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
