/*
 * Connects a depreciation report detail frame to the shared fixed asset report filter. The
 * constructor registers this state with the frame and Dispose unregisters it. FillData copies the
 * stored depreciation filter into the frame's controls, and GetFilter reads the controls back into
 * a new depreciation filter on mFilter before handing off to the base class. The selected
 * financial year decides where the date range comes from: with a year, the From and To period
 * combos set it; without one, the two processing date fields do. The public handler methods pass
 * this frame's own controls to shared base helpers.
 */
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using System;
using System.Collections.Generic;
using VarCom10;

namespace VFixedAssetReport
{
    public class FixedAssetDepreciationDetailState : FixedAssetReportDetailState
    {
        public static String STATE_ID = "FixedAssetDepreciationDetailState";

		private TVFixedAssetDepreciationDetailFrame mFrame;
		private FixedAssetReportController mController;

		/// <summary>
		/// If SetState throws, the base part is disposed before the exception is rethrown, because
		/// the caller never receives an object it could dispose.
		/// </summary>
		public FixedAssetDepreciationDetailState(TVFixedAssetDepreciationDetailFrame frame, FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> source) : base(frame, controller, source)
        {
			mFrame = frame;
			mFrame.DescriptionDEComboBox.VItems = mAssetNameEnumStringList;
            mController = controller;
            try
            {
                mFrame.SetState(this);
            }
            catch (Exception)
            {
                base.Dispose(true);
                throw;
            }
        }

        private void DetachFrame()
        {
            mFrame.SetState(null);
        }

        /// <summary>
        /// DetachFrame sits inside try so that base.Dispose(true) still runs if SetState(null)
        /// throws. The finalizer path (disposing false) does not touch the frame.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DetachFrame();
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
            // The using block disposes the guard on every exit, including the fallback paths
            // below.
            using (Guard g = new Guard(mDocumentController))
			{
                base.FillData();
				DepreciationReportFilter depFilter = mFilter.DepreciationFilter;
                try
                {
                    // This list carries an empty first entry, so index 0 means no financial year.
                    // GetFilter relies on this when it tests SelectedIndex > 0.
                    mFrame.FinancialYearDEComboBox.VItems = mFinancialYearStringListEmptyEntry;
                    if (mFilter.HasFinancialYear)
                    {
                        // A year for which IsNew() is true is rejected with an InternalException
                        // instead of being looked up in the list.
                        if (mFilter.FinancialYear.IsNew())
                            throw new InternalException("VObjectStringList::GetIndex(): Object not Found");
                        mFrame.FinancialYearDEComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mFilter.FinancialYear);
                        // The year-change helper runs before the period indices are set, so the
                        // newly selected year is processed before mFinancialYearPeriodStringList
                        // is searched for the from and to dates.
                        FinancialYearDEComboBoxChange();
                        using (VDate fromDate = new VDate(depFilter.FromProcessingDate))
                            mFrame.FromPeriodDEComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(fromDate);

                        using (VDate toDate = new VDate(depFilter.ToProcessingDate))
                            mFrame.ToPeriodDEComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(toDate);
                    }
                    else
                    {
                        mFrame.FinancialYearDEComboBox.SelectedIndex = 0;
                        FinancialYearDEComboBoxChange();

                        mFrame.FromProcessingDEDateField.SetDate(depFilter.FromProcessingDate);

                        mFrame.ToProcessingDEDateField.SetDate(depFilter.ToProcessingDate);
                    }
                }
                catch (VException)
                {
                    try
                    {
                        using (VDate date = new VDate())
                            mStateHelper.SetDate(date);

                        mFrame.FinancialYearDEComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetFinancialYearShort());
                        FinancialYearDEComboBoxChange();
                    }
                    catch (VException)
                    {
                        try
                        {
                            mFrame.FinancialYearDEComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);
                            using (VDate date = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
                                mStateHelper.SetDate(date);
                            FinancialYearDEComboBoxChange();
                        }
                        catch (VException)
                        {
                            mFrame.FinancialYearDEComboBox.SelectedIndex = 0;
                            FinancialYearDEComboBoxChange();
                        }
                    }
                }
                // These options are copied whichever branch above ran.
                mFrame.GroupTotalDECheckBox.Checked = depFilter.PrintGroupTotalOnly;
                mFrame.DescriptionDEComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(depFilter.AssetNameType);
                mFrame.WithCostCentresCheckBox.Checked = depFilter.WithCostCentres;
                mFrame.WithGrantsCheckBox.Checked = depFilter.WithGrants;
                mFrame.WithTrunkCheckBox.Checked = depFilter.WithTrunk;

