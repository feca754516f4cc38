/*
 * Connects an insurance-report detail frame to the shared fixed-asset report detail logic and
 * moves the insurance settings between the frame's controls and the report filter. FillData runs
 * the base fill, loads the financial-year combo, selects a year, then sets the group-total,
 * replacement-value and description controls from the stored insurance filter. GetFilter reads the
 * same controls back into a new insurance filter before handing off to the base. The state is
 * passed to the frame through SetState when constructed and null is passed back when disposed.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using VarCom10;
using BaseWrapper;
using FrameworkWrapper;
using System.Runtime.ExceptionServices;
using System.Runtime.Serialization.Formatters.Binary;

namespace VFixedAssetReport
{
    public class FixedAssetInsuranceDetailState : FixedAssetReportDetailState
    {
        /// <summary>
        /// Identifier returned by GetId for this state.
        /// </summary>
        public static String STATE_ID = "FixedAssetInsuranceDetailState";

        private TVFixedAssetInsuranceDetailFrame mFrame;
        private FixedAssetReportController mController;
        
        public FixedAssetInsuranceDetailState(TVFixedAssetInsuranceDetailFrame frame, FixedAssetReportController controller,
            DataSource<AssetAccountingWrapper.FixedAssetReport, EmptyData> source) : base(frame, controller, source)
        {
            mFrame = frame;
            // The asset-name list comes from the base constructor, which has already run, so it
            // can be bound before the frame sees this state.
            mFrame.DescriptionISComboBox.VItems = mAssetNameEnumStringList;
            mController = controller;

            // If registering with the frame throws, Dispose runs the disposing path and the
            // exception is rethrown, so a half-built state is not left registered.
            try
            {
                mFrame.SetState(this);
            }
            catch (Exception)
            {
                Dispose();
                throw;
            }
        }

        private void InternalDispose()
        {
            mFrame.SetState(null);
        }

        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override String GetId()
        {
            return STATE_ID;
        }


        public override void FillData()
        {
            AssetAccountingWrapper.InsuranceReportFilter lInsuranceReportFilter = null;

            // Every fill step runs inside this Guard's using scope, so it is disposed even when a
            // step throws.
            using (Guard g = new Guard(mDocumentController))
            {
                base.FillData();

                // Copy of the stored insurance settings, applied to the checkboxes and description
                // combo once a year has been chosen.
                lInsuranceReportFilter = new AssetAccountingWrapper.InsuranceReportFilter(mFilter.InsuranceFilter);

                // Year selection falls back on each VException: the stored year, then the year
                // containing the document's default date, then the last open year, then the first
                // item.
                try
                {
                    mFrame.FinancialYearISComboBox.VItems = new VNewObjectStringList<AssetAccountingWrapper.FAFinancialYearShort>(mDocumentController.GetFinancialYears, "GetFAFinancialYearShort");

                    // Without a stored year no index is set here, and the combo keeps whatever
                    // selection the new list gives it.
                    if (mFilter.HasFinancialYear == true)
                    {
                        mFrame.FinancialYearISComboBox.SelectedIndex = ((VNewObjectStringList<AssetAccountingWrapper.FAFinancialYearShort>)mFrame.FinancialYearISComboBox.VItems).GetIndex(mFilter.FinancialYear);
                    }
                }
                catch (VException)
                {
                    BaseWrapper.VDate lDate = null;

                    try
                    {
                        using (lDate = new BaseWrapper.VDate(mDocumentController.DefaultDate))
                        {
                            // The helper's date is set to the default date first because
                            // GetFinancialYearShort is read from the helper right after.
                            mStateHelper.SetDate(lDate);
                        }
                        mFrame.FinancialYearISComboBox.SelectedIndex = ((VNewObjectStringList<AssetAccountingWrapper.FAFinancialYearShort>)mFrame.FinancialYearISComboBox.VItems).GetIndex(mStateHelper.GetFinancialYearShort());
                    }
                    catch (VException)
                    {
                        try
                        {
                            mFrame.FinancialYearISComboBox.SelectedIndex = ((VNewObjectStringList<AssetAccountingWrapper.FAFinancialYearShort>)mFrame.FinancialYearISComboBox.VItems).GetIndex(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);

                            //Date ska inte stå innan räkenskapsåret börjar
                            using (lDate = new BaseWrapper.VDate(mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate))
                            {
                                mStateHelper.SetDate(lDate);
                            }
                        }
                        catch (VException)
                        {
                            // Last resort when none of the earlier lookups succeeds.
                            mFrame.FinancialYearISComboBox.SelectedIndex = 0;
                        }
                    }
                }

                mFrame.GroupTotalISCheckBox.Checked = lInsuranceReportFilter.PrintGroupTotalOnly;
                mFrame.CalculateRepValueCheckBox.Checked = lInsuranceReportFilter.IsCalculateRepValue;
                mFrame.DescriptionISComboBox.SelectedIndex = mAssetNameEnumStringList.GetIndex(lInsuranceReportFilter.AssetNameType);
                // Checked was set in code rather than by a click, so the click handling is run
                // here to bring the description combo in line with it.
                GroupTotalISCheckBoxClick();
            }
        }

        protected override AssetAccountingWrapper.FixedAssetReportFilter GetFilter()
        {
            AssetAccountingWrapper.InsuranceReportFilter lInsuranceFilter = null;
            Int32 lISIndex = mFrame.FinancialYearISComboBox.SelectedIndex;

            // Turns the selected combo index back into the financial-year object for the filter.
            mFilter.FinancialYear = (AssetAccountingWrapper.FAFinancialYearShort)((VNewObjectStringList<AssetAccountingWrapper.FAFinancialYearShort>)mFrame.FinancialYearISComboBox.VItems).GetObject(ref lISIndex);

            lInsuranceFilter = null;

            // Starting from the stored insurance filter keeps any settings this frame does not
            // show; otherwise a default filter is used.
            if (mFilter.HasInsuranceFilter == true)
            {
                lInsuranceFilter = new AssetAccountingWrapper.InsuranceReportFilter(mFilter.InsuranceFilter);
            }
            else
            {
                lInsuranceFilter = new AssetAccountingWrapper.InsuranceReportFilter();
            }

            lInsuranceFilter.PrintGroupTotalOnly = mFrame.GroupTotalISCheckBox.Checked;
            lInsuranceFilter.AssetNameType = (AssetAccountingWrapper.AssetNameEnum)mAssetNameEnumStringList.GetEnum(mFrame.DescriptionISComboBox.SelectedIndex);
            lInsuranceFilter.IsCalculateRepValue = mFrame.CalculateRepValueCheckBox.Checked;

            // The filter receives a new copy built from lInsuranceFilter rather than
            // lInsuranceFilter itself.
            mFilter.InsuranceFilter = new AssetAccountingWrapper.InsuranceReportFilter(lInsuranceFilter);

            return base.GetFilter();
        }

        /// <summary>
        /// This report adds no extended filters.
        /// </summary>
        protected override void GetAdditionalFilters(List<ExtendedFilter> filters)
        {
        }


        #region events
        public override void TranslationStarted()
        {
            base.TranslationStarted();
            // The combo is refilled after the base handling so its items match the list's current
            // strings.
            mFrame.DescriptionISComboBox.Items.Clear();
            mFrame.DescriptionISComboBox.Items.AddRange(mAssetNameEnumStringList.Strings.ToArray());
        }
        #endregion

        public void GroupTotalISCheckBoxClick()
        {
            base.GroupTotalCheckBoxClick(mFrame.GroupTotalISCheckBox, mFrame.DescriptionISComboBox);
        }

        
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path removes the state from the frame, and finally makes sure
            // base disposal still runs if that call throws.
            if (disposing)
            {
                try
                {
                    InternalDispose();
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
