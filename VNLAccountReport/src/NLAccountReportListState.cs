/*
 * Runs the list view of account reports in a grid, one row per report, showing its name, balance
 * report type, creator and note. Initialize binds the frame and grid to this state and checks the
 * controller's current company through the state helper. It then either loads the list or
 * refreshes the selected row, and hands the document controller the selected report, or an empty
 * interface when nothing valid is selected. GetBos fetches the report list for the helper's
 * company, filtered by the current report type.
 */
using System;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using System.Windows.Forms;
using NomledgerWrapper;
using System.Collections.Generic;
using System.ComponentModel;
using NomledgerHelpers;
using NomledgerStringLists;
using System.Text;
using System.IO;

namespace VNLAccountReport
{
	public class  NLAccountReportListState : VListState<NLAccountReport, EmptyData>
	{

		public NLAccountReportListState(TVNLAccountReportListFrame frame, NLAccountReportController controller)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mBos = null;
			mCompanyShort = null;
			mPos = -1;
			// Balance sheet is the default type until SetType changes it, and GetBos filters by
			// this type.
			mType = NLAccountReportTypeEnum.BALANCE_SHEET;
			mBalanceReportTypeStringList = new BalanceReportTypeStringList();
			mStateHelper = new VAccountingStateHelper();
		}

		public override TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}

		public override void Initialize()
		{
			mFrame.SetState(this);
			mGrid.SetState(this);

			CheckCompany();

			// When nothing has been loaded yet the list is fetched; otherwise only the selected
			// row at mPos is rewritten by FillData.
			if (mBos == null)
				Load();
			else
				FillData();

			if (!IsValid())
			{
				// A position of -1 marks that no row is selected.
				mPos = -1;
				mDocumentController.SetBoInterface(new EmptyBoInterface());
			}
			else
				mDocumentController.SetBoInterface(GetSelected());

			mDocumentController.UpdateActions();
		}

		public override void FillData()
		{
			if (!IsValid())
				return;
			using (Guard guard = new Guard(mDocumentController))
			{
				using (NLAccountReportShort reportShort = new NLAccountReportShort(GetSelected().GetReportShort()))
				{
					// Column 0 holds the name, 1 the balance report type, 2 the creator and 3 the
					// note.
					mGrid.SetCellValue(0, mPos, reportShort.GetName());

					// Column 1 is left untouched for other types, such as trial balance, where
					// SetType hides it.
					if (mType == NLAccountReportTypeEnum.BALANCE_SHEET || mType == NLAccountReportTypeEnum.PROFIT_LOSS)
					{
						// balance report type
                        mGrid.SetCellValue(1, mPos, mBalanceReportTypeStringList.GetString(reportShort.GetBalanceReportType()));
					}

					mGrid.SetCellValue(2, mPos, reportShort.GetCreatedBy());
					mGrid.SetCellValue(3, mPos, reportShort.GetNote());
				}
			}
		}

		public override void RetrieveData()
		{
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public static string STATE_ID = "NLAccountReportListState";

		public override List<NLAccountReport> GetBos()
		{
			// The grid is sorted by name ascending before the list is fetched.
			mGrid.Sort(mGrid.Columns[0], ListSortDirection.Ascending);

			try
			{
				return NLAccountReportShort.GetNLAccountReportShorts(mStateHelper.GetCompanyShort(),mType);
			}
			catch (VAccountingStateHelperException)
			{
				// The helper throws when it holds no usable company, so an empty result is
				// signalled by null.
				return null;
			}
		}

		public override void UpdateActions()
		{
			mFrame.NewAction.Enabled = IsCreateable();
			mFrame.DeleteAction.Enabled = IsDeleteable();
			mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
		}

		public override void Create()
		{
			base.Create();

			mDocumentController.SetState(GetState(StateNavigation.NEXT_STATE));
		}

		public override void CompanySelectionChanged(int index)
		{
			// The list is reloaded only when the helper accepts the new company; otherwise the
			// helper keeps its previous company.
			if (CheckCompany())
				Reload();
		}

		public override bool IsPrintable()
		{
			return IsValid() && !IsNew();
		}

		public override bool IsCompanySelectable()
		{
			return true;
		}

		public void SetType(NLAccountReportTypeEnum type)
		{
			this.mType = type;

			if( type == NLAccountReportTypeEnum.TRIAL_BALANCE )
			{
				mGrid.HideColumn(1);
			}
			
		}

		private TVNLAccountReportListFrame mFrame;
		private NLAccountReportController mController;

		public override VCellFormatter GridGetCellFormatter(int col, int row)
		{
			return null;
		}
		public override bool GridIsCellEditable(int col, int row)
		{
			return false;
		}

		NLAccountReportTypeEnum mType;
		BalanceReportTypeStringList mBalanceReportTypeStringList;
		private VAccountingStateHelper mStateHelper;
		private bool mDalbeza;

		public bool IsDalbeza()
		{
			return mDalbeza;
		}

		private bool CheckCompany()
		{
			CompanyShort companyShort = null;
			companyShort = mDocumentController.GetCurrentCompany();

			if (mStateHelper.CheckCompany(companyShort))
			{
				mStateHelper.SetCompanyShort(companyShort);
				return true;
			}

			return false;
		}

	    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void  Dispose(bool disposing)
		{
			
			if (disposing)
			{
				try
				{
					#region Dispose resource block

					DisposeMembers();

				#endregion

				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
				base.Dispose(false);
			
		}

		private void DisposeMembers()
		{
			// The frame is detached from this state before the helper and string list are
			// disposed.
			mFrame.SetState(null);
			if (mStateHelper != null)
				mStateHelper.Dispose();
			if (mBalanceReportTypeStringList != null)
				mBalanceReportTypeStringList.Dispose();
		}
	}
}
