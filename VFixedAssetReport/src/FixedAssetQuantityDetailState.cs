/*
 * Drives the quantity-report detail page of the fixed asset report: it loads a stored quantity
 * filter into the frame's controls, reads the controls back into a new filter, and keeps dependent
 * controls in step. FillData and GetFilter are inverses over the same controls: a financial year
 * selection with from/to periods, or free from/to processing dates when the empty year entry is
 * chosen, plus group-total, description, fixed-asset-data and quantity-unit settings. Both read
 * and write the shared mFilter held by the base state. The frame calls back into this object after
 * SetState, and Dispose detaches it again.
 */
namespace VFixedAssetReport {
    using AssetAccountingWrapper;
    using BaseWrapper;
    using FrameworkWrapper;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using VarCom10;
    
    
    public class FixedAssetQuantityDetailState : FixedAssetReportDetailState {
        
        /// <summary>
        /// Frame whose controls this state fills and reads; it holds a back reference to this state
        /// between construction and ReleaseResources.
        /// </summary>
        private TVFixedAssetQuantityDetailFrame mFrame;
        
        private FixedAssetReportController mController;
        
        /// <summary>
        /// Owned by this state: created in the constructor, bound to the quantity unit combo box,
        /// and disposed in ReleaseResources.
        /// </summary>
        private FrameworkStringLists.QuantityUnitStringList mQuantityUnitStringList;
        
        /// <summary>
        /// Identifier returned by GetId for every instance of this state.
        /// </summary>
        public static string STATE_ID = "FixedAssetQuantityDetailState";
        
