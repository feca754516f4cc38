using System;
using System.Collections.Generic;
using System.Windows.Forms;

using AssetAccountingWrapper;

using BaseWrapper;
using FrameworkWrapper;

using VarCom10;

using VAssetAccountingStringLists;

namespace VFixedAssetReport
{
	/// <summary>
	/// Detail screen for transferring assets to another company: financial year, retirement date
	/// range, transfer date and a grid that maps source depreciation areas (column 0) to the target
	/// company's areas (column 1).
	/// </summary>
	public class FixedAssetChangeDetailState: FixedAssetReportDetailState
	{
		public static string STATE_ID = "FixedAssetChangeDetailState";
		private TVFixedAssetChangeDetailFrame mFrame;
		private FixedAssetReportController mController;
		private CompanyStringList mCompanyStringList;
		private DepreciationAreaStringList mCopyToDepreciationAreaStringList;
		private CopyTypeEnumStringList mCopyTypeEnumStringList;
		private CopyAssetDataEnumStringList mCopyAssetDataEnumStringList;
		private TTntStringList mMessages;
		
		public FixedAssetChangeDetailState(TVFixedAssetChangeDetailFrame frame, FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> data): base(frame, controller, data)
		{
			bool BOL_fa = false;
			mFrame = frame;
			mController = controller;
			mCompanyStringList = null;
			mCopyToDepreciationAreaStringList = null;

			try
			{
				mFrame.SetState(this);
			
				mMessages = new TTntStringList();
				// The message order matters: CheckFinancialYear shows entry 0.
				mMessages.Add("Daten müssen innerhalb des ausgewählten Geschäftsjahres liegen !");			mMessages.Add("Datum muss >= Abgangsdatum sein !");

				GetTranslator().Register(mMessages, "ChangeMessages");
				BOL_fa = true;
			}
			finally
			{
				// If the constructor fails part way, base resources are released here because the
				// caller never gets an object to dispose.
				if(BOL_fa == false)
				{
					base.Dispose(true);
				}
			}
		}

