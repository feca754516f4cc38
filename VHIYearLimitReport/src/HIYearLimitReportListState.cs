/*
 * Backs a report screen that builds print callbacks for a year-limit report and archives the
 * results. A filter panel with three tabs, a sort panel, two date fields, increase amount and
 * percentage fields, an employee-selection combo box and a password field supply every report
 * argument. The active tab decides which filter is read (GetPrintCallback) and which archive calls
 * are made (CallArchive). The filter panel is initialised only when both date fields hold a value,
 * and Reload and a company change both redo that before touching the panel. Dispose releases the
 * frame links, the string list, the base state and the four VDate fields, in that order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PReportsWrapper;
using PersonnelGui;
using PersonnelWrapper;
using VarCom10;
using PersonnelStringLists;
using PersonnelBosEEWrapper;
using BaseWrapper;
using PComponents;

namespace VHIYearLimitReport
{
	public partial class HIYearLimitReportListState : VListState<EmployeeExtended, EmptyData>
	{
		/// <summary>
		/// Used to refresh actions after printing or archiving, and to map the employee-selection
		/// combo text to its enum value for every report call.
		/// </summary>
		internal HIYearLimitReportController mController;

		private TVHIYearLimitReportListFrame mFrame;
		private DataSource<EmployeeExtended, EmptyData> mDataSource;
		/// <summary>
		/// Appended to STATE_ID in GetId, so each list type gets its own state id.
		/// </summary>
		private int mListType;
		/// <summary>
		/// Message source: entry 1 is thrown when the two password fields differ, entry 2 is shown
		/// when the valid date is empty, and entry 3 is thrown when the second filter has no rows.
		/// </summary>
		private TTntStringList mStringList;
		private readonly VDate mVDate;
		private bool mSortOfPersonnelNumber;
		private bool mSortOfName;
		private readonly VDate mForDate;
		private readonly VDate mEffectiveFrom;
		private readonly VDate mValidFrom;
		private PReportFilterListState mPReportFilterListState;
		/// <summary>
		/// Passed unchanged to all three report calls; SetOidStatisticalValueEmpty sets it to an
		/// empty string, not null.
		/// </summary>
		private string mOidStatisticalValue;
		private string mOidStatisticalValueOther;
		public static string STATE_ID = "HIYearLimitReportListState";

		/// <summary>
		/// Detaches the frame and grid from this state before the string list is released; a string
		/// list that is not IDisposable is skipped silently.
		/// </summary>
		private void DisposeMembers()
		{
			mFrame.SetState(null);
			mGrid.SetState(null);

			// delete local objects
			IDisposable disp = mStringList as IDisposable;
			if (disp != null)
			{
				disp.Dispose();
			}
		}

		public override void FillData()
		{
		}

		public override void RetrieveData()
		{
		}

		public override string GetId()
		{
			// For example, list type 2 yields "HIYearLimitReportListState2".
			return STATE_ID + Convert.ToString(mListType);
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
			return true;
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.VTranslator1;
		}

		public override void Reload()
		{
			// If either date field is empty, the initialisation returns early and the panel
			// reloads with its previous setup.
			InitializePReportFilterPanel();

			mFrame.PReportFilterPanel1.Reload();
		}

		public override bool IsReloadable()
		{
			return mFrame.PReportFilterPanel1.IsReloadable();
		}

		public override void NextState(int id)
		{
			base.NextState(id);

			// Only backward navigation clears the business objects; other targets keep them.
			if (id == (int)StateNavigation.PREVIOUS_STATE)
			{
				ClearBos();
			}
		}

		public virtual void ResetSelect()
		{
			// Inverts the checkbox in column 0 of every row rather than clearing it, so rows
			// true,false become false,true.
			for (int i = 0; i < mGrid.GetRowCount(); i++)
			{
				if (mGrid.GetCellValueAsBool(0, i))
				{
					mGrid.SetCellValue(0, i, false);
				}
				else
				{
					mGrid.SetCellValue(0, i, true);
				}
			}
		}

		public override bool SetSelected(int pos)
		{
			// Always returns false, whatever the base call decided, after refreshing the
			// document's actions for the new selection.
			base.SetSelected(pos);
			mDocumentController.UpdateActions();
			return false;
		}

		public override VPrintCallback GetPrintCallback()
		{
			// Checks run in order: a password mismatch throws and focuses the first field, an
			// empty valid date shows a message and returns null, then the active tab picks the
			// filter builder; any other tab yields null.
			if (!mFrame.PasswordVEdit.Text.Equals(mFrame.Password1VEdit.Text))
			{
				mFrame.PasswordVEdit.Focus();
				throw new VException("Priravio", string.Copy(mStringList.Strings[1]), 0);
			}

			if (string.IsNullOrEmpty(mFrame.ForValidDateVDateField.Text))
			{
				GetNoDateMessage();
				mFrame.ForValidDateVDateField.Focus();
				return null;
			}

			else if (mFrame.PReportFilterPanel1.PageControl1.ActivePage == mFrame.PReportFilterPanel1.TabSheet1)
			{
				return PrintFirstFilter();
			}
			else if (mFrame.PReportFilterPanel1.PageControl1.ActivePage == mFrame.PReportFilterPanel1.TabSheet2)
			{
				return PrintSecondFilter();
			}
			else if (mFrame.PReportFilterPanel1.PageControl1.ActivePage == mFrame.PReportFilterPanel1.TabSheet3)
			{
				return PrintThirdFilter();
			}
			else
			{
				return null;
			}
		}

		public override bool IsPrintable()
		{
			bool retValue;
			// Printing is refused while the print-stop action is enabled, whatever the panel
			// reports.
			if (IsPrintStopActionEnabled())
			{
				retValue = false;
			}
			else
			{
				retValue = mFrame.PReportFilterPanel1.IsPrintable();
			}
			return retValue;
		}

		public override void Print()
		{
			TDocumentPrintHelper documentprinthelper = mPrintHelper;
			if (documentprinthelper != null)
			{
				// Forces PDF on the helper before base.Print, overwriting any export format set
				// earlier.
				documentprinthelper.ChangeReportExportFormat(ReportExportFormatEnum.EF_PDF);
			}
			base.Print();
			mController.UpdateActions();
		}

		public void Archive()
		{
			TDocumentPrintHelper documentprinthelper = mPrintHelper;
			if (documentprinthelper != null)
			{
				// With no print helper nothing is archived, but actions are still refreshed.
				documentprinthelper.Archive();
			}
			mController.UpdateActions();
		}
            
		public override void CompanySelectionChanged(int index)
		{
			// Re-initialises the panel for the current dates, then clears the business objects it
			// holds.
			InitializePReportFilterPanel();
			mFrame.PReportFilterPanel1.ClearBos();
		}

		public override void UpdateActions()
		{
			mFrame.PReportFilterPanel1.GetState().UpdateActions();
		}

		public void SetPReportFilterListState(PReportFilterListState pReportFilterListState)
		{
			mPReportFilterListState = pReportFilterListState;
		}

		public void GetNoDateMessage()
		{
			TVMessageDialog.ShowMessage(string.Copy(mStringList.Strings[2]));
		}

        public void InitializePReportFilterPanel()
		{
			// Precondition for the panel: both dates must be set, otherwise the panel is left
			// untouched.
			if (new VDate(mFrame.ForValidDateVDateField.GetVDate()).IsEmpty() || new VDate(mFrame.ForEffectiveDateVDateField.GetVDate()).IsEmpty())
			{
				return;
			}

			// The two wrappers are disposed as soon as the panel call returns.
			using (VDate effectivedate = new VDate(mFrame.ForEffectiveDateVDateField.GetVDate()))
			using (VDate validdate = new VDate(mFrame.ForValidDateVDateField.GetVDate()))
			{
				mFrame.PReportFilterPanel1.InitializePReportFilterPanel(validdate, effectivedate);
			}
		}

        public VPrintCallback PrintFirstFilter()
		{
			try
			{
				// Starts at its default value and is filled by ref from the first tab, then
				// disposed by the using block even if the report call throws.
				ReportFirstFilter reportfirstfilter = default(ReportFirstFilter);
				mFrame.PReportFilterPanel1.GetFirstFilter(ref reportfirstfilter);
				using (reportfirstfilter)
				{
					VPrintCallback vprintcallback = HIYearLimitReport.PrintHIYearLimitReportFirst(reportfirstfilter, mFrame.PReportSortPanel1.GetSelectedSorts(), mFrame.ForEffectiveDateVDateField.GetVDate(), mFrame.ForValidDateVDateField.GetVDate(), mOidStatisticalValue, mOidStatisticalValueOther, mFrame.IncreasePercentageVNumberField.GetFixed(), mFrame.IncreasePercentValidFromVDateField.GetVDate(), mFrame.IncreaseAmountVNumberField.GetFixed(), mFrame.IncreaseAmountValidFromVDateField.GetVDate(), mController.GetEmployeeSelectionEnumStringList().GetEnum(mFrame.EmployeeSelectionVComboBox.Text), mFrame.PasswordVEdit.Text, mPrintHelper.GetReportExportFormat());
					return vprintcallback;
				}
			}
			catch (VException ex)
			{
				// A VException from the filter or the report becomes a shown message and a null
				// callback, so printing stops without the exception reaching the caller.
				mDocumentController.ShowException(ex);
				return null;
			}
        }

        public VPrintCallback PrintSecondFilter()
		{
			// This check sits outside the try, so its VException propagates to GetPrintCallback's
			// caller instead of being shown here.
			if (mFrame.PReportFilterPanel1.GetSecondFilter().Count == 0)
			{
				throw new VException("Priravio", string.Copy(mStringList.Strings[3]), 0);
			}

			try
			{
				// Fetches the second filter again, separately from the count check above.
				return HIYearLimitReport.PrintHIYearLimitReportSecond(mFrame.PReportFilterPanel1.GetSecondFilter(), mFrame.PReportSortPanel1.GetSelectedSorts(), mFrame.ForEffectiveDateVDateField.GetVDate(), mFrame.ForValidDateVDateField.GetVDate(), mOidStatisticalValue, mOidStatisticalValueOther, mFrame.IncreasePercentageVNumberField.GetFixed(), mFrame.IncreasePercentValidFromVDateField.GetVDate(), mFrame.IncreaseAmountVNumberField.GetFixed(), mFrame.IncreaseAmountValidFromVDateField.GetVDate(), mController.GetEmployeeSelectionEnumStringList().GetEnum(mFrame.EmployeeSelectionVComboBox.Text), mFrame.PasswordVEdit.Text, mPrintHelper.GetReportExportFormat());
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
				return null;
			}
		}

        public VPrintCallback PrintThirdFilter()
		{
			try
			{
				// Same pattern as PrintFirstFilter, reading the third tab's filter.
				ReportThirdFilter reportthirdfilter = default(ReportThirdFilter);
				mFrame.PReportFilterPanel1.GetThirdFilter(ref reportthirdfilter);
				using (reportthirdfilter)
				{
					VPrintCallback vprintcallback = HIYearLimitReport.PrintHIYearLimitReportThird(reportthirdfilter, mFrame.PReportSortPanel1.GetSelectedSorts(), mFrame.ForEffectiveDateVDateField.GetVDate(), mFrame.ForValidDateVDateField.GetVDate(), mOidStatisticalValue, mOidStatisticalValueOther, mFrame.IncreasePercentageVNumberField.GetFixed(), mFrame.IncreasePercentValidFromVDateField.GetVDate(), mFrame.IncreaseAmountVNumberField.GetFixed(), mFrame.IncreaseAmountValidFromVDateField.GetVDate(), mController.GetEmployeeSelectionEnumStringList().GetEnum(mFrame.EmployeeSelectionVComboBox.Text), mFrame.PasswordVEdit.Text, mPrintHelper.GetReportExportFormat());
					return vprintcallback;
				}
			}
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
				return null;
			}
        }

        public void CallArchive()
		{
			try
			{
				string archivenumber = null;
				string company = null;
				string jahr = null;
				string stichtag = null;
				string personalnumber = null;
				List<ReportSecondFilter> archiveReport = null;
				

				// The archive number is a constant, and the company code is wrapped in double
				// quotes, so a code ABC is passed as "ABC" with the quotes included.
				archivenumber = "SOEGR";
                company = "\"" + mDocumentController.GetCurrentCompany().Code + "\"";
                jahr = null;
                stichtag = null;

				// Without a valid date, both the year and the key date come from a newly
				// constructed VDate; otherwise both come from the valid-date field.
				if (string.IsNullOrEmpty(mFrame.ForValidDateVDateField.Text))
				{
					using (VDate year = new VDate())
					{
						jahr = Convert.ToString(year.GetYear());
					}
					using (VDate viewdate = new VDate())
					{
						stichtag = PHelper.GetViewDateD(viewdate);
					}
				}
				else
				{
					jahr = Convert.ToString(mFrame.ForValidDateVDateField.GetVDate().GetYear());
					stichtag = PHelper.GetViewDateD(mFrame.ForValidDateVDateField.GetVDate());
				}

				// This literal personnel number is used only for the first-tab call.
				personalnumber = "^";

				// The first tab makes one archive call; the second makes one call per filter row
				// with that row's personnel number, so three rows give three calls; the third tab
				// makes none, matching IsArchiveEnabled.
				if (mFrame.PReportFilterPanel1.PageControl1.ActivePage == mFrame.PReportFilterPanel1.TabSheet1)
				{
					Jump.ArchivePayroll(archivenumber, company, jahr, stichtag, personalnumber);
				}

				if (mFrame.PReportFilterPanel1.PageControl1.ActivePage == mFrame.PReportFilterPanel1.TabSheet2)
				{
					archiveReport = mFrame.PReportFilterPanel1.GetSecondFilter();
					for (int i = 0; i < archiveReport.Count; i++)
					{
						personalnumber = Convert.ToString(archiveReport[i].GetPersonnelnumber());
						Jump.ArchivePayroll(archivenumber, company, jahr, stichtag, personalnumber);
					}

					NetHelpers.delVec<ReportSecondFilter>(ref archiveReport);
				}
            }
			catch (VException ex)
			{
				mDocumentController.ShowException(ex);
			}
        }

		public bool IsArchiveEnabled()
		{
			bool retValue;
			// Archiving is disabled only while the third tab is active.
			if (mFrame.PReportFilterPanel1.PageControl1.ActivePage == mFrame.PReportFilterPanel1.TabSheet3)
			{
				retValue = false;
			}
			else
			{
				retValue = true;
			}
			return retValue;
		}

		public void SetOidStatisticalValueEmpty()
		{
			mOidStatisticalValue = "";
		}

		public void SetOidStatisticalValueOtherEmpty()
		{
			mOidStatisticalValueOther = "";
		}

		/// <summary>
		/// Dispose order: DisposeMembers() detaches the frame and grid and frees the string list first, then
		/// the base class is disposed, then the four VDate fields. Each step sits in a finally so a
		/// throw in one still runs the ones after it.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// On the finaliser path only base.Dispose(false) runs, and the VDate fields are left
			// alone.
			if (disposing)
			{
				try
				{
					DisposeMembers();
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
							((IDisposable)mValidFrom).Dispose();
						}
						finally
						{
							try
							{
								((IDisposable)mEffectiveFrom).Dispose();
							}
							finally
							{
								try
								{
									((IDisposable)mForDate).Dispose();
								}
								finally
								{
									try
									{
										((IDisposable)mVDate).Dispose();
									}
                                    finally
                                    {
                                    }
                                }
							}
						}
					}
				}
				// Returning here keeps the base class from being disposed a second time with
				// false.
				return;
			}
			base.Dispose(false);
		}
	}
}
