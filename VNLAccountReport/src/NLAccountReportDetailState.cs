/*
 * Abstract detail-page state for a nominal-ledger account report that moves the report object and
 * a working copy of its filter to and from the frame's controls. The constructor builds the
 * companies sub-state, the combo-box string lists and the message table, and registers the
 * translatable lists. Initialize calls CheckCompany, which rebuilds the company-dependent lists,
 * and then copies the report's filter into mFilter. FillData writes the report and mFilter into
 * the controls; RetrieveData reads them back and stores the report short and filter on the report.
 * Printing goes through the print helpers, through GetPrintCallback for report-factory reports, or
 * through a scheduler job whose event calls PrintReportScheduler; derived states supply the
 * concrete print and archive operations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.ExceptionServices;
using BaseWrapper;
using VarCom10;
using FrameworkWrapper;
using VFrameworkDialogs;
using FrameworkStringLists;
using VFrameworkComponents;
using NomledgerWrapper;
using NomledgerHelpers;
using NomledgerStringLists;

namespace VNLAccountReport {
    /// <summary>
    /// Until SetType runs, the blocked-accounts combo box has no items, and FillData and
    /// TranslationStarted index into it. SetType appends items, so it should be called once per
    /// instance.
    /// </summary>
    public abstract class NLAccountReportDetailState :
        VDetailState<NLAccountReport, EmptyData>,
        ExtendedAnalysisCodeSelectionStateInterface {
        /// <summary>
        /// Returned by GetId as this state's identifier.
        /// </summary>
        public static string STATE_ID = "NLAccountReportDetailState";
        /// <summary>
        /// Attribute code passed to InitCodeTables together with the NOMINALLEDGERLINK
        /// analysis-code category.
        /// </summary>
        public static string NLAC_ATTR_CODE = "NLICS.ANALYSISCODE";

        protected TVNLAccountReportDetailFrame ec;
        protected NLAccountReportController ed;
        protected SelectCurrenciesListState mCurrenciesListState;
        protected CompaniesListState mCompaniesListState;
        protected VAccountingStateHelper mStateHelper;
        protected NominalAccountNameModeEnumStringList mNameModeStringList;
        protected NLAccountPostingBlockEnumStringList mNLAccountPostingBlockEnumStringList;
        protected ValidTaxCodeStringList mTaxCodeStringList;
        protected FinancialYearStringList mFinancialYearStringList;
        protected DepTextLanguageStringList mLanguageStringList;
        protected NominalLedgerLinkStringList mNominalLedgerLinkStringList;
        /// <summary>
        /// Working copy of the report's filter, replaced on each Initialize. FillData reads it, and
        /// RetrieveData writes into it and then hands it to mBo.SetFilter.
        /// </summary>
        protected NLAccountReportFilter mFilter;
        protected NLAccountReport mBoSave;
        /// <summary>
        /// Positional message table. Index 0 and 1 are the formats used by FromToMessage and
        /// FromToMessage2, and index 4 is the OK/Cancel question in GetPrintCallback. The order of
        /// the Add calls in the constructor fixes these indexes.
        /// </summary>
        protected TTntStringList mMessages;
        /// <summary>
        /// Set by SetType. RetrieveData writes it into the report short, and PrintScheduler uses it
        /// to decide whether CSV export is offered.
        /// </summary>
        protected NLAccountReportTypeEnum mType;
        protected bool mIsDalbeza;

        public NLAccountReportDetailState(TVNLAccountReportDetailFrame frame, NLAccountReportController controller,
            DataSource<NLAccountReport, EmptyData> dataSource)
                : base(controller, dataSource) {
            ec = frame;
            ed = controller;
            // The tax-code, financial-year and ledger-link lists depend on the company, so they
            // stay null until CheckCompany builds them. Every later Dispose of them is preceded by
            // a null check for that reason.
            mTaxCodeStringList = null;
            mFinancialYearStringList = null;
            mNominalLedgerLinkStringList = null;
            mFilter = null;
            mIsDalbeza = false;
            try {
                mStateHelper = new VAccountingStateHelper();
                mCompaniesListState = new CompaniesListState(ec.tvCompaniesListPanel1, mDocumentController);
                // The companies sub-state gets its company in CheckCompany. FillData and
                // RetrieveData exchange the selected companies with it.
                mDocumentController.AddState(mCompaniesListState);
                ec.VNominalLedgerSelectionPanel1.SetDocumentController(ed);
                mNameModeStringList = new NominalAccountNameModeEnumStringList();
                // Items are added in the string list's own order, so a combo-box SelectedIndex is
                // the same index that GetIndex returns and GetEnum expects.
                ec.NameModeComboBox.Items.AddRange(mNameModeStringList.Strings.ToArray());
                mNLAccountPostingBlockEnumStringList = new NLAccountPostingBlockEnumStringList();
                mLanguageStringList = new DepTextLanguageStringList();
                ec.ReportLanguageComboBox.Items.AddRange(mLanguageStringList.Strings.ToArray());
                mBoSave = new NLAccountReport();
                mMessages = new TTntStringList();
                mMessages.Add("\"to {0}\" must be greater/equal than \"from {1}\" or empty");
                mMessages.Add("\"to {0}\" must be greater/equal than \"from {1}\"");
                mMessages.Add("Date must not be less than \"Beginning Date\" or greater than \"End Date\" of Financial Year");
                mMessages.Add("\"From Date\" must not be greater than \"Until Date\"");
                mMessages.Add("Achtung! Die in der ReportFactory vorhandenen Konten und Salden werden überschrieben. Bestehende Kontenzuordnungen werden dabei NICHT verändert.");
                SetPrintHelper(new VPrintHelper(this, mDocumentController));
                SetPrintServiceHelper(new VPrintServiceHelper(this, mDocumentController));
                // The frame's translator directly: the derived GetTranslator reads the derived
                // frame field, which is set only after this constructor.
                ec.DetailTranslator.Register(mNameModeStringList, "NameModeStringList");
                ec.DetailTranslator.Register(mNLAccountPostingBlockEnumStringList, "NLAccountPostingBlockEnumStringList");
                ec.DetailTranslator.Register(mMessages, "TTntStringList");
            } catch {
                // Runs the base class's cleanup directly, not this class's override, and then
                // rethrows the original exception to the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Shows the selected report on the frame, builds the company's lists (CheckCompany) and
        /// copies the report's filter; the derived states then copy their own part of it and fill
        /// the page.
        /// </summary>
        public override void Initialize() {
            ec.SetState(this);
            base.Initialize();
            // CheckCompany must run before FillData, because FillData looks up indexes in
            // mFinancialYearStringList and initialises code tables for the helper's company.
            CheckCompany();
            // Initialize can run again on the same state, so the previous filter copy is disposed
            // before the new one replaces it.
            if (mFilter != null) mFilter.Dispose();
            mFilter = new NLAccountReportFilter(mBo.GetFilter());
        }

        public abstract void PrintAReport();

        public abstract void PrintAReportAsText(bool isDalbeza);

        public abstract void ArchiveAReport();

        public abstract void DoPrintService();

        /// <summary>
        /// Detaches the state from the frame first, then disposes each owned member that was
        /// actually created. The null checks cover company lists that CheckCompany never built.
        /// </summary>
        private void DisposeMembers() {
            ec.SetState(null);
            if (mStateHelper != null) mStateHelper.Dispose();
            if (mFilter != null) mFilter.Dispose();
            if (mNameModeStringList != null) mNameModeStringList.Dispose();
            if (mNLAccountPostingBlockEnumStringList != null) mNLAccountPostingBlockEnumStringList.Dispose();
            if (mTaxCodeStringList != null) mTaxCodeStringList.Dispose();
            if (mFinancialYearStringList != null) mFinancialYearStringList.Dispose();
            if (mLanguageStringList != null) mLanguageStringList.Dispose();
            if (mNominalLedgerLinkStringList != null) mNominalLedgerLinkStringList.Dispose();
            // mMessages is disposed only if its runtime type implements IDisposable.
            IDisposable messages = (object)mMessages as IDisposable;
            if (messages != null) messages.Dispose();
            if (mBoSave != null) mBoSave.Dispose();
            if (mCompaniesListState != null) mCompaniesListState.Dispose();
        }

        public override TVTranslator GetTranslator() {
            return ec.DetailTranslator;
        }

        /// <summary>
        /// Fills the controls from mBo and mFilter inside a Guard on the document controller; the
        /// Guard is disposed when filling ends.
        /// </summary>
        public override void FillData() {
            using (Guard guard = new Guard(mDocumentController)) {
                using (NLAccountReportShort reportShort = new NLAccountReportShort(mBo.GetReportShort())) {
                    using (NominalAccountSelection selData = new NominalAccountSelection()) {
                        try {
                            // A VException from initialising the analysis-code tables goes to
                            // GeneralExceptionHandler, and filling carries on with the remaining
                            // controls.
                            ec.VNominalLedgerSelectionPanel1.VExtendedAnalysisCodeSelectionPanel_3.InitCodeTables(mStateHelper.GetCompanyShort(), AnalysisCodeCategoryEnum.NOMINALLEDGERLINK, NLAC_ATTR_CODE);
                        }
                        catch (VException ex) {
                            this.GeneralExceptionHandler(ex);
                        }
                        ec.NameEdit.Text = reportShort.GetName().ToString();
                        ec.CreatedByEdit.Text = reportShort.GetCreatedBy().ToString();
                        ec.DetailNoteMemo.Text = reportShort.GetNote().ToString();
                        ec.ReportLanguageComboBox.SelectedIndex = mLanguageStringList.GetIndex(mBo.GetLanguage());
                        ec.NameModeComboBox.SelectedIndex = mNameModeStringList.GetIndex(mBo.GetNameMode());
                        try {
                            // If reading or looking up the filter's blocked-accounts value raises
                            // InternalException, the box falls back to NLAPBE_CLOSET.
                            ec.BlockedAccountsComboBox.SelectedIndex = mNLAccountPostingBlockEnumStringList.GetIndex(mFilter.GetBlockedAccounts());
                        }
                        catch (InternalException) {
                            ec.BlockedAccountsComboBox.SelectedIndex = mNLAccountPostingBlockEnumStringList.GetIndex(NLAccountPostingBlockEnum.NLAPBE_CLOSET);
                        }
                        ec.PrintProtocolCheckBox.Checked = mBo.GetPrintProtocol();
                        try {
                            // Fallback chain: first the filter's year, then the helper's current
                            // year, then the last list entry. Example: with three years listed and
                            // neither year found, index 3 - 1 = 2 is selected.
                            ec.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mFilter.GetFinancialYear());
                        }
                        catch (InternalException) {
                            try {
                                ec.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.GetIndex(mStateHelper.GetFinancialYear());
                            }
                            catch (InternalException) {
                                ec.FinancialYearComboBox.SelectedIndex = mFinancialYearStringList.Count - 1;
                            }
                        }
                        // The selection fields go into a temporary NominalAccountSelection, which
                        // the panel receives and which is disposed when its using block ends.
                        selData.SetNominalAccountFrom(mFilter.GetAccountFrom());
                        selData.SetNominalAccountTo(mFilter.GetAccountTo());
                        selData.SetAnalysisCodesNLA(mFilter.GetAnalysisCodesNLA());
                        selData.SetTaxCodesAccount(mFilter.GetTaxCodesAccount());
                        selData.SetCategory(mFilter.GetCategory());
                        selData.SetNLAccounts(mFilter.GetNLAccounts());
                        ec.VNominalLedgerSelectionPanel1.SetNominalAccountSelection(selData);
                        ec.VNominalLedgerSelectionPanel1.SetSortAttributes(mFilter.GetSortNLAccount(), mFilter.GetGroupTotalNLAccount());
                        // The company vector is released with delVec after the sub-state has been
                        // given it.
                        var entries = mBo.GetCompanyShorts();
                        mCompaniesListState.SetSelectedCompanyShorts(entries);
                        NetHelpers.delVec(ref entries);
                    }
                }
            }
        }

        /// <summary>
        /// Reverse of FillData: reads the controls back into the report short, mBo and mFilter, and
        /// stores the report short and filter on mBo at the end.
        /// </summary>
        public override void RetrieveData() {
            NomledgerWrapper.NominalAccountSelection selData = null;
            using (NLAccountReportShort reportShort = new NLAccountReportShort(mBo.GetReportShort())) {
                // The creator is set only for reports not yet saved; existing reports keep their
                // stored creator.
                if (mBo.IsNew()) {
                    reportShort.SetCreatedBy(Priravio.Instance().GetUserID());
                }
                using (VString s = new VString(ec.NameEdit.Text)) {
                    reportShort.SetName(s);
                }
                using (VString s = new VString(ec.DetailNoteMemo.Text)) {
                    reportShort.SetNote(s);
                }
                reportShort.SetReportType(mType);
                // The company comes from the controller's current company, not from the companies
                // list. The selected companies are stored separately further down.
                mBo.SetCompany(ed.GetCurrentCompany());
                mBo.SetPrintProtocol(ec.PrintProtocolCheckBox.Checked);
                int languageIndex = ec.ReportLanguageComboBox.SelectedIndex;
                // GetObject takes the selected index by ref, so a local copy is passed instead of
                // the control's property.
                mBo.SetLanguage(mLanguageStringList.GetObject(ref languageIndex));
                mBo.SetNameMode(mNameModeStringList.GetEnum(ec.NameModeComboBox.SelectedIndex));
                mFilter.SetBlockedAccounts(mNLAccountPostingBlockEnumStringList.GetEnum(ec.BlockedAccountsComboBox.SelectedIndex));
                int yearIndex = ec.FinancialYearComboBox.SelectedIndex;
                mFilter.SetFinancialYear(mFinancialYearStringList.GetObject(ref yearIndex));
                // The panel supplies selData through the ref argument; the following using
                // disposes it after its values are copied.
                ec.VNominalLedgerSelectionPanel1.GetNominalAccountSelection(ref selData);
                using (selData) {
                    mFilter.SetAccountFrom(selData.GetNominalAccountFrom());
                    mFilter.SetAccountTo(selData.GetNominalAccountTo());
                    mFilter.SetAnalysisCodesNLA(selData.GetAnalysisCodesNLA());
                    mFilter.SetNLAccounts(selData.GetNLAccounts());
                    mFilter.SetTaxCodesAccount(selData.GetTaxCodesAccount());
                    mFilter.SetCategory(selData.GetCategory());
                    mFilter.SetSortNLAccount(ec.VNominalLedgerSelectionPanel1.GetSortAttributes());
                    mFilter.SetGroupTotalNLAccount(ec.VNominalLedgerSelectionPanel1.GetTotalAttributes());
                    var entries = mCompaniesListState.GetSelectedCompanyShorts();
                    mBo.SetCompanyShorts(entries);
                    NetHelpers.delVec(ref entries);
                    // The report short and filter are written back to mBo last, after every field
                    // has been set on them.
                    mBo.SetReportShort(reportShort);
                    mBo.SetFilter(mFilter);
                }
            }
        }

        public override string GetId() {
            return STATE_ID;
        }

        public override void PerformOnExit() {
            base.PerformOnExit();
        }

        /// <summary>
        /// Only reports that already exist can be reloaded; a new report has nothing stored to
        /// reload.
        /// </summary>
        public override bool IsReloadable() {
            return !mBo.IsNew();
        }

        /// <summary>
        /// Forces the report object to reload its stored data, with a wait cursor shown for the
        /// duration.
        /// </summary>
        public override void ReloadImpl() {
            using (VWaitCursor wait = new VWaitCursor()) {
                mBo.ForceReload();
            }
        }

        /// <summary>
        /// Reloads the financial-year combo box's items before the base reload, both inside a
        /// Guard.
        /// </summary>
        public override void Reload() {
            using (Guard guard = new Guard(mDocumentController)) {
                ec.FinancialYearComboBox.Reload();
                base.Reload();
            }
        }

        /// <summary>
        /// Only report-factory reports get a callback; for every other report type null is
        /// returned. Each print call passes the locale language, the export format, the current
        /// time as a long time string and the helper's file name.
        /// </summary>
        public override VPrintCallback GetPrintCallback() {
            VPrintCallback res = null;
            if (mBo.GetReportShort().GetReportType() == NLAccountReportTypeEnum.NLARTE_FACTORY) {
                ReportExportFormatEnum format = GetPrintHelper().GetReportExportFormat();
                res = null;
                // For REFORP_REPWDEV, if the report factory already holds data, message 4 is asked
                // first; Cancel leaves res null. A VException is shown and the current res is
                // returned.
                if (format == ReportExportFormatEnum.REFORP_REPWDEV) {
                    try {
                        if (mBo.CheckForExistingDataInReportFactory()) {
                            DialogResult result = TVMessageDialog.MessageDlg(mMessages.Strings[4], MessageBoxIcon.Question, MessageBoxButtons.OKCancel, 0);
                            if (result == DialogResult.OK) {
                                DateTime t = DateTime.Now;
                                using (VString s = new VString(GetPrintHelper().GetFileName())) {
                                    res = mBo.PrintABZReportFactoryReport(LocaleManager.Instance().GetLocale().GetLanguage(),
                                                          GetPrintHelper().GetReportExportFormat(),
                                                          t.ToLongTimeString(), s);
                                }
                            }
                        }
                        else {
                            DateTime t = DateTime.Now;
                            using (VString s = new VString(GetPrintHelper().GetFileName())) {
                                res = mBo.PrintABZReportFactoryReport(LocaleManager.Instance().GetLocale().GetLanguage(),
                                                      GetPrintHelper().GetReportExportFormat(),
                                                      t.ToLongTimeString(), s);
                            }
                        }
                    }
                    catch (VException ex) {
                        mDocumentController.ShowException(ex);
                        return res;
                    }
                }
                else {
                    DateTime t = DateTime.Now;
                    using (VString s = new VString(GetPrintHelper().GetFileName())) {
                        res = mBo.PrintABZReportFactoryReport(LocaleManager.Instance().GetLocale().GetLanguage(),
                                              GetPrintHelper().GetReportExportFormat(),
                                              t.ToLongTimeString(), s);
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Printing is offered for every report type.
        /// </summary>
        public override bool IsPrintable() {
            return true;
        }

        /// <summary>
        /// With show set, the file name is cleared; otherwise the print-service helper's file name
        /// is used. For Excel export without a file name, the user picks one, and an empty choice
        /// aborts before anything is printed.
        /// </summary>
        public void PrintReport(ReportExportFormatEnum format, bool show) {
            VString s;
            string fn;
            if (show) {
                fn = "";
            }
            else {
                fn = GetPrintServiceHelper().GetFileName();
            }
            GetPrintHelper().SetFileName(fn);
            if (format == ReportExportFormatEnum.REFORP_EXCEL && String.IsNullOrEmpty(GetPrintHelper().GetFileName())) {
                s = SelectFile(new VString("*.txt|*.TXT|*.*|*.*"));
                if (s.empty()) {
                    return;
                }
                else {
                    GetPrintHelper().SetFileName(s);
                }
            }
            // The export format is applied after the file name is settled. For Excel, the regional
            // settings are saved before Print runs.
            GetPrintHelper().ChangeReportExportFormat(format, show);
            if (format == ReportExportFormatEnum.REFORP_EXCEL) {
                VPrintHelper.SaveRegionalSettings();
            }
            Print();
        }

        /// <summary>
        /// Scheduler callback. It prints the scheduled job with the locale language and marks the
        /// event handled. A VException is shown and the event is marked unhandled.
        /// </summary>
        public void PrintReportScheduler(object sender, VWE.Framework.Base.Classes.SchedulePrintEventArgs e) {
            try {
                mBo.PrintReportScheduler(0, 0, LocaleManager.Instance().GetLocale().GetLanguage(), e.PrintJob);
                e.Handled = true;
            }
            catch (VException ex) {
                mDocumentController.ShowException(ex);
                e.Handled = false;
            }
        }

        /// <summary>
        /// Builds a scheduler job wired to PrintReportScheduler and starts it. PDF, Excel and
        /// database output are always enabled; CSV is disabled only for account-balance reports.
        /// </summary>
        public virtual void PrintScheduler() {
            VWE.Framework.Base.Classes.SchedulerJob sj = new VWE.Framework.Base.Classes.SchedulerJob();
            sj.SchedulePrint += new VWE.Framework.Base.Classes.SchedulePrintEventHandler(PrintReportScheduler);
            sj.ProgramID = VPrintServiceHelper.GetProgramID(mDocumentController);
            sj.ArchiveLicense = "ARFA01";
            sj.IsPDFenabled = true;
            sj.IsEXCELenabled = true;
            if (mType == NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE) {
                sj.IsCSVenabled = false;
            }
            else {
                sj.IsCSVenabled = true;
            }
            sj.IsDatabaseEnabled = true;
            sj.Run();
        }

        /// <summary>
        /// For account-balance reports NLAPBE_NOPOSTING is removed from the list before the combo
        /// box is filled. Combo-box indexes for that type therefore differ from those of other
        /// report types.
        /// </summary>
        public void SetType(NLAccountReportTypeEnum type) {
            mType = type;
            if (mType == NLAccountReportTypeEnum.NLARTE_ACCOUNT_BALANCE) {
                mNLAccountPostingBlockEnumStringList.RemoveVObject(NLAccountPostingBlockEnum.NLAPBE_NOPOSTING);
            }
            ec.BlockedAccountsComboBox.Items.AddRange(mNLAccountPostingBlockEnumStringList.Strings.ToArray());
        }

        /// <summary>
        /// The check-accounts box is enabled only when an entry after index 0 is chosen; disabling
        /// it also clears it.
        /// </summary>
        public void AccountsLinkComboBoxChange() {
            EnableSave();
            ec.CheckAccountsCheckBox.Enabled = ec.AccountsLinkComboBox.SelectedIndex > 0;
            if (!ec.CheckAccountsCheckBox.Enabled) {
                ec.CheckAccountsCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Keeps the rule that checking accounts implies printing the protocol. Checking this box
        /// turns the protocol on, and the shared handler then applies the reverse rule.
        /// </summary>
        public void CheckAccountsCheckBoxClick() {
            EnableSave();
            if (ec.CheckAccountsCheckBox.Checked && !ec.PrintProtocolCheckBox.Checked) {
                ec.PrintProtocolCheckBox.Checked = true;
            }
            PrintProtocolCheckBoxClick();
        }

        /// <summary>
        /// Turning the protocol off also clears check-accounts, so the two boxes cannot end up in
        /// the state check-accounts on with protocol off.
        /// </summary>
        public void PrintProtocolCheckBoxClick() {
            EnableSave();
            if (!ec.PrintProtocolCheckBox.Checked) {
                ec.CheckAccountsCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Refills the three enum combo boxes from their string lists and restores each selected
        /// index. This relies on each list keeping the same order and count.
        /// </summary>
        public override void TranslationStarted() {
            int x = ec.NameModeComboBox.SelectedIndex;
            ec.NameModeComboBox.Items.Clear();
            ec.NameModeComboBox.Items.AddRange(mNameModeStringList.Strings.ToArray());
            ec.NameModeComboBox.SelectedIndex = x;
            x = ec.ReportLanguageComboBox.SelectedIndex;
            ec.ReportLanguageComboBox.Items.Clear();
            ec.ReportLanguageComboBox.Items.AddRange(mLanguageStringList.Strings.ToArray());
            ec.ReportLanguageComboBox.SelectedIndex = x;
            x = ec.BlockedAccountsComboBox.SelectedIndex;
            ec.BlockedAccountsComboBox.Items.Clear();
            ec.BlockedAccountsComboBox.Items.AddRange(mNLAccountPostingBlockEnumStringList.Strings.ToArray());
            ec.BlockedAccountsComboBox.SelectedIndex = x;
        }

        /// <summary>
        /// Acts only when the helper's CheckCompany accepts the current company. It then rebuilds
        /// everything that depends on that company: sort attributes, financial year, the year,
        /// ledger-link and tax-code lists, and the companies sub-state.
        /// </summary>
        protected void CheckCompany() {
            CompanyShort cs = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(cs)) {

                mStateHelper.SetCompanyShort(cs);
                try {
                    var attributes = NLAccountReport.GetFilterAttributes(cs, AttributeSelectionTypeEnum.ASTE_CODE);
                    ec.VNominalLedgerSelectionPanel1.SetSortAttributeList(attributes);
                    NetHelpers.delVec(ref attributes);
                }
                catch (VException ex) {
                    this.GeneralExceptionHandler(ex);
                }

                try {
                    // The helper's current year is kept if it can be read. On a VException the
                    // last open nominal-ledger year is used instead.
                    using (FinancialYear fy = new FinancialYear(mStateHelper.GetFinancialYear())) {
                        mStateHelper.SetFinancialYear(fy);
                    }
                }
                catch (VException) {
                    using (FinancialYear fy = new FinancialYear(mStateHelper.GetLastOpenFinancialYear(VAccountingStateHelper.LedgerType.NOMINAL_LEDGER))) {
                        mStateHelper.SetFinancialYear(fy);
                    }
                }
                if (mFinancialYearStringList != null) mFinancialYearStringList.Dispose();
                // The field is nulled before rebuilding, so a VException while creating the year
                // list leaves it null rather than pointing at a disposed list.
                mFinancialYearStringList = null;
                try {
                    mFinancialYearStringList = new FinancialYearStringList(mStateHelper.GetCompanyShort(), false);
                    ec.FinancialYearComboBox.VItems = mFinancialYearStringList;
                }
                catch (VException ex) {
                    mDocumentController.ShowException(ex);
                }

                if (mNominalLedgerLinkStringList != null) mNominalLedgerLinkStringList.Dispose();
                mNominalLedgerLinkStringList = new NominalLedgerLinkStringList(cs, true);
                ec.AccountsLinkComboBox.VItems = mNominalLedgerLinkStringList;

                if (mTaxCodeStringList != null) mTaxCodeStringList.Dispose();
                mTaxCodeStringList = new ValidTaxCodeStringList(cs.ObjectID, true);

                mCompaniesListState.SetCompany(cs);
            }
        }

        /// <summary>
        /// A null or empty name becomes an empty string, and the same name fills both placeholders.
        /// Example: "Account" yields "to Account" must be greater/equal than "from Account" or
        /// empty.
        /// </summary>
        protected void FromToMessage(string attributeName) {
            string s = null;
            if (String.IsNullOrEmpty(attributeName)) {
                attributeName = String.Empty;
            }
            s = String.Format(mMessages.Strings[0], attributeName, attributeName);
            TVMessageDialog.ShowMessage(s);
        }

        /// <summary>
        /// Same as FromToMessage but uses message 1, the variant without the "or empty" clause.
        /// </summary>
        protected void FromToMessage2(string attributeName) {
            string s = null;
            if (String.IsNullOrEmpty(attributeName)) {
                attributeName = String.Empty;
            }
            s = String.Format(mMessages.Strings[1], attributeName, attributeName);
            TVMessageDialog.ShowMessage(s);
        }

        /// <summary>
        /// The finally block makes the base Dispose run even if DisposeMembers throws. The
        /// attribute lets corrupted-state exceptions reach this try/finally on .NET Framework.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing) {
            try {
                if (disposing) {
                    DisposeMembers();
                }
            }
            finally {
                base.Dispose(disposing);
            }
        }
    }
}