                // This runs last, so the group-total helper sees the final checkbox state and
                // description selection.
                GroupTotalDECheckBoxClick();
			}
        }

		protected override FixedAssetReportFilter GetFilter()
        {
            // The filter starts as a copy of the stored depreciation filter when one exists, so
            // fields this frame never edits keep their values.
            DepreciationReportFilter depFilter = null;
            FAFinancialPeriod period = null;
            depFilter = null;
            if (mFilter.HasDepreciationFilter)
                depFilter = new DepreciationReportFilter(mFilter.DepreciationFilter);
            else
                depFilter = new DepreciationReportFilter();

            // Any index above 0 is a real year. For example, index 3 is passed by ref to GetObject
            // and the result becomes mFilter.FinancialYear.
            if (mFrame.FinancialYearDEComboBox.SelectedIndex > 0)
            {
                int yearIndex = mFrame.FinancialYearDEComboBox.SelectedIndex;
                mFilter.FinancialYear = mFinancialYearStringListEmptyEntry.GetObject(ref yearIndex);
                // If a period lookup throws VException, the remaining dates keep their copied
                // values. For example, if the from period resolves and the to period fails, only
                // FromProcessingDate changes.
                try
                {
                    period = null;
                    int fromPeriodIndex = mFrame.FromPeriodDEComboBox.SelectedIndex;
                    period = mFinancialYearPeriodStringList.GetObject(ref fromPeriodIndex);
                    depFilter.FromProcessingDate = period.StartDate;

                    int toPeriodIndex = mFrame.ToPeriodDEComboBox.SelectedIndex;
                    period = mFinancialYearPeriodStringList.GetObject(ref toPeriodIndex);
                    depFilter.ToProcessingDate = period.EndDate;
                }
                catch (VException)
                {
                }
            }
            else
            {
                // With no year chosen, the year is cleared on the shared filter and the range
                // comes directly from the date fields, cast from GetDate's result to DateTime.
                mFilter.ClearFinancialYear();
                depFilter.FromProcessingDate = (DateTime)mFrame.FromProcessingDEDateField.GetDate();
                depFilter.ToProcessingDate = (DateTime)mFrame.ToProcessingDEDateField.GetDate();
            }
            depFilter.PrintGroupTotalOnly = mFrame.GroupTotalDECheckBox.Checked;
            depFilter.AssetNameType = mAssetNameEnumStringList.GetEnum(mFrame.DescriptionDEComboBox.SelectedIndex);
            depFilter.WithCostCentres = mFrame.WithCostCentresCheckBox.Checked;
            depFilter.WithGrants = mFrame.WithGrantsCheckBox.Checked;
            depFilter.WithTrunk = mFrame.WithTrunkCheckBox.Checked;
            // A further copy is stored on mFilter, so later edits to depFilter do not reach it.
            // The base class then builds the returned filter.
            mFilter.DepreciationFilter = new DepreciationReportFilter(depFilter);
            return base.GetFilter();
        }

        protected override void GetAdditionalFilters(List<FrameworkWrapper.ExtendedFilter> filters)
        {
            //No Code needed
        }

        /// <summary>
        /// After the base translation step, the description items are rebuilt from the list's
        /// current strings. Clear comes first so entries are replaced, not appended.
        /// </summary>
        public override void TranslationStarted()
        {
            base.TranslationStarted();
            mFrame.DescriptionDEComboBox.Items.Clear();
            mFrame.DescriptionDEComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
        }

        /// <summary>
        /// The handlers below forward this frame's specific controls to the shared base routines.
        /// </summary>
        public void FinancialYearDEComboBoxChange()
        {
            FinancialYearComboBoxChangeFromTo(mFrame.FinancialYearDEComboBox, mFrame.FromPeriodDEComboBox, mFrame.ToPeriodDEComboBox, mFrame.FromProcessingDEDateField, mFrame.ToProcessingDEDateField);
        }

		public void ToPeriodDEComboBoxChange()
        {
            ToPeriodComboBoxChange(mFrame.FromPeriodDEComboBox, mFrame.ToPeriodDEComboBox);
        }


        public void ToProcessingDEDateFieldExit()
        {
            ToProcessingDateFieldExit(mFrame.FromProcessingDEDateField, mFrame.ToProcessingDEDateField);
        }

        public void GroupTotalDECheckBoxClick()
        {
            GroupTotalCheckBoxClick(mFrame.GroupTotalDECheckBox, mFrame.DescriptionDEComboBox);
        }
    }
}
