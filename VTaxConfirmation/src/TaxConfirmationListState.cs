/*
 * Shows a company's tax confirmation entries in an editable grid, lets the user confirm them or
 * choose a non-confirming tax code and account, and posts or CSV-imports those choices. Initialize
 * must run first: it checks the finance setup, builds the tax-code and document-type lists and
 * binds them to the frame's filter combos and grid column 1. FillData writes the selected entry
 * (row mPos) into grid columns 0 to 17, and RetrieveData reads columns 0 to 3 back into the
 * entry's Confirmation, which SaveImpl commits. GetFilterData turns the frame's filter fields into
 * the filter used both for loading and for posting. The import matches each semicolon-separated
 * file line to a grid row and writes a tax date, or a tax code and account, into it, using the
 * per-row customerTypes list that FillData keeps.
 */
using BaseWrapper;
using Events;
using FormControls;
using FrameworkWrapper;
using ForwardSoftware.Windows.Forms;
using NomledgerHelpers;
using NomledgerPLWrapper;
using NomledgerStringLists;
using NomledgerWrapper;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using VarCom10;
using VNomledgerDialogs;

namespace VTaxConfirmation
{
    /// <summary>
    /// mGrid, mPos, mBos, mChanged, mAccountingStateHelper and mDocumentController are not declared
    /// here and come from the base list state; throughout this class mPos is the grid row of the
    /// entry GetSelected returns.
    /// </summary>
    public class TaxConfirmationListState : VNewAccountingCallbackListState<TaxConfirmationEntry, TaxConfirmationEntryCallback, EmptyData>
    {

        #region Instance Variables - Private

        /// <summary>
        /// Frame holding the filter fields read by GetFilterData, the posting date read by Post and
        /// the two combos this class fills.
        /// </summary>
        private TVTaxConfirmationListFrame mFrame;
        /// <summary>
        /// Kept for ActiveImportButton, which FillData calls after each row it writes.
        /// </summary>
        private TaxConfirmationController mController;
        /// <summary>
        /// Account picker shown by GridDetailInvoked for column 2; it is disposed in
        /// DisposeMembers.
        /// </summary>
        private TVSelectAccountForm mSelectAccount;
        /// <summary>
        /// One filter object is reused: GetFilterData overwrites all of its fields on every call
        /// and returns this same instance.
        /// </summary>
        private TaxConfirmationEntryFilter mFilter;

        /// <summary>
        /// All invoice tax codes with their accounts, rebuilt by FillTaxCodeLists; its string keys
        /// are what listNOTConfirm stores as objects, and RetrieveData and GridComboBoxDataChanged
        /// use them to look up a tax code or its tax account.
        /// </summary>
        private InvoiceTaxCodeWithAccountStringList mTaxCodeStringList;
        /// <summary>
        /// Source of the tax-code filter combo; GetFilterData reads the tax code of its selected
        /// object.
        /// </summary>
        private ValidConfirmationTaxCodeStringList mTaxCodeFilterStringList;
        /// <summary>
        /// Gets "All" plus every code whose GetConfirmation is true; these lists are created once
        /// in the constructor and only cleared and refilled afterwards.
        /// </summary>
        private TTntStringList listConfirm;
        /// <summary>
        /// Items of grid column 1: a blank first item, then every code that does not confirm, each
        /// with its mTaxCodeStringList key as the object.
        /// </summary>
        private TTntStringList listNOTConfirm;
        /// <summary>
        /// One string per grid row, "true", "false" or "", telling whether the row's personal
        /// account is a customer; FillData writes it and the CSV import compares against it by row
        /// index.
        /// </summary>
        private readonly List<String> customerTypes;
        /// <summary>
        /// True once FillData has shown an entry that already has a confirmation; Load clears it
        /// and IsPostable reads it.
        /// </summary>
        private bool mPostableLines;

        /// <summary>
        /// Source of the document-type filter combo; GetFilterData reads the object ID of the
        /// selected item.
        /// </summary>
        private DocumentTypeStringList mDocumentTypeStringList;
        /// <summary>
        /// Provides the import file name and the ddmmyyyDateFormat flag that decides how dates in
        /// the file are split.
        /// </summary>
        private ImportCSVDialog mImportCSVDialog;

        #endregion


        #region Remaining Methods - Public

        /// <summary>
        /// Hides the base STATE_ID with new and is returned by GetId.
        /// </summary>
        public new static string STATE_ID = "TaxConfirmationListState";

        /// <summary>
        /// Column 1 offers listNOTConfirm's codes (index 0 blank); the lists are filled by
        /// Initialize for the company.
        /// </summary>
        public TaxConfirmationListState(TVTaxConfirmationListFrame frame, TaxConfirmationController controller)
            : base(controller, frame.Grid)
        {
            mFrame = frame;
            mController = controller;
            mSelectAccount = new TVSelectAccountForm();
            mFilter = new TaxConfirmationEntryFilter();
            listConfirm = new TTntStringList();
            listNOTConfirm = new TTntStringList();
            customerTypes = new List<string>();
            mImportCSVDialog = new ImportCSVDialog();
            mPostableLines = false;
            // The grid receives the list object itself while it is still empty, so later Clear and
            // AddObject calls on listNOTConfirm are what change the column's choices.
            mGrid.SetComboBoxItems(1, listNOTConfirm);
        }

        /// <summary>
        /// Stores the pending edits, then posts the company's confirmations of the entries the
        /// filter selects at the posting date, and loads the list again.
        /// </summary>
        public void Post()
        {
            // Saves the selected row first if it was edited, so the posting works on stored
            // confirmations rather than on unsaved grid values.
            HandleChanges();
            // Posting stops if edits are still unsaved after HandleChanges, for example when
            // saving failed or was declined, or if the posting date check fails.
            if (IsChanged() || !CheckRequired(mFrame.PostingDateVDateField, mFrame.PostingDateLabel.Text))
                return;
            try
            {
                using (new VWaitCursor())
                {
                    // The filter is rebuilt from the frame at this moment, so the posted set
                    // follows the current filter fields even if they were changed since the list
                    // was last loaded.
                    TaxConfirmationEntry.PostTaxConfirmations(mAccountingStateHelper.GetCompanyShort(), GetFilterData(), mFrame.PostingDateVDateField.GetVDate());
                }
            }
            catch (VException e)
            {
                GeneralExceptionHandler(e);
            }
            // The list is reloaded even after a failed post, so the grid shows what was actually
            // stored.
            Load();
            mDocumentController.UpdateActions();
        }



