/*
 * Binds the controls of the addition/disposal report frame to an AssetAdditionDisposalReportFilter
 * held inside mFilter. Initialize fills the transaction-type grid with one row per transaction
 * enum, and FillData copies a stored filter into the controls. When the stored financial year
 * cannot be shown, FillData falls back to other years. GetFilter builds a fresh filter from the
 * controls and stores it back on mFilter before handing over to the base class. ShowValue and
 * GetAdditionalFilters convert between the grid's tick column and a delimited transaction-type
 * attribute. The constructor registers the state with the frame, and Dispose unregisters it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VFixedAssetReport
{
    public class FixedAssetAdditionDisposalDetailState : FixedAssetReportDetailState
    {
        public static string STATE_ID = "FixedAssetAdditionDisposalDetailState";

        private TVFixedAssetAdditionDisposalDetailFrame mFrame;
        private FixedAssetReportController mController;

        /// <summary>
        /// Fills the description combo before SetState. If SetState throws, the caller never
        /// receives the object, so base resources are disposed here. Base.Dispose is called
        /// directly rather than the override, because the frame never took this state and has
        /// nothing to release.
        /// </summary>
        public FixedAssetAdditionDisposalDetailState(TVFixedAssetAdditionDisposalDetailFrame frame, FixedAssetReportController controller, DataSource<FixedAssetReport, EmptyData> dataSource)
            : base(frame, controller, dataSource)
        {
            mFrame = frame;
            mFrame.DescriptionADComboBox.VItems = mAssetNameEnumStringList;
            mController = controller;
            bool succeeded = false;
            try
            {
                mFrame.SetState(this);
                succeeded = true;
            }
            finally
            {
                if (!succeeded)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Clears the frame's back-reference to this state, so the frame no longer calls into a
        /// disposed state.
        /// </summary>
        private void ReleaseFrame()
        {
            mFrame.SetState(null);
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// Runs inside a Guard on mDocumentController. The grid and visibility are reset first,
        /// then base.FillData runs, then the addition/disposal filter is applied. Because of this
        /// order, ticks set during base.FillData are not overwritten by the reset loop.
        /// </summary>
        public override void FillData()
        {
            using (new Guard(mDocumentController))
            {
                // The relationship report type hides the single-transaction checkbox and its
                // label.
                bool showSingleTransactions = mType != FixedAssetReportEnum.FixedAssetAdditionDisposalAndRalationship;
                mFrame.WithSingleADCheckBox.Visible = showSingleTransactions;
                mFrame.WithSingleTALabel.Visible = showSingleTransactions;

                for (int row = 0; row < mFrame.TransactionTypeADGrid.GetRowCount(); row++)
                {
                    // Every row is ticked only for a new report of the relationship type;
                    // otherwise every row starts unticked.
                    bool selected = mBo.IsNew() && mType == FixedAssetReportEnum.FixedAssetAdditionDisposalAndRalationship;
                    mFrame.TransactionTypeADGrid.SetCellValue(1, row, selected);
                }

                base.FillData();

                AssetAdditionDisposalReportFilter filter;
                // Works on a copy of the stored filter, or on a default filter when none is
                // stored.
                if (mFilter.AssetAdditionDisposalFilter != null)
                {
                    filter = new AssetAdditionDisposalReportFilter(mFilter.AssetAdditionDisposalFilter);
                }
                else
                {
                    filter = new AssetAdditionDisposalReportFilter();
                }

                try
                {
                    // Index 0 of this list is the empty entry, meaning no financial year, with
                    // free processing dates instead of periods.
                    mFrame.FinancialYearADComboBox.VItems = mFinancialYearStringListEmptyEntry;
                    if (mFilter.HasFinancialYear)
                    {
                        // An unsaved year cannot be found in the list, so it is raised as an
                        // exception that the fallback chain below handles.
                        if (mFilter.FinancialYear.IsNew())
                        {
                            throw new InternalException("VObjectStringList::GetIndex(): Object not Found");
                        }
                        mFrame.FinancialYearADComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mFilter.FinancialYear);
                        // The year-change handler runs first; only after that are the from/to
                        // period indices looked up by the filter's processing dates.
                        FinancialYearADComboBoxChange();
                        using (VDate fromDate = new VDate(filter.FromProcessingDate))
                        {
                            mFrame.FromPeriodADComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(fromDate);
                        }
                        using (VDate toDate = new VDate(filter.ToProcessingDate))
                        {
                            mFrame.ToPeriodADComboBox.SelectedIndex = mFinancialYearPeriodStringList.GetIndexOfPeriod(toDate);
                        }
                    }
                    else
                    {
                        mFrame.FinancialYearADComboBox.SelectedIndex = 0;
                        FinancialYearADComboBoxChange();
                        mFrame.FromProcessingADDateField.SetDate(filter.FromProcessingDate);
                        mFrame.ToProcessingADDateField.SetDate(filter.ToProcessingDate);
                    }
                }
                catch (VException)
                {
                    try
                    {
                        using (VDate date = new VDate())
                        {
                            mStateHelper.SetDate(date);
                        }
                        mFrame.FinancialYearADComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetFinancialYearShort());
                        FinancialYearADComboBoxChange();
                    }
                    catch (VException)
                    {
                        try
                        {
                            mFrame.FinancialYearADComboBox.SelectedIndex = mFinancialYearStringListEmptyEntry.GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);
                            using (VDate endDate = new VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
                            {
                                mStateHelper.SetDate(endDate);
                            }
                            FinancialYearADComboBoxChange();
                        }
                        catch (VException)
                        {
                            mFrame.FinancialYearADComboBox.SelectedIndex = 0;
                            FinancialYearADComboBoxChange();
                        }
                    }
                }

                mFrame.GroupTotalADCheckBox.Checked = filter.PrintGroupTotalOnly;
                mFrame.WithSingleADCheckBox.Checked = filter.WithSingleTransactions;
                mFrame.DescriptionADComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(filter.AssetNameType);
                mFrame.FixedAssetDataCheckBox.Checked = filter.PrintFixedAssetData;
                // A new report always starts with document-date selection off, whatever the stored
                // filter says.
                if (mBo.IsNew())
                {
                    mFrame.SelectDocDateCheckBox.Checked = false;
                }
                else
                {
                    mFrame.SelectDocDateCheckBox.Checked = filter.IsSelectDocDate;
                }
                // Applies the group-total rule to the dependent controls and calls EnableSave,
                // just as a user click would.
                GroupTotalADCheckBox_Click();
            }
        }

        /// <summary>
        /// Builds the grid with column 0 holding the transaction names. Only rows after the first
        /// are appended, so the emptied grid is expected to keep one row. For example, with 3
        /// enums, two rows are appended, and only the second gets true.
        /// </summary>
        public override void Initialize()
        {
            mFrame.TransactionTypeADGrid.Empty();
            for (int row = 0; row < mTransactionEnumStringList.Count; row++)
            {
                if (row > 0)
                {
                    bool isLastRow = row == mTransactionEnumStringList.Count - 1;
                    mFrame.TransactionTypeADGrid.AppendRow(isLastRow);
                }
                mFrame.TransactionTypeADGrid.SetCellValue(0, row, mTransactionEnumStringList.GetString(row));
            }
            base.Initialize();
        }

        protected override FixedAssetReportFilter GetFilter()
        {
            AssetAdditionDisposalReportFilter filter;
            FAFinancialPeriod period;
            if (mFilter.HasAssetAdditionDisposalFilter)
            {
                filter = new AssetAdditionDisposalReportFilter(mFilter.AssetAdditionDisposalFilter);
            }
            else
            {
                filter = new AssetAdditionDisposalReportFilter();
            }

            // A selected index above 0 is a real financial year; 0 means explicit processing dates
            // are used.
            if (mFrame.FinancialYearADComboBox.SelectedIndex > 0)
            {
                int yearIndex = mFrame.FinancialYearADComboBox.SelectedIndex;
                mFilter.FinancialYear = mFinancialYearStringListEmptyEntry.GetObject(ref yearIndex);
                // If a period lookup throws, the dates stay as copied from the previous filter or
                // the defaults. If only the to-period fails, the new from-date is kept.
                try
                {
                    int fromIndex = mFrame.FromPeriodADComboBox.SelectedIndex;
                    period = mFinancialYearPeriodStringList.GetObject(ref fromIndex);
                    // The range runs from the start of the from-period to the end of the
                    // to-period.
                    filter.FromProcessingDate = period.StartDate;
                    int toIndex = mFrame.ToPeriodADComboBox.SelectedIndex;
                    period = mFinancialYearPeriodStringList.GetObject(ref toIndex);
                    filter.ToProcessingDate = period.EndDate;
                }
                catch (VException)
                {
                }
            }
            else
            {
                // Without a year, the stored year is cleared so FillData later takes the
                // date-field branch.
                mFilter.ClearFinancialYear();
                filter.FromProcessingDate = (DateTime)mFrame.FromProcessingADDateField.GetDate();
                filter.ToProcessingDate = (DateTime)mFrame.ToProcessingADDateField.GetDate();
            }

            filter.PrintGroupTotalOnly = mFrame.GroupTotalADCheckBox.Checked;
            filter.WithSingleTransactions = mFrame.WithSingleADCheckBox.Checked;
            filter.AssetNameType = mAssetNameEnumStringList.GetEnum(mFrame.DescriptionADComboBox.SelectedIndex);
            filter.PrintFixedAssetData = mFrame.FixedAssetDataCheckBox.Checked;
            filter.IsSelectDocDate = mFrame.SelectDocDateCheckBox.Checked;
            // The new filter replaces the stored one before the base class assembles the final
            // filter.
            mFilter.AssetAdditionDisposalFilter = filter;
            return base.GetFilter();
        }

        public override void TranslationStarted()
        {
            base.TranslationStarted();
            // Refills the description combo from the translated enum strings after base
            // translation starts.
            mFrame.DescriptionADComboBox.Items.Clear();
            mFrame.DescriptionADComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
        }

        /// <summary>
        /// Delegates to the shared base handlers, passing this frame's addition/disposal controls.
        /// </summary>
        public void FinancialYearADComboBoxChange()
        {
            FinancialYearComboBoxChangeFromTo(mFrame.FinancialYearADComboBox, mFrame.FromPeriodADComboBox, mFrame.ToPeriodADComboBox, mFrame.FromProcessingADDateField, mFrame.ToProcessingADDateField);
        }

        public void ToPeriodADComboBoxChange()
        {
            ToPeriodComboBoxChange(mFrame.FromPeriodADComboBox, mFrame.ToPeriodADComboBox);
        }

        public void ToProcessingADDateFieldExit()
        {
            ToProcessingDateFieldExit(mFrame.FromProcessingADDateField, mFrame.ToProcessingADDateField);
        }

        /// <summary>
        /// Group totals only disables the single-transaction, description and fixed-asset-data
        /// controls and unticks both checkboxes. Unticking group totals re-enables them but does
        /// not restore earlier values.
        /// </summary>
        public void GroupTotalADCheckBox_Click()
        {
            EnableSave();
            bool groupTotalOnly = mFrame.GroupTotalADCheckBox.Checked;
            mFrame.WithSingleADCheckBox.Enabled = !groupTotalOnly;
            mFrame.DescriptionADComboBox.Enabled = !groupTotalOnly;
            mFrame.FixedAssetDataCheckBox.Enabled = !groupTotalOnly;
            if (groupTotalOnly)
            {
                mFrame.WithSingleADCheckBox.Checked = false;
                mFrame.FixedAssetDataCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Parses the transaction-type attribute as numbers each followed by DELIM. For "1D3D",
        /// where D is DELIM, the first pass removes the D at position 1 and reads "1", then sets
        /// start to 1. The second pass finds D at position 2 in "13D" and reads "3". Trailing text
        /// without a delimiter is never read. Numbers with no matching enum row tick nothing.
        /// </summary>
        protected override void ShowValue(string attributeCode, string value, AttributeOperationEnum operation, ExtendedFilterJoinEnum join)
        {
            base.ShowValue(attributeCode, value, operation, join);
            if (attributeCode == TRANSACTIONTYPE_ATTR_CODE)
            {
                int start = 0;
                while (true)
                {
                    int delimiterPos = value.IndexOf(DELIM);
                    if (delimiterPos == -1)
                    {
                        break;
                    }
                    // The delimiter is removed so the next IndexOf finds the following one, and
                    // the next number begins where this delimiter stood.
                    value = value.Remove(delimiterPos, 1);
                    int transactionType = MAStringHelper.ToInt(value.Substring(start, delimiterPos - start));
                    for (int row = 0; row < mTransactionEnumStringList.Count; row++)
                    {
                        if ((int)mTransactionEnumStringList.GetEnum(row) == transactionType)
                        {
                            mFrame.TransactionTypeADGrid.SetCellValue(1, row, true);
                            break;
                        }
                    }
                    start = delimiterPos;
                }
            }
        }

        /// <summary>
        /// Turns the ticked grid rows into extended filters under the same attribute code that
        /// ShowValue reads.
        /// </summary>
        protected override void GetAdditionalFilters(List<ExtendedFilter> filters)
        {
            FillEnumFilterFromGrid(mFrame.TransactionTypeADGrid, filters, TRANSACTIONTYPE_ATTR_CODE);
        }

        /// <summary>
        /// On explicit disposal, the frame is released first, and base disposal still runs if that
        /// release throws. The finalizer path skips the frame and only disposes the base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseFrame();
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
