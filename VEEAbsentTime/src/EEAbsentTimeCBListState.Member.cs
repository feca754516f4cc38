using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelStringLists;
using PersonnelWrapper;
using VarCom10;

namespace VEEAbsentTime
{
	public partial class EEAbsentTimeCBListState
	{
		public EEAbsentTimeCBListState(TVEEAbsentTimeCBListFrame frame, EEAbsentTimeController controller, DataSource<EEAbsentTime, EmptyData> dataSource)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mRoot = new EEAbsentTimeRoot();
			mHistory = new EEAbsentTimeTP();
			mEmployeeShort = new EmployeeShort();
			mStringList = new TTntStringList();
			mLeerJaNeinStringList = new TTntStringList();
			mLeerJaNeinStringList.Strings.AddRange(new[] { "", "Ja", "Nein" });
			mListDisplayStringListForFilter = new ListDisplayOfEmployeeEnumStringList();
			mOldAbsentTimeKeyForFilter = "";
			mFrame.ListDisplayForFilterVComboBox.Items.Clear();
			mFrame.ListDisplayForFilterVComboBox.Items.AddRange(mListDisplayStringListForFilter.Strings.ToArray());
			// The eAU columns show only in eAU mode; the absence type's object id never shows.
			mGrid.HideColumn(0);
			mGrid.HideColumn(1);
			mGrid.HideColumn(28);
			ClearFilterFields();
			mFrame.AfterJournalizedVCheckBox.Checked = true;
			mFrame.FromVDateField.Enabled = false;
			mFrame.UntilVDateField.Enabled = false;
			ManageMoreFilterView();
			mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
		}

		/// <summary>
		/// Looks up the absence key of the filter: a pick takes the type's key, a cancel restores the
		/// key last taken.
		/// </summary>
		public void SearchAbsentTimeForFilter(bool mustShow)
		{
			mController.GetAbsentTimeSearchForm().ShowAbsentTimes(mustShow, true, mFrame.AbsentTimeVEditPanel.Text, "", "", VDate.MAXDATE, VDate.MAXDATE);
			if (mController.GetAbsentTimeSearchForm().DialogResult == DialogResult.OK)
				mOldAbsentTimeKeyForFilter = mController.GetAbsentTimeSearchForm().GetSelected().GetRoot().GetAbsentTimeKey();
			mFrame.AbsentTimeVEditPanel.Text = mOldAbsentTimeKeyForFilter;
		}

		/// <summary>
		/// Deletes the absence of the row at mPos without asking again (the question was asked once
		/// for all selected rows).
		/// </summary>
		public void DoDeleteForMultiDelete()
		{
			if (IsValid())
				DeleteSelected();
		}

		/// <summary>
		/// A new row takes the presets.
		/// </summary>
		public override void Create()
		{
			base.Create();
			SetPreValues();
			FillData();
		}
	}
}