		override protected void Dispose(bool disposing)
		{
			if(disposing)
			{
				try
				{
					mFrame.SetState(null);

					mCompanyStringList?.Dispose();								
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

		public override TVTranslator GetTranslator()
		{
			TVTranslator RetValue;
			RetValue = mFrame.DetailTranslator;
			return RetValue;
		}

		public override string GetId()
		{
			string RetValue;
			RetValue = STATE_ID;
			return RetValue;
		}

		public override void FillData()
		{
			VDate BOL_oz = default, BOL_s0 = default;
			int BOL_t7;
			InterchangeAsset BOL_oj = null;
			Guard BOL_os = null;
			List<CopyDepreciationArea> BOL_vk = null;
			DepreciationAreaShort BOL_io = null;
			BOL_oj = null;
			BOL_vk = null;
			BOL_io = null;

			BOL_os = new Guard(mDocumentController);

			try
			{
				// The base fills the year list and depreciation area lists that are used below.
				base.FillData();

				BOL_oj = mFilter.InterchangeAssetObject;

				try
				{
					mFrame.YearComboBox.VItems = mFinancialYearStringList;

					if(mFilter.HasFinancialYear)
						mFrame.YearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mFilter.FinancialYear);
				}
				catch (VException BOL_vv)
				{
					// Fallback chain for the year: the year containing today, then the last open
					// year (also moving the helper date to its end date), then the first entry.
					try
					{
						using(BOL_oz = new VDate())
						{
							BOL_s0 = BOL_oz;
							mStateHelper.SetDate(BOL_s0);
						}

						mFrame.YearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYearShort());
					}
					catch (VException BOL_jt)
					{
						try
						{
							mFrame.YearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);

							using(BOL_oz = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
							{
								BOL_s0 = BOL_oz;
								mStateHelper.SetDate(BOL_s0);
							}
						}
						catch (VException BOL_o1)
						{
							mFrame.YearComboBox.SelectedIndex = 0;
						}
					}
				}

				DateTime BOL_ri, BOL_rj, BOL_rk;
				try
				{
					mFrame.ToCompanyComboBox.SelectedIndex = mCompanyStringList.GetIndexByOid(BOL_oj.OidToCompany);
				}
				catch (VException BOL_vv)
				{
					mFrame.ToCompanyComboBox.SelectedIndex = -1;
				}

				// Rebuilds the target area list and the mapping grid for the chosen company; this
				// must run before the saved source areas are written into column 0.
				ToCompanyComboBoxChange();

				BOL_vk = BOL_oj.CopyAreasSeq;

				// Row index of CopyAreasSeq is taken to match the grid row, as written by
				// GetFilter.
				for(BOL_t7 = 0; BOL_t7 < BOL_vk.Count; BOL_t7++)
				{
					if(!string.IsNullOrEmpty(BOL_vk[ BOL_t7].OidFromArea))
					{
						BOL_io = mDepreciationAreaStringList.GetObjectByOid(BOL_vk[ BOL_t7].OidFromArea).DepreciationAreaShortObject;
						mFrame.AssignAreasGrid.SetCellValue(0, BOL_t7, BOL_io.Code);
					}
				}

				// A new transfer gets default dates from the selected year instead of stored ones.
				if(mBo.IsNew())
				{
					ShowDates();
					return ;
				}

				BOL_ri = BOL_oj.InterchangeDate;
				mFrame.InterchangeDateField.SetDate(BOL_ri);

				BOL_rj = BOL_oj.FromRetirementDate;
				mFrame.FromRetirementDateField.SetDate(BOL_rj);

				BOL_rk = BOL_oj.ToRetirementDate;
				mFrame.ToRetirementDateField.SetDate(BOL_rk);

				// The asset selection panel is limited to the retirement range now shown.
				mFrame.VSelectFixedAssetShortsListPanel_1.FromRetirementDate = (DateTime) mFrame.FromRetirementDateField.GetDate();
				mFrame.VSelectFixedAssetShortsListPanel_1.UntilRetirementDate = (DateTime) mFrame.ToRetirementDateField.GetDate();
			}
			finally
			{
				BOL_os.Dispose();
			}
		}

		protected override void CheckCompany()
		{
			CompanyShort BOL_vo = null;

			// Firma prüfen und evtl. korrigieren!
			BOL_vo = mDocumentController.GetCurrentCompany();

			if(mStateHelper.CheckCompany(BOL_vo))
			{
				mCompanyStringList?.Dispose();
				// The target list excludes the current company, since assets are transferred to
				// another company.
				mCompanyStringList = new CompanyStringList(false, CompanyStringList.FilterType.FilterOutLevel1);
				mCompanyStringList.RemoveVObject(BOL_vo);
				mFrame.ToCompanyComboBox.VItems = mCompanyStringList;
				mFrame.ToCompanyComboBox.SelectedIndex = -1;
			}

			base.CheckCompany();
		}

		protected override FixedAssetReportFilter GetFilter()
		{
			InterchangeAsset BOL_vo = null;
			int BOL_ui;
			CopyDepreciationArea BOL_uy = null;
			List<CopyDepreciationArea> BOL_vk = null;
			BOL_uy = null;
			string BOL_w0 = null;

			// Ends any open cell edit so the typed value is in the grid before it is read.
			mFrame.AssignAreasGrid.HideInplaceEdit();
			mFrame.AssignAreasGrid.EditorMode = false;

			int selectedYearIndex = mFrame.YearComboBox.SelectedIndex;
			mFilter.FinancialYear = mFinancialYearStringList.GetObject(ref selectedYearIndex);

			BOL_vo = null;

			if(mFilter.HasInterchangeAsset)
			{
				BOL_vo = new InterchangeAsset(mFilter.InterchangeAssetObject);
			}
			else
			{
				BOL_vo = new InterchangeAsset();
			}
			
			if(mFrame.ToCompanyComboBox.SelectedIndex > -1)
			{
				int selectedCompanyIndex = mFrame.ToCompanyComboBox.SelectedIndex;
				BOL_vo.OidToCompany = mCompanyStringList.GetObject(ref selectedCompanyIndex).ObjectID;
			}
			else
				BOL_vo.OidToCompany = "";
			
			BOL_vk = new List<CopyDepreciationArea>();

			// One entry per target area, in grid order; rows left blank have no source area.
			for(BOL_ui = 0; mCopyToDepreciationAreaStringList != null && BOL_ui < mCopyToDepreciationAreaStringList.Count; BOL_ui++)
			{
				BOL_uy = new CopyDepreciationArea();
				BOL_uy.OidToArea = mCopyToDepreciationAreaStringList.GetObject(ref BOL_ui).ObjectID;
				BOL_w0 = mFrame.AssignAreasGrid.GetCellValueAsString(0, BOL_ui);
				
				if(BOL_w0 != null && BOL_w0 != "")
					BOL_uy.OidFromArea = mDepreciationAreaStringList.GetObject(BOL_w0).ObjectID;
				
				BOL_vk.Add(BOL_uy);
			}

			BOL_vo.CopyAreasSeq = new List<CopyDepreciationArea>(BOL_vk);
			NetHelpers.delVec<CopyDepreciationArea>(ref BOL_vk);

			BOL_vo.InterchangeDate = (DateTime) mFrame.InterchangeDateField.GetDate();

			BOL_vo.FromRetirementDate = (DateTime) mFrame.FromRetirementDateField.GetDate();

			BOL_vo.ToRetirementDate = (DateTime) mFrame.ToRetirementDateField.GetDate();

			// Stored as a copy so later edits to the working object do not change the filter.
			mFilter.InterchangeAssetObject = new InterchangeAsset(BOL_vo);

			return base.GetFilter();
		}

		public override void TranslationStarted()
		{
			base.TranslationStarted();
		}

		override protected void GetAdditionalFilters(List<ExtendedFilter> filters)
		{
		}

		public override bool IsPrintable()
		{
			bool RetValue;
			
			// Without a target company there is no area mapping, so printing is disabled.
			if(mCopyToDepreciationAreaStringList == null)
				RetValue = false;
			else
				RetValue = base.IsPrintable();

			return RetValue;
		}

		/// <summary>
		/// Defaults: retirement range is the whole selected year, and the transfer date is the
		/// year's end date.
		/// </summary>
		public void ShowDates()
		{
			FAFinancialYearShort selectedFAFinancialYearShort = null;
			DateTime BOL_lx, BOL_ly;

			int selectedYearIndex = mFrame.YearComboBox.SelectedIndex;
			selectedFAFinancialYearShort = mFinancialYearStringList.GetObject(ref selectedYearIndex);

			BOL_ly = selectedFAFinancialYearShort.StartDate;
			mFrame.FromRetirementDateField.SetDate(BOL_ly);

			BOL_lx = selectedFAFinancialYearShort.EndDate;
			mFrame.ToRetirementDateField.SetDate(BOL_lx);

			mFrame.InterchangeDateField.SetDate(BOL_lx);

			mFrame.VSelectFixedAssetShortsListPanel_1.FromRetirementDate = (DateTime) mFrame.FromRetirementDateField.GetDate();
			mFrame.VSelectFixedAssetShortsListPanel_1.UntilRetirementDate = (DateTime) mFrame.ToRetirementDateField.GetDate();
		}

		/// <summary>
		/// Shows a warning when the date lies outside the selected financial year; the caller
		/// decides what to do with the false result.
		/// </summary>
		public bool CheckFinancialYear(DateTime d)
		{
			bool BOL_uu;
			FAFinancialYearShort BOL_xi = null;
			bool RetValue;
			
			int selectedYearIndex = mFrame.YearComboBox.SelectedIndex;
			BOL_xi = mFinancialYearStringList.GetObject(ref selectedYearIndex);
			
			BOL_uu = BOL_xi.CheckFinancialYear(d);

			if(BOL_uu == false)
				TVMessageDialog.MessageDlg(mMessages.Strings[ 0], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
			
			RetValue = BOL_uu;
			
			return RetValue;
		}

		public void ToCompanyComboBoxChange()
		{
			VWaitCursor BOL_s0 = null;

			using(BOL_s0 = new VWaitCursor())
			{
				EnableSave();

				// The old list is disposed before it is replaced; with no company selected it
				// stays null and the grid is left empty.
				mCopyToDepreciationAreaStringList?.Dispose();
				mCopyToDepreciationAreaStringList = null;

				if(mFrame.ToCompanyComboBox.SelectedIndex > -1)
				{
					int selectedCompanyIndex = mFrame.ToCompanyComboBox.SelectedIndex;
					mCopyToDepreciationAreaStringList = new DepreciationAreaStringList(mCompanyStringList.GetObject(ref selectedCompanyIndex), false, true);
				}

				InitAssignAreasGrid();

				mController.UpdateActions();
			}
		}

		public void AssignAreasGridVOnCanEditCell(int row, int col, ref bool CanEdit)
		{
			CanEdit = false;

			// Only the source column can be edited, and only when the target company has areas to
			// map onto.
			if(col == 0 && mFrame.ToCompanyComboBox.SelectedIndex > -1 && mCopyToDepreciationAreaStringList != null && mCopyToDepreciationAreaStringList.Count > 0)
			{
				CanEdit = true;
			}
		}

		private void InitAssignAreasGrid()
		{
			int BOL_t7;
			DepreciationAreaShort BOL_io = null;

			mFrame.AssignAreasGrid.Empty();

			if(mCopyToDepreciationAreaStringList != null)
			{
				for(BOL_t7 = 0; BOL_t7 < mCopyToDepreciationAreaStringList.Count; BOL_t7++)
				{
					// The grid after Empty() is taken to still have one row, so rows are added
					// only from the second area onward. The argument is true for the last row.
					if(BOL_t7 > 0)
						mFrame.AssignAreasGrid.AppendRow(BOL_t7 == mCopyToDepreciationAreaStringList.Count -1);

					BOL_io = mCopyToDepreciationAreaStringList.GetObject(ref BOL_t7).DepreciationAreaShortObject;
					mFrame.AssignAreasGrid.SetCellValue(1, BOL_t7, BOL_io.Code);
				}
			}
		}
	
		/// <summary>
		/// The source area (column 0) is picked from the current company's areas; the target
		/// areas (column 1) are given.
		/// </summary>
		public TEditorType AssignAreasGridGetEditorType(int col, int row)
		{
			if (col != 0 || mDepreciationAreaStringList == null)
				return TEditorType.None;
			mFrame.AssignAreasGrid.ComboItems.Clear();
			mFrame.AssignAreasGrid.ComboItems.AddRange(mDepreciationAreaStringList.Strings);
			return TEditorType.Combo;
		}

		/// <summary>
		/// The transfer date must lie in the selected year and not before the retirement to-date;
		/// otherwise the message is shown and the field gets the focus back.
		/// </summary>
		public void PlausiInterchangeDateField()
		{
			DateTime interchangeDate = mFrame.InterchangeDateField.GetDate();
			if (!CheckFinancialYear(interchangeDate))
			{
				mFrame.InterchangeDateField.SetFocus();
				return;
			}
			if (interchangeDate < (DateTime)mFrame.ToRetirementDateField.GetDate())
			{
				TVMessageDialog.MessageDlg(mMessages.Strings[1], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
				mFrame.InterchangeDateField.SetFocus();
				return;
			}
			FieldChange();
		}
}
}
