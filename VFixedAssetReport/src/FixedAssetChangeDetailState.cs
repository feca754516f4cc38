/*
 * Holds the state of a detail form for a fixed-asset change report. FillData copies the stored
 * filter into the frame's controls, and GetFilter reads the controls back into a new
 * InterchangeAsset on the filter. Choosing a target company loads that company's depreciation
 * areas into a two-column grid. Column 1 holds the target area codes, and column 0 holds source
 * area codes the user picks from the current company's areas. CheckCompany builds the target
 * company list, and ToCompanyComboBoxChange and FillData read it, so CheckCompany must have built
 * it before either runs. For a new object, the dates come from the selected financial year.
 */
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
	public class FixedAssetChangeDetailState: FixedAssetReportDetailState
	{
		/// <summary>
		/// GetId returns this value as the state's identifier.
		/// </summary>
		public static string STATE_ID = "FixedAssetChangeDetailState";
		private TVFixedAssetChangeDetailFrame mFrame;
		private FixedAssetReportController mController;
		private CompanyStringList mCompanyStringList;
		private DepreciationAreaStringList mCopyToDepreciationAreaStringList;
		private CopyTypeEnumStringList mCopyTypeEnumStringList;
		private CopyAssetDataEnumStringList mCopyAssetDataEnumStringList;
		/// <summary>
		/// Index 0 is shown by CheckFinancialYear and index 1 by PlausiInterchangeDateField; the
		/// list is registered with the translator under "ChangeMessages" so both texts can be
		/// translated.
		/// </summary>
		private TTntStringList mMessages;
		
		public FixedAssetChangeDetailState(TVFixedAssetChangeDetailFrame frame, FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> data): base(frame, controller, data)
		{
			// The flag stays false if any step below throws, and then the finally block disposes
			// the base before the exception propagates.
			bool constructed = false;
			mFrame = frame;
			mController = controller;
			mCompanyStringList = null;
			mCopyToDepreciationAreaStringList = null;

			try
			{
				mFrame.SetState(this);
			
				mMessages = new TTntStringList();
				mMessages.Add("Daten müssen innerhalb des ausgewählten Geschäftsjahres liegen !");			mMessages.Add("Datum muss >= Abgangsdatum sein !");

				GetTranslator().Register(mMessages, "ChangeMessages");
				constructed = true;
			}
			finally
			{
				if(constructed == false)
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
					// The frame is detached before the base is disposed, and the base is disposed
					// even if detaching or disposing the list throws.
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
			return mFrame.DetailTranslator;
		}

		public override string GetId()
		{
			return STATE_ID;
		}

		public override void FillData()
		{
			VDate date = default;
			int areaIndex;
			InterchangeAsset interchangeAsset = null;
			Guard guard = null;
			List<CopyDepreciationArea> copyAreas = null;
			DepreciationAreaShort sourceArea = null;

			// The guard is held for the whole fill and is released in the finally block, even when
			// filling throws or returns early.
			guard = new Guard(mDocumentController);

			try
			{
				base.FillData();

				interchangeAsset = mFilter.InterchangeAssetObject;

				// The year selection falls back in steps: first the filter's year, then the year
				// the helper derives from a new VDate, then the last open financial year (which
				// also moves the helper date to that year's end), and finally the first entry.
				try
				{
					mFrame.YearComboBox.VItems = mFinancialYearStringList;

					if(mFilter.HasFinancialYear)
						mFrame.YearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mFilter.FinancialYear);
				}
				catch (VException)
				{
					try
					{
						using(date = new VDate())
						{
							mStateHelper.SetDate(date);
						}

						mFrame.YearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYearShort());
					}
					catch (VException)
					{
						try
						{
							mFrame.YearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);

							using(date = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
							{
								mStateHelper.SetDate(date);
							}
						}
						catch (VException)
						{
							mFrame.YearComboBox.SelectedIndex = 0;
						}
					}
				}

				try
				{
					// If the stored target company is not in the list, nothing is selected and the
					// grid gets no target rows.
					mFrame.ToCompanyComboBox.SelectedIndex = mCompanyStringList.GetIndexByOid(interchangeAsset.OidToCompany);
				}
				catch (VException)
				{
					mFrame.ToCompanyComboBox.SelectedIndex = -1;
				}

				// The grid is rebuilt before the source codes are written, because
				// InitAssignAreasGrid empties it.
				ToCompanyComboBoxChange();

				copyAreas = interchangeAsset.CopyAreasSeq;

				// Row i is matched to entry i of CopyAreasSeq; GetFilter writes the entries in the
				// order of the target area list, so the rows line up while that order stays the
				// same. Entries with no source leave column 0 blank.
				for(areaIndex = 0; areaIndex < copyAreas.Count; areaIndex++)
				{
					if(!string.IsNullOrEmpty(copyAreas[ areaIndex].OidFromArea))
					{
						sourceArea = mDepreciationAreaStringList.GetObjectByOid(copyAreas[ areaIndex].OidFromArea).DepreciationAreaShortObject;
						mFrame.AssignAreasGrid.SetCellValue(0, areaIndex, sourceArea.Code);
					}
				}

				// A new object takes its dates from the selected year, and its stored dates are
				// not applied.
				if(mBo.IsNew())
				{
					ShowDates();
					return ;
				}

				mFrame.InterchangeDateField.SetDate(interchangeAsset.InterchangeDate);

				mFrame.FromRetirementDateField.SetDate(interchangeAsset.FromRetirementDate);

				mFrame.ToRetirementDateField.SetDate(interchangeAsset.ToRetirementDate);

				// The selection panel gets the same retirement range, so it lists assets retired
				// inside it.
				mFrame.VSelectFixedAssetShortsListPanel_1.FromRetirementDate = (DateTime) mFrame.FromRetirementDateField.GetDate();
				mFrame.VSelectFixedAssetShortsListPanel_1.UntilRetirementDate = (DateTime) mFrame.ToRetirementDateField.GetDate();
			}
			finally
			{
				guard.Dispose();
			}
		}

		protected override void CheckCompany()
		{
			CompanyShort currentCompany = null;

			// Firma prüfen und evtl. korrigieren!
			currentCompany = mDocumentController.GetCurrentCompany();

			// Only when the helper accepts the company is the target list rebuilt without the
			// current company, and the previous selection cleared.
			if(mStateHelper.CheckCompany(currentCompany))
			{
				mCompanyStringList?.Dispose();
				mCompanyStringList = new CompanyStringList(false, CompanyStringList.FilterType.FilterOutLevel1);
				mCompanyStringList.RemoveVObject(currentCompany);
				mFrame.ToCompanyComboBox.VItems = mCompanyStringList;
				mFrame.ToCompanyComboBox.SelectedIndex = -1;
			}

			base.CheckCompany();
		}

		protected override FixedAssetReportFilter GetFilter()
		{
			InterchangeAsset interchangeAsset = null;
			int areaIndex;
			CopyDepreciationArea copyArea = null;
			List<CopyDepreciationArea> copyAreas = null;
			string sourceAreaCode = null;

			// Any open in-place editor is closed first, so the cell value being edited is not lost
			// when the cells are read.
			mFrame.AssignAreasGrid.HideInplaceEdit();
			mFrame.AssignAreasGrid.EditorMode = false;

			int selectedYearIndex = mFrame.YearComboBox.SelectedIndex;
			mFilter.FinancialYear = mFinancialYearStringList.GetObject(ref selectedYearIndex);

			if(mFilter.HasInterchangeAsset)
			{
				// The InterchangeAsset is built from a copy of the stored one, so fields this form
				// does not edit keep their values.
				interchangeAsset = new InterchangeAsset(mFilter.InterchangeAssetObject);
			}
			else
			{
				interchangeAsset = new InterchangeAsset();
			}
			
			if(mFrame.ToCompanyComboBox.SelectedIndex > -1)
			{
				int selectedCompanyIndex = mFrame.ToCompanyComboBox.SelectedIndex;
				interchangeAsset.OidToCompany = mCompanyStringList.GetObject(ref selectedCompanyIndex).ObjectID;
			}
			else
				interchangeAsset.OidToCompany = "";
			
			copyAreas = new List<CopyDepreciationArea>();

			// One entry is made per target area row. A source is set only when column 0 holds a
			// code, looked up by code among the current company's areas. Example: with targets A
			// and B and code "X" in row 1 only, the entries are {A, no source} and {B, X's oid}.
			for(areaIndex = 0; mCopyToDepreciationAreaStringList != null && areaIndex < mCopyToDepreciationAreaStringList.Count; areaIndex++)
			{
				copyArea = new CopyDepreciationArea();
				copyArea.OidToArea = mCopyToDepreciationAreaStringList.GetObject(ref areaIndex).ObjectID;
				sourceAreaCode = mFrame.AssignAreasGrid.GetCellValueAsString(0, areaIndex);
				
				if(sourceAreaCode != null && sourceAreaCode != "")
					copyArea.OidFromArea = mDepreciationAreaStringList.GetObject(sourceAreaCode).ObjectID;
				
				copyAreas.Add(copyArea);
			}

			interchangeAsset.CopyAreasSeq = new List<CopyDepreciationArea>(copyAreas);
			NetHelpers.delVec<CopyDepreciationArea>(ref copyAreas);

			interchangeAsset.InterchangeDate = (DateTime) mFrame.InterchangeDateField.GetDate();

			interchangeAsset.FromRetirementDate = (DateTime) mFrame.FromRetirementDateField.GetDate();

			interchangeAsset.ToRetirementDate = (DateTime) mFrame.ToRetirementDateField.GetDate();

			// The filter keeps its own copy rather than the working object.
			mFilter.InterchangeAssetObject = new InterchangeAsset(interchangeAsset);

			return base.GetFilter();
		}

		public override void TranslationStarted()
		{
			base.TranslationStarted();
		}

		override protected void GetAdditionalFilters(List<ExtendedFilter> filters)
		{
		}

		/// <summary>
		/// The report cannot be printed until a target company has been selected and its areas
		/// loaded.
		/// </summary>
		public override bool IsPrintable()
		{
			bool RetValue;
			
			if(mCopyToDepreciationAreaStringList == null)
				RetValue = false;
			else
				RetValue = base.IsPrintable();

			return RetValue;
		}

		/// <summary>
		/// Example: for a selected year that runs from S to E, the retirement range becomes S..E,
		/// the transfer date becomes E, and the panel's range is set to S..E.
		/// </summary>
		public void ShowDates()
		{
			FAFinancialYearShort selectedFAFinancialYearShort = null;
			DateTime endDate, startDate;

			int selectedYearIndex = mFrame.YearComboBox.SelectedIndex;
			selectedFAFinancialYearShort = mFinancialYearStringList.GetObject(ref selectedYearIndex);

			startDate = selectedFAFinancialYearShort.StartDate;
			mFrame.FromRetirementDateField.SetDate(startDate);

			endDate = selectedFAFinancialYearShort.EndDate;
			mFrame.ToRetirementDateField.SetDate(endDate);

			mFrame.InterchangeDateField.SetDate(endDate);

			mFrame.VSelectFixedAssetShortsListPanel_1.FromRetirementDate = (DateTime) mFrame.FromRetirementDateField.GetDate();
			mFrame.VSelectFixedAssetShortsListPanel_1.UntilRetirementDate = (DateTime) mFrame.ToRetirementDateField.GetDate();
		}

		public bool CheckFinancialYear(DateTime d)
		{
			bool inYear;
			FAFinancialYearShort selectedYear = null;
			
			int selectedYearIndex = mFrame.YearComboBox.SelectedIndex;
			selectedYear = mFinancialYearStringList.GetObject(ref selectedYearIndex);
			
			inYear = selectedYear.CheckFinancialYear(d);

			// On failure the year-range message is shown here, so callers only have to handle the
			// focus.
			if(inYear == false)
				TVMessageDialog.MessageDlg(mMessages.Strings[ 0], MessageBoxIcon.Exclamation, MessageBoxButtons.OK, 0);
			
			return inYear;
		}

		public void ToCompanyComboBoxChange()
		{
			VWaitCursor waitCursor = null;

			using(waitCursor = new VWaitCursor())
			{
				// Any change of target company marks the form as changed before the areas are
				// reloaded.
				EnableSave();

				mCopyToDepreciationAreaStringList?.Dispose();
				mCopyToDepreciationAreaStringList = null;

				if(mFrame.ToCompanyComboBox.SelectedIndex > -1)
				{
					int selectedCompanyIndex = mFrame.ToCompanyComboBox.SelectedIndex;
					mCopyToDepreciationAreaStringList = new DepreciationAreaStringList(mCompanyStringList.GetObject(ref selectedCompanyIndex), false, true);
				}

				InitAssignAreasGrid();

				// The actions are refreshed so that IsPrintable is checked again against the new
				// area list.
				mController.UpdateActions();
			}
		}

		public void AssignAreasGridVOnCanEditCell(int row, int col, ref bool CanEdit)
		{
			CanEdit = false;

			// Only the source column is editable, and only when the target company has at least
			// one area.
			if(col == 0 && mFrame.ToCompanyComboBox.SelectedIndex > -1 && mCopyToDepreciationAreaStringList != null && mCopyToDepreciationAreaStringList.Count > 0)
			{
				CanEdit = true;
			}
		}

		private void InitAssignAreasGrid()
		{
			int areaIndex;
			DepreciationAreaShort targetArea = null;

			// Emptying the grid also clears any source codes that were picked.
			mFrame.AssignAreasGrid.Empty();

			if(mCopyToDepreciationAreaStringList != null)
			{
				for(areaIndex = 0; areaIndex < mCopyToDepreciationAreaStringList.Count; areaIndex++)
				{
					// Row 0 is written without being appended, so the loop relies on the emptied
					// grid still having one row; AppendRow gets true only for the last row.
					if(areaIndex > 0)
						mFrame.AssignAreasGrid.AppendRow(areaIndex == mCopyToDepreciationAreaStringList.Count -1);

					targetArea = mCopyToDepreciationAreaStringList.GetObject(ref areaIndex).DepreciationAreaShortObject;
					mFrame.AssignAreasGrid.SetCellValue(1, areaIndex, targetArea.Code);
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
			// The combo items are refilled each time the editor opens, with the same codes
			// GetFilter later looks up by code.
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
			// FieldChange runs only after both date checks pass.
			FieldChange();
		}
}
}