        #region Tax Code Methods
        /// <summary>
        /// Called by Initialize only when the lists already exist; the two confirmation lists are
        /// the same objects on every run and SplitTaxCodesByConfirmation appends to them, so
        /// without this clear each re-initialisation would duplicate their items.
        /// </summary>
        public void ClearTaxCodeComboBox()
        {
            mTaxCodeStringList.Clear();
            mTaxCodeFilterStringList.Clear();
            this.listConfirm.Clear();
            this.listNOTConfirm.Clear();
            mFrame.TaxCodeComboBox1.Items.Clear();
        }

        /// <summary>
        /// Binds the filter list built by FillTaxCodeLists to the combo and selects its first item;
        /// GetFilterData depends on a valid SelectedIndex here.
        /// </summary>
        public void InitTaxCodeComboBox()
        {
            mFrame.TaxCodeComboBox1.VItems = mTaxCodeFilterStringList;
            mFrame.TaxCodeComboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Needs the finance setup's ledger, which is why Initialize checks GetFinanceSetup before
        /// calling this.
        /// </summary>
        public void FillTaxCodeLists()
        {

            // The VDate is only needed while the list is built and is disposed right after.
            using (VDate date = new VDate())
            {
                mTaxCodeStringList = new InvoiceTaxCodeWithAccountStringList(true, date, mAccountingStateHelper.GetCompanyShort().ObjectID, mAccountingStateHelper.GetFinanceSetup().GetLedger().GetObjectID(), true);
            }

            mTaxCodeFilterStringList = new ValidConfirmationTaxCodeStringList(mAccountingStateHelper.GetCompanyShort().ObjectID, true);

            // Must follow the creation of mTaxCodeStringList, because the split reads its codes.
            SplitTaxCodesByConfirmation();
        }
        #endregion

        #region Document type Methods
        /// <summary>
        /// Like ClearTaxCodeComboBox, used by Initialize only when a list from an earlier run
        /// exists.
        /// </summary>
        public void ClearDocumentTypeComboBox()
        {
            mDocumentTypeStringList.Clear();
            mFrame.DocumentTypeComboBox.Items.Clear();
        }

        /// <summary>
        /// Selects the first document type so GetFilterData always finds a selected object.
        /// </summary>
        public void InitDocumentTypeComboBox()
        {
            mFrame.DocumentTypeComboBox.VItems = mDocumentTypeStringList;
            mFrame.DocumentTypeComboBox.SelectedIndex = 0;
        }

        public void FillDocumentTypeList()
        {
            // A new list replaces the previous one on every Initialize.
            mDocumentTypeStringList = new DocumentTypeStringList(mAccountingStateHelper.GetCompanyShort(), true);
        }
        #endregion


        #region Override Methods
        public override TVTranslator GetTranslator()
        {
            return (mFrame.ListTranslator);
        }

        /// <summary>
        /// The order matters: the state is attached to frame and grid, the company is checked, old
        /// lists are cleared, and the finance setup is tried before any list is built from it.
        /// </summary>
        public override void Initialize()
        {

            mFrame.SetState(this);
            mGrid.SetState(this);

            CheckCompany();

            if (mTaxCodeStringList != null)
            {
                ClearTaxCodeComboBox();
            }
            if (mDocumentTypeStringList != null)
            {
                ClearDocumentTypeComboBox();
            }

            try
            {
                // Called only to learn whether the finance setup can be read; on failure the
                // company is replaced by an empty CompanyShort and the method returns with the
                // lists cleared and not refilled.
                mAccountingStateHelper.GetFinanceSetup();
            }
            catch (VException e)
            {
                CompanyShort companyShort = new CompanyShort();
                mAccountingStateHelper.SetCompanyShort(companyShort);
                GeneralExceptionHandler(e);
                return;
            }
            FillTaxCodeLists();
            InitTaxCodeComboBox();
            FillDocumentTypeList();
            InitDocumentTypeComboBox();

            // With no valid selection mPos becomes -1 and the document controller is given an
            // EmptyBoInterface instead of an entry.
            if (!IsValid())
            {
                mPos = -1;
                mDocumentController.SetBoInterface(new EmptyBoInterface());
            }
            else
            {
                mDocumentController.SetBoInterface((IBo)GetSelected());
            }

            mDocumentController.UpdateActions();
        }

        /// <summary>
        /// Columns written: 0 confirmed, 1 tax code, 2 account, 3 confirmation date, 4 personal
        /// account code, 5 its short address, 6 reference, 7 sequence number, 8 document date, 9
        /// total, 10 amount, 11 currency code, 12 entry tax code, 13 document type, 14 and 15 base
        /// total and amount, 16 base currency code, 17 EC tax number.
        /// </summary>
        public override void FillData()
        {
            TaxConfirmationEntry entry = null;
            TaxConfirmation confirmation = null;
            VCurrency currency = null;
            VCurrency baseCurrency = null;

            if (!IsValid()) return;

            using (new Guard(mDocumentController))
            {
                entry = GetSelected();

                mGrid.SetCellValue(0, mPos, entry.IsConfirmed);

                // An entry without a confirmation gets blank columns 1 to 3; one with a
                // confirmation also marks the list as postable.
                if (entry.HasConfirmation)
                {
                    confirmation = entry.Confirmation;

                    if (confirmation.HasTaxCode)
                    {
                        mGrid.SetCellValue(1, mPos, confirmation.TaxCode.GetCode().op_Implicit());
                    }
                    else
                    {
                        using (VString emptyString = new VString())
                        {
                            mGrid.SetCellValue(1, mPos, emptyString.op_Implicit());
                        }
                    }

                    if (confirmation.HasAccount)
                    {
                        mGrid.SetCellValue(2, mPos, confirmation.Account.GetCode().op_Implicit());
                    }
                    else
                    {
                        using (VString emptyString = new VString())
                        {
                            mGrid.SetCellValue(2, mPos, emptyString.op_Implicit());
                        }
                    }

                    mGrid.SetCellValue(3, mPos, (ValueType)confirmation.Date);

                    this.mPostableLines = true;
                }
                else
                {
                    using (VString emptyString = new VString())
                    {
                        mGrid.SetCellValue(1, mPos, emptyString.op_Implicit());
                    }

                    using (VString emptyString = new VString())
                    {
                        mGrid.SetCellValue(2, mPos, emptyString.op_Implicit());
                    }

                    using (VString emptyString = new VString())
                    {
                        mGrid.SetCellValue(3, mPos, emptyString.op_Implicit());
                    }
                }

                if (entry.HasCompanyAccount)
                {
                    mGrid.SetCellValue(4, mPos, entry.CompanyAccount.GetCode().op_Implicit());
                    mGrid.SetCellValue(5, mPos, entry.CompanyAccount.GetShortAddress().op_Implicit());
                    // Add appends at index Count, which equals mPos only when rows are filled in
                    // order from row 0; when the list already reaches mPos the existing slot is
                    // overwritten instead.
                    if (customerTypes.Count <= mPos)
                    {
                        if (entry.CompanyAccount.IsCustomer())
                            customerTypes.Add("true");
                        else
                            customerTypes.Add("false");
                    }
                    else
                    {
                        if (entry.CompanyAccount.IsCustomer())
                            customerTypes[mPos] = "true";
                        else
                            customerTypes[mPos] = "false";
                    }
                }
                else
                {
                    using (VString emptyString = new VString())
                    {
                        mGrid.SetCellValue(4, mPos, emptyString.op_Implicit());
                    }

                    using (VString emptyString = new VString())
                    {
                        mGrid.SetCellValue(5, mPos, emptyString.op_Implicit());
                    }
                    // Rows without a personal account store "", which CompareAsBool matches only
                    // against an empty customer field in the import file.
                    if (customerTypes.Count <= mPos)
                    {
                        customerTypes.Add("");
                    }
                    else
                    {
                        customerTypes[mPos] = "";
                    }
                }

                mGrid.SetCellValue(6, mPos, entry.Transaction.GetReferenceNumber().op_Implicit());
                mGrid.SetCellValue(7, mPos, entry.Transaction.GetSequenceNumber().op_Implicit());
                mGrid.SetCellValue(8, mPos, entry.Transaction.GetDocumentDate());

                // GetCurrency gives the transaction's foreign currency when it has a rate,
                // otherwise the base currency; that currency formats columns 9 and 10 and supplies
                // the code in column 11.
                currency = GetCurrency(mPos);

                // A VException while reading or formatting the amounts leaves the amount columns
                // of this row unwritten, but the row is still completed below.
                try
                {
                    decimal total = entry.Transaction.GetTotal().ToDecimal();
                    decimal formattedTotal = currency.Format(total);
                    mGrid.SetCellValue(9, mPos, formattedTotal);

                    decimal amount = entry.Entry.GetAmount().ToDecimal();
                    decimal formattedAmount = currency.Format(amount);
                    mGrid.SetCellValue(10, mPos, formattedAmount);

                    // Base-currency columns 14 to 16 are written only for foreign-currency
                    // transactions and otherwise stay untouched.
                    if (entry.Transaction.HasForeignCurrencyRate())
                    {
                        baseCurrency = GetBaseCurrency(mPos);
                        decimal baseTotal = entry.Transaction.GetForeignCurrencyRate().GetBaseTotal().ToDecimal();
                        decimal formattedBaseTotal = baseCurrency.Format(baseTotal);
                        mGrid.SetCellValue(14, mPos, formattedBaseTotal);

                        decimal baseAmount = entry.Entry.GetBaseAmount().ToDecimal();
                        decimal formattedBaseAmount = baseCurrency.Format(baseAmount);
                        mGrid.SetCellValue(15, mPos, formattedBaseAmount);
                        mGrid.SetCellValue(16, mPos, baseCurrency.Code);
                    }
                }
                catch (VException) { }

                mGrid.SetCellValue(11, mPos, currency.Code);

                // Columns 12 and 13 are written only when the entry has a tax code or the
                // transaction has a document type; otherwise they are not blanked.
                if (entry.Entry.HasTaxCode())
                {
                    mGrid.SetCellValue(12, mPos, entry.Entry.GetTaxCode().GetTaxCodeShort().GetCode().op_Implicit());
                }
                if (entry.Transaction.HasDocumentType())
                {
                    mGrid.SetCellValue(13, mPos, entry.Transaction.GetDocumentType().GetCode().op_Implicit());
                }
                mGrid.SetCellValue(17, mPos, entry.EcTaxNumber);
                mController.ActiveImportButton();
            }
        }

        /// <summary>
        /// Copies the selected row back into its entry's Confirmation; it does nothing unless the
        /// row is valid and mChanged is set.
        /// </summary>
        public override void RetrieveData()
        {
                TaxConfirmation confirmation = null;
                TaxConfirmationEntry entry = null;
                string value = null;
                NominalLedgerItemShort nominalLedgerAccount = null;

                if (!IsValid() || !this.mChanged) return;

                mGrid.HideInplaceEdit();
                mGrid.EditorMode = false;

                entry = GetSelected();
                entry.InitConfirmationIf();
                confirmation = entry.Confirmation;

                // Retrieve selected entries
                bool wasSelected = mGrid.GetCellValueAsBool(0, mPos);

                if (entry.HasLinkedConfirmation && !wasSelected)
                {
                    if (entry.LinkedConfirmation.HasTaxCode)
                    {
                        confirmation.TaxCode = entry.LinkedConfirmation.TaxCode;
                    }
                    else
                    {
                        confirmation.ClearTaxCode();
                    }
                    if (entry.LinkedConfirmation.HasAccount)
                    {
                        confirmation.Account = entry.LinkedConfirmation.Account;
                    }
                    else
                    {
                        confirmation.ClearAccount();
                    }
                }
                else
                {
                    // getCode maps the displayed code to its mTaxCodeStringList key; any code not
                    // in listNOTConfirm gives "" and clears the tax code, as happens for a ticked
                    // row whose column 1 GridCheckBoxClick blanked.
                    value = getCode();
                    if (!string.IsNullOrEmpty(value))
                    {
                        confirmation.TaxCode = new TaxCodeShort(mTaxCodeStringList.GetObject(value).GetTaxCode());
                    }
                    else
                    {
                        confirmation.ClearTaxCode();
                    }
                    value = mGrid.GetCellValueAsString(2, mPos);
                    if (!string.IsNullOrEmpty(value))
                    {
                        // An account code that cannot be found in the ledger is reported and
                        // leaves the confirmation without an account instead of aborting the
                        // retrieve.
                        try
                        {
                            using (VString vStr = new VString(value))
                            {
                                nominalLedgerAccount = new NominalLedgerItemShort(
                                    NominalLedgerItemShort.GetNominalAccountByCode(
                                        mAccountingStateHelper.GetFinanceSetup().GetLedger(),
                                    vStr));
                            }

                            using (nominalLedgerAccount)
                            {
                                // A new NominalLedgerItemShort is built from the looked-up account
                                // before that temporary is disposed by the using block.
                                confirmation.Account = new NominalLedgerItemShort(nominalLedgerAccount);
                            }
                        }
                        catch (VException e)
                        {
                            GeneralExceptionHandler(e);
                            confirmation.ClearAccount();
                        }
                    }
                    else
                    {
                        confirmation.ClearAccount();
                    }
                }
                // An empty date cell is stored as VDate.MINDATE.
                confirmation.Date = (DateTime)(mGrid.GetCellValueAsVDate(3, mPos) ?? VDate.MINDATE).ToDateTime();

                entry.Confirmation = confirmation;
            }

        public override string GetId()
        {
            return STATE_ID;
        }

        /// <summary>
        /// Selecting all and the detail action follow whether the next state is enabled;
        /// unselecting and reversing follow IsPostable.
        /// </summary>
        public override void UpdateActions()
        {
            mFrame.SelectAllItemsAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
            mFrame.UnselectAllItemsAction.Enabled = IsPostable();
            mFrame.ReverseSelectionAction.Enabled = IsPostable();
            mFrame.DetailAction.Enabled = IsStateEnabled(StateNavigation.NEXT_STATE);
        }

        /// <summary>
        /// Commits only the selected entry, so each edited row is saved separately, for example
        /// through HandleChanges.
        /// </summary>
        public override void SaveImpl()
        {
            GetSelected().Commit(mAccountingStateHelper.GetCompanyShort());
        }

        public override void Load()
        {
            // Cleared before the base reload so a true left from earlier entries does not survive;
            // FillData sets it again for any entry that has a confirmation.
            this.mPostableLines = false;
            base.Load();
        }

        /// <summary>
        /// The filter is read from the frame on each call, so every reload uses the current filter
        /// values.
        /// </summary>
        public override TaxConfirmationEntryCallback GetCallback()
        {
            return TaxConfirmationEntry.GetTaxConfirmationEntries(
                    mAccountingStateHelper.GetCompanyShort(),
                    GetFilterData(),
                    0
               );
        }

        public override bool IsCompanySelectable()
        {
            return true;
        }



        /// <summary>
        /// Columns 3 and 8 hold dates and get a date formatter; every other column gets null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            VDateCellFormatter cellFormatter = new VDateCellFormatter();

            switch (col)
            {
                case 3:
                case 8:
                    return cellFormatter;

                default:
                    return null;
            }
        }

