/*
 * Holds the state of a grid listing the companies that have an asset-accounting setup. Column 0 is
 * a checkbox, column 1 the code, and column 2 the short name. The grid is used to pick
 * consolidation companies, and the current company can never be ticked. The ticked rows are read
 * and set as lists of CompanyShort. Save enabling is handed to the controller's current state.
 */
using System.Collections.Generic;

using BaseWrapper;
using FrameworkWrapper;

using VarCom10;

namespace VFixedAssetReport
{
	public class FixedAssetConsolidationCompaniesListState : VNewListState<CompanyShort, EmptyData>
	{
		public static string STATE_ID = "FixedAssetConsolidationCompaniesListState";
		
		private TVFixedAssetConsolidationCompaniesListFrame mFrame;

		public FixedAssetConsolidationCompaniesListState(TVFixedAssetConsolidationCompaniesListFrame frame, FixedAssetReportController controller) : base(controller, frame.Grid)
		{
			mFrame = frame;
		}

		override protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					// The state detaches itself from the frame before the base is disposed, and
					// the base is disposed even if detaching throws.
					mFrame.SetState(null);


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

		public override VarCom10.TVTranslator GetTranslator()
		{
			return mFrame.ListTranslator;
		}

		public override void Initialize()
		{
			// Both the frame and the grid are given this state before any data is loaded.
			mFrame.SetState(this);

			mGrid.SetState(this);

			// The companies are loaded on the first call; later calls only refill the selected
			// row.
			if(mBos == null)
			{
				Load();
			}
			else
			{
				FillData();
			}

			if(!IsValid())
			{
				// An invalid position is reset to -1, which means no row is selected.
				mPos = -1;
			}

			mDocumentController.UpdateActions();
		}

		public override void FillData()
		{
			CompanyShort company = null;
			Guard guard = null;

			if(!IsValid())
			{
				return ;
			}

			guard = new Guard(mDocumentController);

			try
			{
				company = GetSelected();
				// Only the selected row's code and short name are written; the tick column is left
				// unchanged.
				mGrid.SetCellValue(1, mPos, company.Code);
				mGrid.SetCellValue(2, mPos, company.ShortName);
			}
			finally
			{
				guard.Dispose();
			}
		}

		public override void RetrieveData()
		{
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override List<CompanyShort> GetBos()
		{
			return AssetAccountingWrapper.AssetaccountingSetup.GetCompaniesWithExistingSetup();
		}

		public override void UpdateActions()
		{
		}

		public override VarCom10.VCellFormatter GridGetCellFormatter(int col, int row)
		{
			// Column 0 is drawn as a boolean checkbox, and the other columns use the default
			// formatter, which is null.
			VarCom10.VBoolCellFormatter boolFormatter = null;
			
			boolFormatter = new VarCom10.VBoolCellFormatter();
			
			switch(col)
			{
				case 0:
					return boolFormatter;
			}

			return null;
		}

		public override bool GridIsCellEditable(int col, int row)
		{
			// The current company's row is never editable, so SelectAllAction cannot change its
			// tick either.
			if(col == 0 && IsValid(row) && ! ((CompanyShort) GetPos(row)).IsEqual(mDocumentController.GetCurrentCompany()))
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Returns copies of the ticked companies in grid order, or an empty list when the position
		/// is invalid.
		/// </summary>
		public List<CompanyShort> GetSelectedCompanyShorts()
		{
			List<CompanyShort> RetValue;
			RetValue = new List<CompanyShort>();
			int row;
			
			if(IsValid())
			{
				for(row = 0; row < mBos.Count; row++)
				{
					if(mGrid.GetCellValueAsBool(0, row) == true)
					{
						RetValue.Add(new CompanyShort(mBos[row]));
					}
				}
			}

			return RetValue;
		}

		public void SetSelectedCompanyShorts(List<CompanyShort> companyShorts)
		{
			int row;
			int companyIndex;
			
			// All ticks are cleared first. Then each row that matches a given company by IsEqual
			// is ticked, and companies not in the list are ignored.
			for(row = 0; row < mGrid.GetRowCount(); row++)
			{
				mGrid.SetCellValue(0, row, false);
			}

			if(companyShorts != null && IsValid())
			{
				for(companyIndex = 0; companyIndex < companyShorts.Count; companyIndex++)
				{
					for(row = 0; row < mBos.Count; row++)
					{
						if(companyShorts[ companyIndex].IsEqual(mBos[ row]))
						{
							mGrid.SetCellValue(0, row, true);
						}
					}
				}
			}
		}

		public override void EnableSave()
		{
			// The save state belongs to the hosting state, so this list forwards the call to it.
			mDocumentController.GetCurrentState().EnableSave();
		}

		public void SetFocus()
		{
			mGrid.Focus();
		}
		
		public void SelectAllAction(bool select)
		{
			EnableSave();
			int row;

			for(row = 0; row < mGrid.GetRowCount(); row++)
			{
				// Rows that cannot be edited are skipped, so they keep whatever tick they already
				// had.
				if(GridIsCellEditable(0, row))
				{
					mGrid.SetCellValue(0, row, select);
				}
			}
		}
	}
}