        public FixedAssetQuantityDetailState(TVFixedAssetQuantityDetailFrame frame, FixedAssetReportController controller, VarCom10.DataSource<AssetAccountingWrapper.FixedAssetReport, VarCom10.EmptyData> dataSource) : 
                base(frame, controller, dataSource) {
            // The description combo box is bound to the asset name list owned by the base state,
            // so its indices match mAssetNameEnumStringList.
            this.mFrame = frame;
            this.mFrame.DescriptionQUComboBox.VItems = this.mAssetNameEnumStringList;
            this.mController = controller;
            bool _wasStackBasedConstructed = false;
            // If SetState or creating the quantity unit list throws, the flag stays false and the
            // base part is disposed before the exception leaves the constructor; ReleaseResources
            // is not run in that case.
            try {
                this.mFrame.SetState(this);
                this.mQuantityUnitStringList = new FrameworkStringLists.QuantityUnitStringList(false);
                this.mFrame.QuantityUnitComboBox.VItems = this.mQuantityUnitStringList;
                _wasStackBasedConstructed = true;
            }
            finally {
                if ((_wasStackBasedConstructed == false)) {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Undoes the constructor: clears the frame's reference to this state, then disposes the
        /// quantity unit list if it was created.
        /// </summary>
        private void ReleaseResources() {
            this.mFrame.SetState(null);
            System.IDisposable quantityUnitList = this.mQuantityUnitStringList;
            if ((quantityUnitList != null)) {
                quantityUnitList.Dispose();
            }
        }
        
        public override VarCom10.TVTranslator GetTranslator() {
            return this.mFrame.DetailTranslator;
        }
        
        public override string GetId() {
            return FixedAssetQuantityDetailState.STATE_ID;
        }
        
        /// <summary>
        /// Loads the stored filter into the controls while a Guard on the document controller is
        /// held; the guard is disposed on both the normal and the exception path. The base fields
        /// are filled first, then this page's fields from a copy of mFilter.QuantityFilter.
        /// </summary>
        public override void FillData() {
            AssetAccountingWrapper.QuantityReportFilter filter = null;
            filter = null;
            Guard documentGuard = new Guard(this.mDocumentController);
            bool _wasStackBasedConstructed = false;
            try {
                base.FillData();
                filter = new AssetAccountingWrapper.QuantityReportFilter(this.mFilter.QuantityFilter);
                try {
                    // The financial year combo uses the list with an empty entry at index 0, which
                    // stands for no financial year and free processing dates.
                    this.mFrame.FinancialYearQUComboBox.VItems = this.mFinancialYearStringListEmptyEntry;
                    if (this.mFilter.HasFinancialYear) {
                        // A new financial year cannot be located in the list, so an
                        // InternalException is raised here instead of calling GetIndex.
                        if (this.mFilter.FinancialYear.IsNew()) {
                            throw new InternalException("VObjectStringList::GetIndex(): Object not Found");
                        }
                        this.mFrame.FinancialYearQUComboBox.SelectedIndex = this.mFinancialYearStringListEmptyEntry.GetIndex(this.mFilter.FinancialYear);
                        // Must run before the period indices are set, because it fills the from/to
                        // period combo boxes for the chosen year.
                        this.FinancialYearQUComboBoxChange();
                        // The stored processing dates are mapped to the periods that contain them;
                        // each VDate is disposed once, either in the finally block when the lookup
                        // throws or right after it.
                        VDate fromDate = new VDate(filter.FromProcessingDate);
                        bool _wasStackBasedConstructed1 = false;
                        try {
                            this.mFrame.FromPeriodQUComboBox.SelectedIndex = this.mFinancialYearPeriodStringList.GetIndexOfPeriod(fromDate);
                            _wasStackBasedConstructed1 = true;
                        }
                        finally {
                            if ((_wasStackBasedConstructed1 == false)) {
                                fromDate.Dispose();
                            }
                        }
                        fromDate.Dispose();
                        VDate toDate = new VDate(filter.ToProcessingDate);
                        bool _wasStackBasedConstructed2 = false;
                        try {
                            this.mFrame.ToPeriodQUComboBox.SelectedIndex = this.mFinancialYearPeriodStringList.GetIndexOfPeriod(toDate);
                            _wasStackBasedConstructed2 = true;
                        }
                        finally {
                            if ((_wasStackBasedConstructed2 == false)) {
                                toDate.Dispose();
                            }
                        }
                        toDate.Dispose();
                    }
                    else {
                        // No stored year: select the empty entry, let the change handler switch to
                        // date fields, then show the stored processing dates.
                        this.mFrame.FinancialYearQUComboBox.SelectedIndex = 0;
                        this.FinancialYearQUComboBoxChange();
                        this.mFrame.FromProcessingQUDateField.SetDate(filter.FromProcessingDate);
                        this.mFrame.ToProcessingQUDateField.SetDate(filter.ToProcessingDate);
                    }
                }
                catch (VException) {
                    try {
                        VDate today = new VDate();
                        bool _wasStackBasedConstructed3 = false;
                        try {
                            this.mStateHelper.SetDate(today);
                            _wasStackBasedConstructed3 = true;
                        }
                        finally {
                            if ((_wasStackBasedConstructed3 == false)) {
                                today.Dispose();
                            }
                        }
                        today.Dispose();
                        this.mFrame.FinancialYearQUComboBox.SelectedIndex = this.mFinancialYearStringListEmptyEntry.GetIndex(this.mStateHelper.GetFinancialYearShort());
                        this.FinancialYearQUComboBoxChange();
                    }
                    catch (VException) {
                        try {
                            this.mFrame.FinancialYearQUComboBox.SelectedIndex = this.mFinancialYearStringListEmptyEntry.GetIndex(this.mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort);
                            VDate yearEndDate = new VDate(this.mStateHelper.GetLastOpenFinancialYear().FAFinancialYearShort.EndDate);
                            bool _wasStackBasedConstructed4 = false;
                            try {
                                this.mStateHelper.SetDate(yearEndDate);
                                _wasStackBasedConstructed4 = true;
                            }
                            finally {
                                if ((_wasStackBasedConstructed4 == false)) {
                                    yearEndDate.Dispose();
                                }
                            }
                            yearEndDate.Dispose();
                            this.FinancialYearQUComboBoxChange();
                        }
                        catch (VException) {
                            this.mFrame.FinancialYearQUComboBox.SelectedIndex = 0;
                            this.FinancialYearQUComboBoxChange();
                        }
                    }
                }
                // These settings are applied whichever year branch ran above.
                this.mFrame.GroupTotalQUCheckBox.Checked = filter.PrintGroupTotalOnly;
                this.mFrame.DescriptionQUComboBox.SelectedIndex = this.mAssetNameEnumStringList.GetIndex(filter.AssetNameType);
                this.mFrame.FixedAssetDataCheckBox.Checked = filter.PrintFixedAssetData;
                // A stored unit that is not in the list falls back to the first entry.
                try {
                    this.mFrame.QuantityUnitComboBox.SelectedIndex = this.mQuantityUnitStringList.GetIndex(filter.QuantityUnitObject);
                }
                catch (VException) {
                    this.mFrame.QuantityUnitComboBox.SelectedIndex = 0;
                }
                // Re-applies the enable/disable rules so the dependent check boxes match the
                // loaded group-total setting.
                this.GroupTotalQUCheckBoxClick();
                _wasStackBasedConstructed = true;
            }
            finally {
                if ((_wasStackBasedConstructed == false)) {
                    documentGuard.Dispose();
                }
            }
            documentGuard.Dispose();
        }
        
        /// <summary>
        /// Builds the quantity filter from the controls, starting from a copy of the stored
        /// quantity filter when there is one so that fields without a control keep their values.
        /// The result is written back to mFilter.QuantityFilter as a copy, and the returned filter
        /// comes from the base implementation.
        /// </summary>
        protected override AssetAccountingWrapper.FixedAssetReportFilter GetFilter() {
            AssetAccountingWrapper.QuantityReportFilter filter = null;
            AssetAccountingWrapper.FAFinancialPeriod period = null;
            filter = null;
            if (this.mFilter.HasQuantityFilter) {
                filter = new AssetAccountingWrapper.QuantityReportFilter(this.mFilter.QuantityFilter);
            }
            else {
                filter = new AssetAccountingWrapper.QuantityReportFilter();
            }
            // Index 0 is the empty entry, so any positive index means a financial year was chosen
            // and the dates come from the selected periods.
            if ((this.mFrame.FinancialYearQUComboBox.SelectedIndex > 0)) {
                int fyIndex = this.mFrame.FinancialYearQUComboBox.SelectedIndex;
                this.mFilter.FinancialYear = this.mFinancialYearStringListEmptyEntry.GetObject(ref fyIndex);
                // From-date is the start of the from-period and to-date the end of the to-period;
                // if a period lookup throws, the remaining dates keep the values copied from the
                // stored filter.
                try {
                    period = null;
                    int fromPeriodIndex = this.mFrame.FromPeriodQUComboBox.SelectedIndex;
                    period = this.mFinancialYearPeriodStringList.GetObject(ref fromPeriodIndex);
                    filter.FromProcessingDate = period.StartDate;
                    int toPeriodIndex = this.mFrame.ToPeriodQUComboBox.SelectedIndex;
                    period = this.mFinancialYearPeriodStringList.GetObject(ref toPeriodIndex);
                    filter.ToProcessingDate = period.EndDate;
                }
                catch (VException) {
                }
            }
            else {
                // Without a financial year the stored year is cleared and the free date fields
                // supply the range.
                this.mFilter.ClearFinancialYear();
                filter.FromProcessingDate = (DateTime)this.mFrame.FromProcessingQUDateField.GetDate();
                filter.ToProcessingDate = (DateTime)this.mFrame.ToProcessingQUDateField.GetDate();
            }
            filter.PrintGroupTotalOnly = this.mFrame.GroupTotalQUCheckBox.Checked;
            filter.AssetNameType = this.mAssetNameEnumStringList.GetEnum(this.mFrame.DescriptionQUComboBox.SelectedIndex);
            filter.PrintFixedAssetData = this.mFrame.FixedAssetDataCheckBox.Checked;
            int unitIndex = this.mFrame.QuantityUnitComboBox.SelectedIndex;
            filter.QuantityUnitObject = this.mQuantityUnitStringList.GetObject(ref unitIndex);
            this.mFilter.QuantityFilter = new AssetAccountingWrapper.QuantityReportFilter(filter);
            return base.GetFilter();
        }
        
        /// <summary>
        /// The quantity report adds no extra filters.
        /// </summary>
        protected override void GetAdditionalFilters(System.Collections.Generic.List<FrameworkWrapper.ExtendedFilter> filters) {
        }
        
        /// <summary>
        /// After the base translation step, the description items are rebuilt from the asset name
        /// list so they show the translated strings in the same order as before.
        /// </summary>
        public override void TranslationStarted() {
            base.TranslationStarted();
            this.mFrame.DescriptionQUComboBox.Items.Clear();
            this.mFrame.DescriptionQUComboBox.Items.AddRange(this.mAssetNameEnumStringList.Strings.ToArray());
        }
        
        /// <summary>
        /// Passes this page's own controls to the shared handler in the base state, which is also
        /// used by FillData after each year selection.
        /// </summary>
        public void FinancialYearQUComboBoxChange() {
            this.FinancialYearComboBoxChangeFromTo(this.mFrame.FinancialYearQUComboBox, this.mFrame.FromPeriodQUComboBox, this.mFrame.ToPeriodQUComboBox, this.mFrame.FromProcessingQUDateField, this.mFrame.ToProcessingQUDateField);
        }
        
        public void ToPeriodQUComboBoxChange() {
            this.ToPeriodComboBoxChange(this.mFrame.FromPeriodQUComboBox, this.mFrame.ToPeriodQUComboBox);
        }
        
        public void ToProcessingQUDateFieldExit() {
            this.ToProcessingDateFieldExit(this.mFrame.FromProcessingQUDateField, this.mFrame.ToProcessingQUDateField);
        }
        
        /// <summary>
        /// Group totals only excludes per-asset output: the fixed asset data and additional text
        /// boxes are disabled while it is checked, and are also unchecked so a stale value is not
        /// sent in the filter.
        /// </summary>
        public void GroupTotalQUCheckBoxClick() {
            this.GroupTotalCheckBoxClick(this.mFrame.GroupTotalQUCheckBox, this.mFrame.DescriptionQUComboBox);
            this.mFrame.FixedAssetDataCheckBox.Enabled = (this.mFrame.GroupTotalQUCheckBox.Checked == false);
            this.mFrame.AdditionalTextCheckBox.Enabled = (this.mFrame.GroupTotalQUCheckBox.Checked == false);
            if (this.mFrame.GroupTotalQUCheckBox.Checked) {
                this.mFrame.FixedAssetDataCheckBox.Checked = false;
                this.mFrame.AdditionalTextCheckBox.Checked = false;
            }
        }
        
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]
        protected override void Dispose(bool disposing) {
            // On explicit disposal this state's resources are released first, and the base part is
            // disposed even if releasing throws; finalizer-path disposal goes straight to the
            // base.
            if (disposing) {
                try {
                    this.ReleaseResources();
                }
                finally {
                    base.Dispose(true);
                }
            }
            else {
                base.Dispose(false);
            }
        }
    }
}