        /// <summary>
        /// Rules: column 0 is editable on every valid row; columns 1 and 2 only when the row is
        /// unticked, not inland and has no linked confirmation; column 3 only when ticked; all
        /// other columns never. For example, an unticked inland entry can only have its tick
        /// changed.
        /// </summary>
        public override bool GridIsCellEditable(int col, int row)
        {
            if (!IsValid(row))
                return false;

            bool isConfirm = mGrid.GetCellValueAsBool(0, row);
            bool isInland = GetPos(row).IsInland;
            bool isLinked = GetPos(row).HasLinkedConfirmation;

            switch (col)
            {
                case 0:
                    return true;
                case 1:
                case 2:
                    return (!isConfirm && !isInland && !isLinked) ? true : false;
                case 3:
                    return isConfirm;
            }
            return false;
        }

        public override void GridGetFormat(int col, int row, ref VFormatType Format, ref int DecimalPlaces)
        {
            switch (col)
            {

                case 0:
                    Format = VFormatType.Boolean;
                    break;
                case 1:
                    Format = VFormatType.None;
                    break;
                case 2:
                    Format = VFormatType.Account;
                    break;
                case 3:
                case 8:
                    Format = VFormatType.Date;
                    break;
                case 4:
                    Format = VFormatType.None;
                    break;
                case 5:
                    Format = VFormatType.None;
                    break;
                case 6:
                    Format = VFormatType.None;
                    break;
                case 7:
                    Format = VFormatType.None;
                    break;
                case 9:
                case 10:
                case 14:
                case 15:
                    Format = VFormatType.Currency;
                    // The currency's DecimalPlaces is negated and then floored at 0: a value of -2
                    // gives 2 decimal places, while any positive value ends as 0. Columns 14 and
                    // 15 use the base currency, 9 and 10 the row's own currency.
                    if (IsValid(row))
                    {
                        DecimalPlaces = (col == 14 || col == 15) ? -GetBaseCurrency(row).DecimalPlaces : -GetCurrency(row).DecimalPlaces;
                        DecimalPlaces = (DecimalPlaces >= 0) ? DecimalPlaces : 0;
                    }
                    else
                    {
                        // Rows without an entry show no decimal places.
                        DecimalPlaces = 0;
                    }
                    break;
                case 11:
                    Format = VFormatType.None;
                    break;
                case 12:
                    Format = VFormatType.None;
                    break;
                case 13:
                    Format = VFormatType.None;
                    break;
                default:
                    Format = VFormatType.None;
                    break;
            }
        }

