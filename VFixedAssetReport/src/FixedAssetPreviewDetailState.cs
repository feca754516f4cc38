/*
 * Binds the depreciation preview tab's controls to a DepreciationPreviewReportFilter held in the
 * inherited mFilter. FillData copies the stored filter, or a default one, into the controls and
 * then replays the change handlers so that enabled and empty states match the loaded values.
 * GetFilter reads the controls back into a filter, stores it in mFilter and hands over to the base
 * GetFilter. The event handlers keep the number-of-years field and the from/to date fields
 * mutually exclusive, move dates to month boundaries and cap the to date. The constructor
 * registers the state with the frame through SetState, and Dispose unregisters it with
 * SetState(null).
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using AssetAccountingWrapper;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;

namespace VFixedAssetReport
{
    /// <summary>
    /// The view state corresponding to the preview detail tab.
    /// </summary>
    public class FixedAssetPreviewDetailState : FixedAssetReportDetailState
    {
        /// <summary>
        /// Identifier of this detail state.
        /// </summary>
        public static string STATE_ID = "FixedAssetPreviewDetailState";

        #region Private fields

        /// <summary>
        /// My frame.
        /// </summary>
        private TVFixedAssetPreviewDetailFrame mFrame;

        /// <summary>
        /// My controller.
        /// </summary>
        private FixedAssetReportController mController;

        #endregion

        #region Constructor and IDispose implementation

        /// <summary>
        /// Constructor.
        /// It creates a new instance of FixedAssetPreviewDetailState
        /// </summary>
        /// <param name="frame">the frame used to show stateless components.</param>
        /// <param name="controller">the controller tha handles input from stateless components.</param>
        /// <param name="dataSource">The datasource passed from controller.</param>
        public FixedAssetPreviewDetailState(TVFixedAssetPreviewDetailFrame frame, FixedAssetReportController controller,
            DataSource<FixedAssetReport, EmptyData> dataSource) : base(frame, controller, dataSource)
        {
            // The combo boxes get their item lists before the frame is given this state.
            mFrame = frame;
            mFrame.DescriptionDPComboBox.VItems = mAssetNameEnumStringList;
            mFrame.SortDPComboBox.VItems = mSortEnumStringList;
            mFrame.VersionDPComboBox.VItems = mPreviewVersionEnumStringList;
            mController = controller;
            // If SetState or SetMaxValue throws, __ok stays false and the finally block calls
            // base.Dispose(true), so the base part is released before the exception leaves the
            // constructor. On success the finally block does nothing.
            bool __ok = false;
            try
            {
                mFrame.SetState(this);
                // Limits the number of years to 50, the same span that ToPreviewDPDateFieldExit
                // allows for comparison dates.
                mFrame.NumberOfYearsDPNumberField.SetMaxValue(new VFixed(50));
                __ok = true;
            }
            finally
            {
                if (!__ok) base.Dispose(true);
            }
        }

        /// <summary>
        /// It cleans the state.
        /// </summary>
        private void CleanState()
        {
            // Drops the frame's reference to this state so the frame no longer routes input here.
            mFrame.SetState(null);
        }

        /// <summary>
        /// It releases the state.
        /// </summary>
        /// <param name="disposing">True when called from Dispose, false otherwise.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // CleanState runs first, and base.Dispose(true) sits in the finally block so it
                // runs even if CleanState throws.
                try
                {
                    CleanState();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // On the non-disposing path the frame is not touched; only the base state is
                // released.
                base.Dispose(false);
            }
        }

        #endregion

        #region Override of FixedAssetReportDetailState methods

        /// <summary>
        /// It gets the translator use by the detail frame.
        /// </summary>
        /// <returns>The detail frame translator.</returns>
        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        /// <summary>
        /// It gets a string identifying the detail state.
        /// </summary>
        /// <returns>string identifying the detail state.</returns>
        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// It puts the data in the controls.
        /// </summary>
        public override void FillData()
        {
            using (var guard = new Guard(mDocumentController))
            {
                base.FillData();
                // When mFilter holds no preview filter, the controls show the values of a
                // default-constructed filter.
                var filter = mFilter.HasDepreciationPreviewFilter
                    ? new DepreciationPreviewReportFilter(mFilter.DepreciationPreviewFilter)
                    : new DepreciationPreviewReportFilter();
                mFrame.VersionDPComboBox.SelectedIndex = mPreviewVersionEnumStringList.GetIndex(filter.Version);
                mFrame.NumberOfYearsDPNumberField.SetInt(filter.NumberOfYears);
                mFrame.FromPreviewDPDateField.SetDate(filter.FromDate);
                mFrame.ToPreviewDPDateField.SetDate(filter.ToDate);
                mFrame.SortDPComboBox.SelectedIndex = mSortEnumStringList.GetIndex(filter.PreviewSort);
                mFrame.GroupTotalDPCheckBox.Checked = filter.PrintGroupTotalOnly;
                mFrame.DescriptionDPComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(filter.AssetNameType);
                mFrame.WithCostCentresCheckBox.Checked = filter.WithCostCentres;
                // The handlers run after every control is filled so the enabled flags follow the
                // loaded values. For example, NumberOfYears 3 disables and clears both date
                // fields, including any dates just loaded. PreviewDPDateFieldChange then finds the
                // dates empty and keeps the years field enabled.
                NumberOfYearsDPNumberFieldChange();
                PreviewDPDateFieldChange();
                GroupTotalDPCheckBoxClick();
            }
        }

        /// <summary>
        /// It determines if printing is allowed.
        /// </summary>
        /// <returns>True if printing is allowed, false otherwise.</returns>
        public override bool IsPrintable()
        {
            // Printing needs either a positive number of years or a non-blank to date, and no
            // print job may be running. For example, 0 years with an empty to date gives false.
            bool result = (mFrame.NumberOfYearsDPNumberField.GetInt() > 0 ||
                          !string.IsNullOrEmpty(mFrame.ToPreviewDPDateField.Text.Trim())) &&
                          !mDocumentController.IsAPrintJobRunning();
            return result;
        }

        /// <summary>
        /// It gets the filter created by the user input.
        /// </summary>
        /// <returns>The user input filter.</returns>
        protected override FixedAssetReportFilter GetFilter()
        {
            DepreciationPreviewReportFilter filter = null;
            mFilter.ClearFinancialYear();
            // Starting from the stored filter keeps any of its fields that this tab does not edit.
            if (mFilter.HasDepreciationPreviewFilter)
            {
                filter = new DepreciationPreviewReportFilter(mFilter.DepreciationPreviewFilter);
            }
            else
            {
                filter = new DepreciationPreviewReportFilter();
            }
            filter.Version = mPreviewVersionEnumStringList.GetEnum(mFrame.VersionDPComboBox.SelectedIndex);
            filter.NumberOfYears = (short)mFrame.NumberOfYearsDPNumberField.GetInt();
            filter.FromDate = (DateTime)mFrame.FromPreviewDPDateField.GetDate();
            filter.ToDate = (DateTime)mFrame.ToPreviewDPDateField.GetDate();
            filter.PreviewSort = mSortEnumStringList.GetEnum(mFrame.SortDPComboBox.SelectedIndex);
            filter.PrintGroupTotalOnly = mFrame.GroupTotalDPCheckBox.Checked;
            filter.AssetNameType = mAssetNameEnumStringList.GetEnum(mFrame.DescriptionDPComboBox.SelectedIndex);
            filter.WithCostCentres = mFrame.WithCostCentresCheckBox.Checked;
            // The values edited on this tab are written into mFilter ahead of the base call.
            mFilter.DepreciationPreviewFilter = new DepreciationPreviewReportFilter(filter);
            return base.GetFilter();
        }

        /// <summary>
        /// It gets the additional filter from the user input.
        /// </summary>
        /// <param name="filterList">The filter list where to store the additional filter.</param>
        protected override void GetAdditionalFilters(List<ExtendedFilter> filterList)
        {
        }

        /// <summary>
        /// It handles the translation procedure.
        /// </summary>
        public override void TranslationStarted()
        {
            base.TranslationStarted();
            // Each combo box is cleared and then refilled from its string list after the base
            // translation step, so the items are not added twice.
            mFrame.DescriptionDPComboBox.Items.Clear();
            mFrame.DescriptionDPComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
            mFrame.VersionDPComboBox.Items.Clear();
            mFrame.VersionDPComboBox.Items.AddRange(mPreviewVersionEnumStringList.Strings.ToArray());
            mFrame.SortDPComboBox.Items.Clear();
            mFrame.SortDPComboBox.Items.AddRange(mSortEnumStringList.Strings.ToArray());
        }
        #endregion

        #region Events handling
        /// <summary>
        /// It handles the version's combo box changes.
        /// </summary>
        public void VersionDPComboBoxChange()
        {
            // A version change re-applies the years rule, because the from date's availability
            // depends on the version. It also re-validates the to date under that version's rules.
            FieldChange();
            NumberOfYearsDPNumberFieldChange();
            ToPreviewDPDateFieldExit();
        }

        /// <summary>
        /// It handles number of years fields changes.
        /// </summary>
        public void NumberOfYearsDPNumberFieldChange()
        {
            FieldChange();
            if (mFrame.NumberOfYearsDPNumberField.GetInt() > 0)
            {
                // A positive number of years takes precedence: both date fields are disabled and
                // emptied.
                mFrame.NumberOfYearsDPNumberField.Enabled = true;
                mFrame.FromPreviewDPDateField.Enabled = false;
                mFrame.ToPreviewDPDateField.Enabled = false;
                mFrame.FromPreviewDPDateField.SetDate(VDate.EMPTYDATE);
                mFrame.ToPreviewDPDateField.SetDate(VDate.EMPTYDATE);
            }
            else
            {
                // With no years, the from date is enabled only for the ecafiPreview version and is
                // cleared otherwise. The to date is always enabled.
                mFrame.FromPreviewDPDateField.Enabled = 
                    mPreviewVersionEnumStringList.GetIndex(PreviewVersionEnum.ecafiPreview) == mFrame.VersionDPComboBox.SelectedIndex;
                if (!mFrame.FromPreviewDPDateField.Enabled) mFrame.FromPreviewDPDateField.SetDate(VDate.EMPTYDATE);
                mFrame.ToPreviewDPDateField.Enabled = true;
            }
        }

        /// <summary>
        /// It handles exit from from date field.
        /// </summary>
        public void FromPreviewDPDateFieldExit()
        {
            // An empty from date has nothing to check against the to date.
            if (new VDate(mFrame.FromPreviewDPDateField.GetVDate()).IsEmpty()) return;
            // A to date earlier than the from date rejects the from date with a message and clears
            // it. Otherwise the from date moves to the first day of its month, so the 17th becomes
            // the 1st.
            if (!new VDate(mFrame.ToPreviewDPDateField.GetVDate()).IsEmpty() && 
                mFrame.ToPreviewDPDateField.GetVDate().op_LessThan(mFrame.FromPreviewDPDateField.GetVDate()))
            {
                TVMessageDialog.ShowMessage(mMessages.Strings[3]);
                mFrame.FromPreviewDPDateField.SetDate(VDate.EMPTYDATE);
            }
            else
            {
                mFrame.FromPreviewDPDateField.SetDate(mFrame.FromPreviewDPDateField.GetVDate().GetFirstDayOfMonth());
            }
        }

        /// <summary>
        /// It handles exit from the to date field.
        /// </summary>
        public void ToPreviewDPDateFieldExit()
        {
            FAFinancialYearShort finYear = null;
            VException exception = null;
            // An empty to date is left as it is.
            if (new VDate(mFrame.ToPreviewDPDateField.GetVDate()).IsEmpty()) return;
            using (var toDate = new VDate(mFrame.ToPreviewDPDateField.GetVDate()))
            using (VDate maximumToDate = new VDate())
            {
                // For the comparison version, the year gap between the entered to date and a newly
                // constructed VDate is added to the financial year's end date. For example, a gap
                // of 4 years moves the to date to that end date plus 4 years.
                if (mFrame.VersionDPComboBox.SelectedIndex == mPreviewVersionEnumStringList.GetIndex(PreviewVersionEnum.ecafiComparison))
                {
                    using (var wrkDate = new VDate())
                    {
                        mStateHelper.SetDate(wrkDate);
                    }
                    try
                    {
                        finYear = mStateHelper.GetFinancialYearShort();
                        int numberOfYears;
                        using (var dateDiff = new VDate())
                        {
                            numberOfYears = toDate.GetYear() - dateDiff.GetYear();
                        }
                        using (var wrkDate2 = new VDate(finYear.EndDate))
                        {
                            toDate.op_Assign(wrkDate2.AddYear(numberOfYears));
                        }
                    }
                    catch (VException vException)
                    {
                        exception = vException;
                        GeneralExceptionHandler(exception);
                        toDate.op_Assign(toDate.GetLastDayOfMonth());
                    }
                    // The comparison cap keeps the adjusted date but sets its year to 50 past the
                    // year of a newly constructed VDate.
                    maximumToDate.op_Assign(toDate);
                    using (var wrkDate3 = new VDate())
                    {
                        maximumToDate.op_Assign(maximumToDate.SetYear(wrkDate3.GetYear() + 50));
                    }
                }
                else
                {
                    // Other versions move the to date to the last day of its month. The cap is the
                    // last day of the month before a newly constructed VDate's month, plus ten
                    // years.
                    toDate.op_Assign(toDate.GetLastDayOfMonth());
                    using (var wrkDate = new VDate())
                    {
                        maximumToDate.op_Assign(wrkDate.SubMonth(1).GetLastDayOfMonth().AddYear(10));
                    }
                }
                // A to date past the cap triggers the same message as the from check and is
                // clamped to the cap.
                if (toDate.op_GreaterThan(maximumToDate))
                {
                    TVMessageDialog.ShowMessage(mMessages.Strings[3]);
                    toDate.op_Assign(maximumToDate);
                }
                mFrame.ToPreviewDPDateField.SetDate(toDate);
                // The from date is re-checked because the to date may have moved earlier.
                FromPreviewDPDateFieldExit();
            }
        }

        /// <summary>
        /// It handles preview date field changes.
        /// </summary>
        public void PreviewDPDateFieldChange()
        {
            FieldChange();
            // The years field is enabled only when both date fields are blank after trimming. Any
            // date text disables it, which is the other half of the rule in
            // NumberOfYearsDPNumberFieldChange.
            if (string.IsNullOrEmpty(mFrame.FromPreviewDPDateField.Text.Trim()) &&
                string.IsNullOrEmpty(mFrame.ToPreviewDPDateField.Text.Trim()))
            {
                mFrame.NumberOfYearsDPNumberField.Enabled = true;
            }
            else
            {
                mFrame.NumberOfYearsDPNumberField.Enabled = false;
            }
        }

        /// <summary>
        /// It updates the enability of the description combo box when the check box is clicked.
        /// </summary>
        public void GroupTotalDPCheckBoxClick()
        {
            // The inherited helper is given this tab's group-total check box and description combo
            // box.
            GroupTotalCheckBoxClick(mFrame.GroupTotalDPCheckBox, mFrame.DescriptionDPComboBox);
        }

        #endregion
    }
}