        /// <summary>
        /// Ticking a row writes the transaction's tax date into column 3 and blanks tax code and
        /// account; unticking blanks the date and, for a linked entry, restores the linked values.
        /// ChangeSelection calls this same method for every row.
        /// </summary>
        public override void GridCheckBoxClick(int col, int row, bool state)
        {
            if (col == 0)
            {
                if (state == true)
                {
                    mGrid.SetCellValue(3, row, new VDate(GetPos(row).Transaction.GetTaxDate()));
                    using (VString str = new VString())
                    {
                        mGrid.SetCellValue(1, row, str.op_Implicit());
                    }

                    using (VString str = new VString())
                    {
                        mGrid.SetCellValue(2, row, str.op_Implicit());
                    }

                }
                else
                {
                    using (VString str = new VString())
                    {
                        mGrid.SetCellValue(3, row, str.op_Implicit());
                    }
                    if (GetPos(row).HasLinkedConfirmation)
                    {
                            // As in RetrieveData, only a TaxCode or Account that the linked
                            // confirmation has is restored.
                            if (GetPos(row).LinkedConfirmation.HasTaxCode)
                                mGrid.SetCellValue(1, row, GetPos(row).LinkedConfirmation.TaxCode.GetCode().op_Implicit());
                            if (GetPos(row).LinkedConfirmation.HasAccount)
                                mGrid.SetCellValue(2, row, GetPos(row).LinkedConfirmation.Account.GetCode().op_Implicit());
                    }
                }
            }
            // The base handler runs for every column, after this class has updated the row's
            // cells.
            base.GridCheckBoxClick(col, row, state);
        }

        /// <summary>
        /// Only an emptied account cell has an effect here: it clears the account on the entry's
        /// existing confirmation at once, before RetrieveData runs; value and valid are left
        /// unchanged.
        /// </summary>
        public override void GridEditorExit(int col, int row,
                        ref String value, ref bool valid
                     )
        {

            if (IsValid(row) && String.IsNullOrEmpty(value))
            {
                switch (col)
                {
                    case 2:
                        if (GetPos(row).HasConfirmation)
                        {
                            GetPos(row).Confirmation.ClearAccount();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// For column 2 only, opens the account picker limited to profit-line accounts, starting
        /// from the typed text trimmed; on OK with a selection the cell value becomes the chosen
        /// code and saving is enabled.
        /// </summary>
        public override void GridDetailInvoked(
                        int col, int row,
                        ref String value, bool mustShow
                     )
        {
            VException exception = null;
            NominalLedgerItemShort acct = null;
            DialogResult dlg = DialogResult.None;
            mSelectAccount.SetEnterLikeTab(mDocumentController.GetEnterLikeTab());

            switch (col)
            {
                case 2:
                    try
                    {
                        dlg = mSelectAccount.ShowAccounts(
                                value.Trim(),
                                mAccountingStateHelper.GetFinanceSetup().GetLedger(),
                                ProfitEnum.ACCOUNT_IS_PROFIT_LINE, mustShow);
                    }
                    catch (InternalException) { return; }
                    catch (VException e)
                    {
                        exception = e;
                        GeneralExceptionHandler(exception);
                        return;
                    }

                    if (dlg == DialogResult.OK && mSelectAccount.GetSelectedAccount() != null)
                    {
                        EnableSave();
                        acct = mSelectAccount.GetSelectedAccount();
                        value = acct.GetCode().ToString();
                    }
                    break;
            }
        }

        /// <summary>
        /// Any change in column 1 first blanks the account in column 2, so an account never stays
        /// next to a tax code it was not derived from.
        /// </summary>
        public override void GridComboBoxDataChanged(int column, int row, int newIndex)
        {
            VString vValue = null;
            NominalLedgerItemMedium nominalLedger = null;
            if (column == 1)
            {
                using (vValue = new VString())
                {
                    mGrid.SetCellValue(2, row, vValue.op_Implicit());
                }

                // Index 0 is the blank item SplitTaxCodesByConfirmation adds; any other index maps
                // through listNOTConfirm's object to the mTaxCodeStringList position, whose tax
                // account is written into column 2.
                if (newIndex > 0)
                {
                    int ind = mTaxCodeStringList.IndexOf(this.listNOTConfirm.Objects[newIndex].ToString());
                    mTaxCodeStringList.GetTaxAccount(ref nominalLedger, ind);
                    using (nominalLedger)
                    {
                        mGrid.SetCellValue(2, row, nominalLedger.GetCode().op_Implicit());
                    }
                }
                else
                {
                    // Choosing the blank code on a linked entry ticks the row through the cell
                    // value and not through GridCheckBoxClick, so column 3 receives a new VDate
                    // instead of the transaction's tax date.
                    if (GetPos(row).HasLinkedConfirmation)
                    {
                        mGrid.SetCellValue(0, row, true);
                        mGrid.SetCellValue(3, row, new VDate());
                        mGrid.SetCellValue(2, row, new VString());
                    }
                }
            }

            base.GridComboBoxDataChanged(column, row, newIndex);
        }

        #endregion


        #region ImportCSV
        /// <summary>
        /// Reads the chosen file line by line into a list and hands it to ProceedDataFromFile; a
        /// cancelled dialog ends the call without changing anything.
        /// </summary>
        public void ImportCSVActionExecute()
            {
                VWaitCursor waitCursor = null;
                string content;
                TTntStringList stringList = null;

                using (waitCursor = new VWaitCursor())
                {

                    if (mImportCSVDialog.ShowDialog() != DialogResult.OK)
                        return;

                    this.EnableSave();
                    // The selected row's current grid values are copied to its entry before any
                    // imported value is written into the grid.
                    RetrieveData();
                    stringList = new TTntStringList();
                    try
                    {
                        // Any exception while opening or reading the file is shown in a message
                        // box and the import stops with no line applied.
                        using (StreamReader reader = new StreamReader(mImportCSVDialog.GetFileName()))
                        {
                            content = null;
                            while ((content = reader.ReadLine()) != null)
                            {
                                stringList.Add(content);
                            }
                            reader.Close();
                        }

                    }
                    catch (Exception e)
                    {
                        System.Windows.Forms.MessageBox.Show(e.Message, "VWE Error Message", MessageBoxButtons.OK);
                        return;
                    }
                    // This call is outside the try block; per-line failures are caught inside
                    // ProceedDataFromFile.
                    ProceedDataFromFile(stringList);
                }
            }
        #endregion

        #endregion

        #region Remaining Methods - Package

        /// <summary>
        /// Posting is offered when the loaded list already contains confirmations or when the base
        /// class reports unsaved changes.
        /// </summary>
        public bool IsPostable()
        {
            return mPostableLines || IsSaveable();
        }

            /// <summary>
            /// With reverse each row's tick is flipped, otherwise every row gets stateForAll; each
            /// change goes through GridCheckBoxClick, so dates, codes and accounts change exactly
            /// as on a manual click. An empty list does nothing.
            /// </summary>
            public void ChangeSelection(bool reverse, bool stateForAll)
            {
                if (mBos != null && mBos.Count > 0)
                {
                    for (int i = 0; (i < mBos.Count); i = (i + 1))
                    {
                        if (reverse)
                        {
                            GridCheckBoxClick(0, i, ((mGrid.GetCellValueAsBool(0, i) == false)) ? true : false);
                        }
                        else
                        {
                            GridCheckBoxClick(0, i, stateForAll);
                        }
                    }

                    // The current cell returns to the first row's tick column once all rows are
                    // done.
                    mGrid.CurrentCell = mGrid[0, 0];
                }
            }

        /// <summary>
        /// Appends to both lists, so they must be empty first, which ClearTaxCodeComboBox ensures
        /// on a repeat Initialize. Codes that are empty or " " are skipped, so only real codes
        /// follow each list's first item.
        /// </summary>
        public void SplitTaxCodesByConfirmation()
        {
            TaxCodeShort tax = null;

            this.listConfirm.AddObject("All", " ");
            this.listNOTConfirm.AddObject(" ", " ");

            foreach (String code in mTaxCodeStringList.ToList())
            {
                if (!String.IsNullOrEmpty(code) && !code.Equals(" "))
                {
                    tax = new TaxCodeShort(mTaxCodeStringList.GetObject(code).GetTaxCode());

                    if (tax.GetConfirmation())
                    {
                        this.listConfirm.AddObject(tax.GetCode().op_Implicit(), tax.GetCode().op_Implicit());
                    }
                    else
                    {
                        // The object stored is the mTaxCodeStringList key, not the displayed code;
                        // getCode and GridComboBoxDataChanged use it to get back to that list.
                        this.listNOTConfirm.AddObject(tax.GetCode().op_Implicit(), code);
                    }
                }
            }
        }

        #endregion

        #region Remaining Methods - Private

        /// <summary>
        /// An empty from or to date field becomes VDate.MINDATE or VDate.MAXDATE, leaving that end
        /// of the range open; the reference fields are passed as typed.
        /// </summary>
        private TaxConfirmationEntryFilter GetFilterData()
        {
            mFilter.FromDocumentDate = (DateTime)(mFrame.FromDocDateVDateField.GetVDate() ?? VDate.MINDATE).ToDateTime();
            mFilter.ToDocumentDate = (DateTime)(mFrame.ToDocDateVDateField.GetVDate() ?? VDate.MAXDATE).ToDateTime();

            mFilter.FromReferenceNo = mFrame.FromReferenceNoEdit.Text;
            mFilter.ToReferenceNo = mFrame.ToReferenceNoEdit.Text;
            mFilter.Correction = mFrame.CorrectionCheckBox.Checked;

            int pos = mFrame.TaxCodeComboBox1.SelectedIndex;
            // The chosen tax code and document type come from the objects behind the combos'
            // selected items.
            mFilter.ChosenTaxCode = mTaxCodeFilterStringList.GetObject(ref pos).GetTaxCodeShort().GetCode().op_Implicit();

            int typePos = mFrame.DocumentTypeComboBox.SelectedIndex;
            mFilter.ChosenDocumentType = mDocumentTypeStringList.GetObject(ref typePos).GetObjectID();

            return mFilter;
        }

        /// <summary>
        /// Returns a new VCurrency on every call: the transaction's foreign currency when it has a
        /// rate, else the company's base currency.
        /// </summary>
        private VCurrency GetCurrency(int pos)
        {
            TaxConfirmationEntry entry = null;

            entry = GetPos(pos);

            if (entry.Transaction.HasForeignCurrencyRate())
            {
                return new VCurrency(
                    entry.Transaction.GetForeignCurrencyRate().GetCurrency());
            }
            else
            {
                return new VCurrency(mAccountingStateHelper.GetBaseCurrency());
            }
        }

        /// <summary>
        /// The row index is not used; every row gets the company's base currency.
        /// </summary>
        private VCurrency GetBaseCurrency(int pos)
        {
            return new VCurrency(mAccountingStateHelper.GetBaseCurrency());
        }



        /// <summary>
        /// Runs PerformOnExit, CheckValues, RetrieveData and Save in that order, because the grid
        /// must be copied into the entry before Save leads to SaveImpl's commit. AskSave is forced
        /// to true for the attempt and restored on success and on both caught exceptions.
        /// </summary>
        private void HandleChanges()
        {
            bool previousAskSave;
            VException vException;

            previousAskSave = this.mAskSave;

            try
            {
                this.SetAskSave(true);
                if (IsValid() && ShouldSave())
                {
                    this.PerformOnExit();
                    this.CheckValues();
                    RetrieveData();
                    this.Save();
                }
                this.SetAskSave(previousAskSave);
                mDocumentController.UpdateActions();
            }
            catch (InternalException)
            {
                this.SetAskSave(previousAskSave);
                mDocumentController.UpdateActions();
                return;
            }
            catch (VException e)
            {
                vException = e;
                this.SetAskSave(previousAskSave);
                mDocumentController.UpdateActions();
                GeneralExceptionHandler(vException);
            }
        }

        /// <summary>
        /// Looks up column 1's displayed text in listNOTConfirm and returns the object stored with
        /// it; text that is not found, such as a confirming code, gives "".
        /// </summary>
        private string getCode()
        {
                int index;
                String displayedCode = null;
                displayedCode = (mGrid.GetCellValueAsString(1, mPos));
                index = this.listNOTConfirm.IndexOf(displayedCode);
                if (index >= 0)
                {
                    return listNOTConfirm.Objects[index].ToString();
                }
                else
                {
                    return "";
                }
        }

        #region Import

        /// <summary>
        /// Expected field order per line: 0 company code, 1 personal account code, 2 customer flag,
        /// 3 reference number, 4 document date, 5 sequence number, 6 tax date, 7 tax code, 8
        /// account. A line yields a message dialog only when it produced a hint and has at least
        /// six fields, so shorter lines, including lines without any ';', are skipped silently.
        /// </summary>
        private void ProceedDataFromFile(TTntStringList stringList)
        {
            List<string> resultList = null;
            string resultItem;
            string resultLine;
            string line = null;

            for (int i = 0; (i < stringList.Count); i = (i + 1))
            {
                line = stringList.Strings[i];

                resultList = new List<string>();
                resultList = DivideString(line, (sbyte)';');
                // A document date that cannot be read is the hint of its line; the other lines
                // are still imported.
                try
                {
                    resultItem = CheckIfLoadedInvoiceExistsInDatabase(resultList);
                }
                catch (Exception e)
                {
                    resultItem = e.Message;
                }

                if (!String.IsNullOrEmpty(resultItem) && resultList.Count >= 6)
                {
                    resultLine = "Company: " + resultList[0] + "\n" +
                                "Personal Account Code: " + resultList[1] + "\n" +
                                "Reference Number: " + resultList[3] + "\n" +
                                "Document Date: " + resultList[4] + "\n" +
                                "Sequence Number: " + resultList[5] + "\n" +
                                "Hints: " + resultItem + "\n";
                    // Each line that fails gets its own dialog, so a file with many unmatched
                    // lines shows many messages.
                    TVMessageDialog.ShowMessage(resultLine);
                }
            }
        }

        /// <summary>
        /// Scans all grid rows and acts on the first row that matches all six key fields; with no
        /// match the hint is "Invoice not found.". The &amp;&amp; chain parses the document date
        /// only after the first four fields match, and a parse failure propagates to the caller.
        /// </summary>
        private string CheckIfLoadedInvoiceExistsInDatabase(List<string> invoiceParameters)
        {
            for (int i = 0; (i < mGrid.GetRowCount()); i = (i + 1))
            {
                // Company code comes from the current company; the other fields are compared with
                // columns 4, 6, 8 and 7 and with customerTypes[i], which must therefore hold an
                // item for every grid row.
                if ((invoiceParameters.Count >= 6)
                    && (CompareStrings(invoiceParameters[0], mAccountingStateHelper.GetCompany().Code))
                    &&
                (CompareStrings(invoiceParameters[1], mGrid.GetCellValueAsString(4, i)))
                &&
                (CompareAsBool(invoiceParameters[2], customerTypes[i]))
                &&
                (CompareStrings(invoiceParameters[3], mGrid.GetCellValueAsString(6, i)))
                &&
                (CompareStrings(GetFormatedDateToCompare(invoiceParameters[4]).ToString(), mGrid.GetCellValueAsVDate(8, i).ToString()))
                &&
                (CompareStrings(invoiceParameters[5], mGrid.GetCellValueAsString(7, i))))
                {
                    return SetNewParametersValesIfNeeded(i, invoiceParameters);
                }
            }
            return "Invoice not found.";
        }

        /// <summary>
        /// Returns "" after writing into the row, otherwise the hint to show. A usable tax date
        /// (field 6) wins; only without one, exactly nine fields with a tax code and account are
        /// used. For example, six fields give "Tax-date is missing " and seven fields with an empty
        /// date give "Tax-Code or account is missing ".
        /// </summary>
        private string SetNewParametersValesIfNeeded(int index, List<string> listOfParameters)
            {
                string message = null;
                string taxCode;
                string account;
                string formatedDate = null;

                account = null;
                taxCode = null;
                message = "";

                int count = listOfParameters.Count;
                if (count >= 7)
                {
                    formatedDate = GetFormatedDateToWrite(listOfParameters[6]);
                    if (!String.IsNullOrEmpty(formatedDate))
                    {
                        mGrid.SetCellValue(3, index, formatedDate);
                        // The base handler is called directly, so this class's override does not
                        // replace the imported date with the transaction's tax date or blank
                        // columns 1 and 2.
                        base.GridCheckBoxClick(0, index, true);
                        mGrid.SetCellValue(0, index, true);
                    mGrid.SelectCellAt(3, index); 
                    return "";
                    }
                    else if (count == 9)
                    {
                        taxCode = listOfParameters[7];
                        account = listOfParameters[8];
                        if (String.IsNullOrEmpty(taxCode) || String.IsNullOrEmpty(account))
                        {
                            message = "Tax-Code or account is missing ";
                        }
                        else
                        {
                            mGrid.SetCellValue(2, index, account);
                            mGrid.SelectCellAt(2, index);
                            // The tax code text goes into column 1 as written in the file, after
                            // the account, because choosing a code through the combo would blank
                            // the account.
                            mGrid.SetCellValue(1, index, taxCode);
                            mGrid.SelectCellAt(1, index);
                            return "";
                        }
                    }
                    else
                    {
                        message = "Tax-Code or account is missing ";
                    }
                }
                else
                {
                    message = "Tax-date is missing ";
                }

                return message;
            }

            /// <summary>
            /// Splits on '.' and passes the three parts to VDate with the middle part reduced by
            /// one. With ddmmyyyDateFormat false, "31.05.2024" becomes VDate(2024, 4, 31); with it
            /// true, "2024.05.31" gives the same. Non-numeric parts or fewer than three parts
            /// throw.
            /// </summary>
            private VDate GetFormatedDateToCompare(string date)
            {
                List<string> dateList = null;
                string dateResult = null;
                VDate retValue = null;

                dateResult = "";
                retValue = null;

                dateList = new List<string>();

                dateList = DivideString(date, (sbyte)'.');

                if (mImportCSVDialog.ddmmyyyDateFormat)
                {
                    retValue = new VDate(int.Parse(dateList[0]), int.Parse(dateList[1]) - 1, int.Parse(dateList[2]));
                }
                else
                    retValue = new VDate(int.Parse(dateList[2]), int.Parse(dateList[1]) - 1, int.Parse(dateList[0]));

                return retValue;
            }

            /// <summary>
            /// Builds the tax date text written into column 3 by joining the parts without
            /// separators. Without ddmmyyyDateFormat the parts are joined in reverse, so
            /// "2024.05.31" gives "31052024". With it they keep their order, so "31.05.2024" gives
            /// "31052024". Day and month are given two digits, so "6.3.2026" gives "06032026". Empty
            /// input gives "".
            /// </summary>
            private string GetFormatedDateToWrite(string date)
            {
                List<string> dateList = null;
                string result = null;

                dateList = new List<string>();

                dateList = DivideString(date, (sbyte)'.');

                result = "";

                if (!String.IsNullOrEmpty(date))
                {
                    if (!mImportCSVDialog.ddmmyyyDateFormat)
                    {
                        // A date with no '.' gives an empty list and so "", which
                        // SetNewParametersValesIfNeeded treats as a missing tax date.
                        for (int i = (dateList.Count - 1); (i >= 0); i = (i - 1))
                        {
                            result = result + dateList[i].PadLeft(2, '0');
                        }
                    }
                    else
                    {
                        // The year is not padded, and fewer than three parts throw here;
                        // ProceedDataFromFile then shows the exception message as that line's
                        // hint.
                        result = dateList[0].PadLeft(2, '0') + dateList[1].PadLeft(2, '0') + dateList[2];
                    }

                    return result;
                }
                else
                    return result;
            }

            /// <summary>
            /// string.Compare is culture-sensitive and case-sensitive, so "abc" and "ABC" do not
            /// match; two nulls compare equal.
            /// </summary>
            private bool CompareStrings(string str1, string str2)
            {
                int compareResult = string.Compare(str1, str2);
                if (compareResult == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

            /// <summary>
            /// Turns the file's customer flag into the "true"/"false" form customerTypes holds:
            /// "t"/"f" in any case and "1"/"0" are mapped, anything else is compared lowercased.
            /// For example "T" matches "true", while "yes" never does.
            /// </summary>
            private bool CompareAsBool(string str1, string str2)
            {

                string result = null;
                result = null;

                if (str1.ToLower() == "t" || str1.ToLower() == "f")
                {
                    result = (str1.ToLower() == "t") ? "true" : "false";
                    return CompareStrings(result, str2.ToLower());
                }
                else if (str1.ToLower() == "1" || str1.ToLower() == "0")
                {
                    result = (str1 == "1") ? "true" : "false";
                    return CompareStrings(result, str2.ToLower());
                }
                else
                    return CompareStrings(str1.ToLower(), str2.ToLower());
            }

            /// <summary>
            /// Splits on splitSign and trims each field. Input with no separator at all yields an
            /// empty list, not one field: "abc" gives [], "a;b" gives ["a","b"], ";b" gives
            /// ["","b"].
            /// </summary>
            private List<string> DivideString(string stringToDivide, sbyte splitSign)
            {

                int oldPos;
                int pos;
                List<string> resultList;

                resultList = new List<string>();

                pos = 0;
                oldPos = 0;
                do
                {
                    // Trace for "a;b;": ';' at 1 adds "a", ';' at 3 adds "b", then no further ';'
                    // with oldPos 4 adds "", so a trailing separator yields a trailing empty
                    // field.
                    pos = stringToDivide.IndexOf((char)splitSign, oldPos);

                    if (pos >= 0)
                    {
                        resultList.Add(stringToDivide.Substring(oldPos, pos - oldPos).Trim());
                        oldPos = pos + 1;
                    }
                    else if (pos < 0 && oldPos > 0)
                    {
                        resultList.Add(stringToDivide.Substring(oldPos).Trim());
                    }
                } while (pos >= 0);
                return resultList;
            }

            #endregion

        /// <summary>
        /// Stops the print callback and detaches the state from the frame before disposing the
        /// members this state created; members are disposed only when they exist or implement
        /// IDisposable.
        /// </summary>
        private void DisposeMembers()
        {
            StopPrintCallback();
            mFrame.SetState(null);

            if (mImportCSVDialog != null)
            {
                mImportCSVDialog.Dispose();
            }

            IDisposable filter = mFilter as IDisposable;
            if (filter != null)
            {
                filter.Dispose();
            }

            if (mSelectAccount != null)
            {
                mSelectAccount.Dispose();
            }

            IDisposable confirmList = listConfirm as IDisposable;
            if (confirmList != null)
            {
                confirmList.Dispose();
            }

            IDisposable notConfirmList = listNOTConfirm as IDisposable;
            if (notConfirmList != null)
            {
                notConfirmList.Dispose();
            }

            if (mTaxCodeStringList != null)
            {
                mTaxCodeStringList.Dispose();
            }

            if (mTaxCodeFilterStringList != null)
            {
                mTaxCodeFilterStringList.Dispose();
            }

            if (mDocumentTypeStringList != null)
            {
                mDocumentTypeStringList.Dispose();
            }
            this.IsWritingTranslation();
        }

            /// <summary>
            /// DisposeMembers runs only on explicit disposal, and the finally block makes
            /// base.Dispose(true) run even if it throws.
            /// </summary>
            [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    DisposeMembers();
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

        #endregion
    }
}
