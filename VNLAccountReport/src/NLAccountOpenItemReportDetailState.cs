/*
 * Loads open-item report options from an NLAccountOIReportFilter working copy into the controls of
 * a detail frame, and writes them back. Initialize copies the filter out of mFilter, builds the
 * company lists through CheckCompany and fills the frame through FillData under a Guard.
 * RetrieveData reverses the trip and hands the copy back to mFilter before the base class runs,
 * and each print or archive action calls it between saving and restoring mBo. The document type
 * grid and mDocumentTypesSeq are kept row for row, with blank placeholders, by the fill, add and
 * remove code. Combo boxes are filled in string-list order, so a selected index converts through
 * GetIndex and GetEnum; TranslationStarted refills them and keeps the index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using VNomledgerDialogs;
using VNomledgerHelpers;
using BaseWrapper;
using FrameworkWrapper;
using NomledgerWrapper;
using Nomledger;
using VarCom10;
using VFrameworkStringLists;
using VFrameworkComponents;
using VFrameworkDialogs;
using NomledgerStringLists;
using System.Data;
namespace VNLAccountReport
{
    public class NLAccountOpenItemReportDetailState : NLAccountReportDetailState
    {
        /// <summary>
        /// The frame whose controls this state reads and writes; SetState ties the two together in
        /// Initialize and unties them in DisposeMembers.
        /// </summary>
        private TVNLAccountOpenItemReportDetailFrame mFrame;
        /// <summary>
        /// Held separately from mDocumentController; RangeChange checks and guards this one, while
        /// FillData and SetCurrentDayMode use mDocumentController.
        /// </summary>
        private NLAccountReportController mController;
        /// <summary>
        /// Built per company in CheckCompany and left null if building fails, which makes
        /// DocumentTypeGridGetEditorType offer no combo.
        /// </summary>
        private DocumentTypeStringList mDocumentTypeStringList;
        private DocumentCategoryEnumStringList mDocumentCategoryEnumStringList;
        private NLAccountOIFilterStringList mOIFilterStringList;
        /// <summary>
        /// Working copy of the open-item filter, replaced in each Initialize from mFilter and
        /// handed back to mFilter at the end of RetrieveData; FillData needs it to be set first.
        /// </summary>
        private NLAccountOIReportFilter mOIFilter;
        /// <summary>
        /// Runs parallel to the rows of DocumentTypeGrid, one entry per row, so that
        /// RemoveDocumentType can remove the entry at the grid's selected index; a row with no type
        /// gets an empty DocumentType placeholder.
        /// </summary>
        private List<DocumentType> mDocumentTypesSeq;
        private AgingPresentationEnumStringList mAgingPresentationEnumStringList;
        private AgingModeEnumStringList mAgingModeStringList;

        /// <summary>
        /// Returned by GetId.
        /// </summary>
        public static string STATE_ID = "NLAccountOpenItemReportDetailState";

        /// <summary>
        /// Attribute code given to InitCodeTables in FillData, together with analysis code category
        /// N.
        /// </summary>
        public static string NLTR_ATTR_CODE = "NLIT.ANALYSISCODE";

        /// <summary>
        /// Stands for an open lower bound: RetrieveData stores it when the From amount field is
        /// blank, and FillData shows a blank field when the stored bound equals it.
        /// </summary>
        public static VFixed MIN_AMOUNT = new VFixed("-999999999999");

        /// <summary>
        /// Stands for an open upper bound in the same way as MIN_AMOUNT, for the To amount field.
        /// </summary>
        public static VFixed MAX_AMOUNT = new VFixed("999999999999");

        /// <summary>
        /// Releases what this state owns; it is called only from Dispose when disposing is true.
        /// </summary>
        private void DisposeMembers()
        {
            // Unties the frame from this state before the lists the frame could still reach are
            // disposed.
            mFrame.SetState(null);
            if (mCurrenciesListState != null) mCurrenciesListState.Dispose();
            if (mOIFilter != null) mOIFilter.Dispose();
            if (mOIFilterStringList != null) mOIFilterStringList.Dispose();
            if (mDocumentTypeStringList != null) mDocumentTypeStringList.Dispose();
            if (mDocumentCategoryEnumStringList != null) mDocumentCategoryEnumStringList.Dispose();
            // delVec takes the field by ref, so it is given the list field itself and not a copy
            // of the reference.
            NetHelpers.delVec<DocumentType>(ref mDocumentTypesSeq);
        }


        public NLAccountOpenItemReportDetailState( TVNLAccountOpenItemReportDetailFrame frame, NLAccountReportController controller, DataSource<NLAccountReport,
            EmptyData> dataSource)
            :base(frame, controller, dataSource)
        {
            mFrame = frame;
            mController = controller;
            mDocumentTypeStringList = null;
            mOIFilter = null;
            mDocumentTypesSeq = null;

            // The currencies panel gets its state from mDocumentController, which the base
            // constructor must have set before this line runs.
            mCurrenciesListState = mFrame.VSelectCurrenciesListPanel_1.GetState(mDocumentController);
            mFrame.VExtendedAnalysisCodeSelectionPanel_3.SetState(this);
            // Each combo box is filled from its string list in the list's own order, so a combo
            // index and the list's index name the same entry; FillData and RetrieveData depend on
            // that when they convert through GetIndex and GetEnum.
            mDocumentCategoryEnumStringList = new DocumentCategoryEnumStringList(true);
            mFrame.TransactionTypeComboBox.Items.AddRange(mDocumentCategoryEnumStringList.Strings.ToArray());
            mOIFilterStringList = new NLAccountOIFilterStringList();
            mFrame.TimeFilter2ComboBox.Items.AddRange(mOIFilterStringList.Strings.ToArray());
            mFrame.VReportSortListPanel_2.SetIsForPAReports();
            // The Defaults tab is removed from the page control, so it is not shown on this page.
            mFrame.PageControl.TabPages.Remove(mFrame.DefaultsTabSheet);
            GetTranslator().Register(mOIFilterStringList, "OIFilterStringList");
            GetTranslator().Register(mDocumentCategoryEnumStringList , "DocumentCategoryEnumStringList");
            mAgingPresentationEnumStringList = new AgingPresentationEnumStringList();
            mFrame.PrintAgingComboBox.Items.AddRange(mAgingPresentationEnumStringList.Strings.ToArray());
            GetTranslator().Register(mAgingPresentationEnumStringList, "AgingPresentationEnumStringList");
            mAgingModeStringList = new AgingModeEnumStringList();
            mFrame.AgingModeComboBox.Items.AddRange(mAgingModeStringList.Strings.ToArray());
            // Aging mode starts at Current; the combo is then disabled, and nothing in this state
            // enables it again, although FillData still selects the stored mode.
            mFrame.AgingModeComboBox.SelectedIndex = mAgingModeStringList.GetIndex(PAAgingReportAgingEnum.Current);
            GetTranslator().Register(mAgingModeStringList, "AgingMode");
            mFrame.AgingModeComboBox.Enabled = false;
        }

        /// <summary>
        /// With disposing true the members go first, and the finally makes sure base.Dispose still
        /// runs if DisposeMembers throws; with disposing false only the base is called.
        /// </summary>
        protected override void Dispose(bool disposing)  {
            if (disposing) {
                try {
                    this.DisposeMembers();
                }
                finally   {
                    base.Dispose(disposing);
                }

            }
            else  {
                base.Dispose(disposing);
            }
        }


        /// <summary>
        /// All string lists are registered with this translator, so TranslationStarted has to
        /// refill the combo boxes that show them.
        /// </summary>
        public override TVTranslator GetTranslator()
        {
            return mFrame.DetailTranslator;
        }

        public override void FillData()
        {
            List<TaxCodeShort> taxCodesSeq;
            // The whole fill runs under a Guard on mDocumentController, which SetCurrentDayMode
            // checks through IsInUpdate.
            using( Guard guard = new Guard( mDocumentController)){
            taxCodesSeq = null;
            // The base class fills its own part first; the analysis code panel's tables are set up
            // next, and its codes from mFilter are set after that.
            base.FillData();
            try
            {
                // A failure here is passed to GeneralExceptionHandler and the fill goes on with
                // the remaining controls.
                mFrame.VExtendedAnalysisCodeSelectionPanel_3.InitCodeTables(mStateHelper.GetCompanyShort(), AnalysisCodeCategoryEnum.N, NLTR_ATTR_CODE);
            }
            catch (VException e)
            {
                this.GeneralExceptionHandler( e);
            }

            // Every read below goes through mOIFilter, so Initialize must have created it before
            // FillData runs.
            mFrame.PrintHistoryCheckBox.Checked = mOIFilter.GetPrintOIHistory();
            mFrame.PrintNotesCheckBox.Checked = mOIFilter.GetPrintOINotes();
            mFrame.AmountsAsOfDateField.SetDate(mOIFilter.GetAmountsAsOfDate());
            mCurrenciesListState.SetCurrencies(mOIFilter.GetCurrencies());
            mFrame.VExtendedAnalysisCodeSelectionPanel_3.SetAnalysisCodes(mFilter.GetAnalysisCodesNLT());
            mFrame.TimeFilter2ComboBox.SelectedIndex = mOIFilterStringList.GetIndex(mOIFilter.GetTimeFilter());
            mFrame.FromReferenceNumberVEdit.Text = mOIFilter.GetReferenceNumberFrom().ToString();
            mFrame.ToReferenceNumberVEdit.Text = mOIFilter.GetReferenceNumberTo().ToString();
            mFrame.FromDocumentDateField.SetDate(mOIFilter.GetDocumentDateFrom());
            mFrame.ToDocumentDateField.SetDate(mOIFilter.GetDocumentDateTo());
            mFrame.FromSequenceNumberVEdit.Text = mOIFilter.GetSequenceNumberFrom().ToString();
            mFrame.ToSequenceNumberVEdit.Text = mOIFilter.GetSequenceNumberTo().ToString();
            mFrame.FromOrderNumberVEdit.Text = mOIFilter.GetOrderNumberFrom().ToString();
            mFrame.ToOrderNumberVEdit.Text = mOIFilter.GetOrderNumberTo().ToString();
            // Each bound is compared with its sentinel on copies that the using blocks dispose.
            // Example: a stored From amount of -999999999999 equals MIN_AMOUNT and shows as a
            // blank field, while -5 is written with SetFixed.
            using( VFixed minAmount = new VFixed( MIN_AMOUNT)){
            using( VFixed fromAmount = new VFixed( mOIFilter.GetAmountFrom())){
            using( VFixed maxAmount = new VFixed( MAX_AMOUNT)){
            using( VFixed toAmount = new VFixed( mOIFilter.GetAmountTo())){
            if( fromAmount == minAmount )
            {
                mFrame.FromAmountVNumberField.Text = "";
            }
            else
            {
                mFrame.FromAmountVNumberField.SetFixed(mOIFilter.GetAmountFrom());
            }

            if( toAmount == maxAmount )
            {
                mFrame.ToAmountVNumberField.Text = "";
            }
            else
            {
                mFrame.ToAmountVNumberField.SetFixed(mOIFilter.GetAmountTo());
            }
            }}}}
            mFrame.FromTaxPointDateField.SetDate(mOIFilter.GetTaxDateFrom());
            mFrame.ToTaxPointDateField.SetDate(mOIFilter.GetTaxDateTo());
            taxCodesSeq = mOIFilter.GetTaxCodesOI();
            mFrame.TaxCodeOIGrid.Empty();
            // The grid is emptied first; row counts the rows filled, and a row is appended only for
            // a code that resolves, so the codes stay in consecutive rows. AppendRow gets true only
            // for the last code.
            int row = 0;
            for( int i = 0; i < taxCodesSeq.Count; i += 1){
                try
                {
                    string code = mTaxCodeStringList.GetStringByOid(taxCodesSeq[i].GetObjectID());
                    if( row > 0){
                        mFrame.TaxCodeOIGrid.AppendRow( i == taxCodesSeq.Count - 1);
                    }
                    mFrame.TaxCodeOIGrid.SetCellValue(0, row, code);
                    row += 1;
                }
                catch (InternalException)
                {
                    // A code that the string list cannot resolve gets no row.
                }
            } // for i
            // The tax code list is freed at once; the document type list replaces
            // mDocumentTypesSeq and stays alive as the grid's parallel list.
            NetHelpers.delVec<TaxCodeShort>( ref taxCodesSeq);
            NetHelpers.delVec<DocumentType>( ref mDocumentTypesSeq);
            mDocumentTypesSeq = mOIFilter.GetDocumentTypes();
            // As in the tax code loop, row 0 is written without AppendRow and each later type
            // appends its own row, so row i holds mDocumentTypesSeq[i]. Example: three types fill
            // rows 0, 1 and 2 and append twice.
            mFrame.DocumentTypeGrid.Empty();
            for( int i = 0; i < mDocumentTypesSeq.Count; i += 1){
                if( i > 0){
                    mFrame.DocumentTypeGrid.AppendRow( i == mDocumentTypesSeq.Count - 1);
                }
                mFrame.DocumentTypeGrid.SetCellValue(0, i, mDocumentTypesSeq[i].GetCode().op_Implicit());
                mFrame.DocumentTypeGrid.SetCellValue(1, i, mDocumentCategoryEnumStringList.GetString(mDocumentTypesSeq[i].GetDocumentCategory()));
            } // for i
            // With no stored types the grid keeps one blank row, so a placeholder is added to keep
            // one list entry for it.
            if( mDocumentTypesSeq.Count == 0){
                this.DocumentTypeGridAutoAddRow();
            }
            // Index 0 of the category combo is what RetrieveData reads back as no category, so a
            // filter without a category selects 0.
            if( mOIFilter.HasDocumentCategory()){
                mFrame.TransactionTypeComboBox.SelectedIndex = mDocumentCategoryEnumStringList.GetIndex(mOIFilter.GetDocumentCategory());
            }
            else
            {
                mFrame.TransactionTypeComboBox.SelectedIndex = 0;
            }
            mFrame.WithBalancedOICheckBox.Checked = mOIFilter.GetWithBalancedOI();
            mFrame.VReportSortListPanel_2.SetAttributes(mOIFilter.GetSortOI(), mOIFilter.GetGroupTotalOI());
            // Aging presentation and mode are restored before the day fields, because the day
            // fields are read only when the presentation is Days.
            mFrame.PrintAgingComboBox.SelectedIndex = mAgingPresentationEnumStringList.GetIndex(mOIFilter.GetAgingPresentation());
            mFrame.AgingModeComboBox.SelectedIndex = mAgingModeStringList.GetIndex(mOIFilter.GetAgingMode());
            // Each day bucket that is stored is shown and enabled; one that is missing is blanked
            // and disables every later bucket. Example: days 1 and 2 stored, day 3 missing, so
            // field 3 is blank and fields 4 and 5 are disabled.
            if( mFrame.PrintAgingComboBox.SelectedIndex == mAgingPresentationEnumStringList.GetIndex( AgingPresentationEnum.Days)){
                if( mOIFilter.HasDays1())
                {
                    mFrame.Days1NumberField.SetInt((int) mOIFilter.GetDays1());
                    mFrame.Days1NumberField.Enabled = true;
                }
                else
                {
                    mFrame.Days1NumberField.Text = "";
                    mFrame.Days2NumberField.Enabled = false;
                    mFrame.Days3NumberField.Enabled = false;
                    mFrame.Days4NumberField.Enabled = false;
                    mFrame.Days5NumberField.Enabled = false;
                }

                if( mOIFilter.HasDays2())
                {
                    mFrame.Days2NumberField.SetInt((int) mOIFilter.GetDays2());
                    mFrame.Days2NumberField.Enabled = true;
                }
                else
                {
                    mFrame.Days2NumberField.Text = "";
                    mFrame.Days3NumberField.Enabled = false;
                    mFrame.Days4NumberField.Enabled = false;
                    mFrame.Days5NumberField.Enabled = false;
                }

                if( mOIFilter.HasDays3())
                {
                    mFrame.Days3NumberField.SetInt((int) mOIFilter.GetDays3());
                    mFrame.Days3NumberField.Enabled = true;
                }
                else
                {
                    mFrame.Days3NumberField.Text = "";
                    mFrame.Days4NumberField.Enabled = false;
                    mFrame.Days5NumberField.Enabled = false;
                }

                if( mOIFilter.HasDays4())
                {
                    mFrame.Days4NumberField.SetInt((int) mOIFilter.GetDays4());
                    mFrame.Days4NumberField.Enabled = true;
                }
                else
                {
                    mFrame.Days4NumberField.Text = "";
                    mFrame.Days5NumberField.Enabled = false;
                }

                if( mOIFilter.HasDays5())
                {
                    mFrame.Days5NumberField.SetInt((int) mOIFilter.GetDays5());
                    mFrame.Days5NumberField.Enabled = true;
                }
                else
                {
                    mFrame.Days5NumberField.Text = "";
                }
            }
            // SetCurrentDayMode and PrintAgingChange run before the stored check boxes are loaded:
            // PrintAgingChange resets the column check boxes to their defaults. The defaults in
            // SetCurrentDayMode are written only outside a controller update, so stored days are
            // kept during this guarded fill.
            if( mFrame.PrintAgingComboBox.SelectedIndex == mAgingPresentationEnumStringList.GetIndex( AgingPresentationEnum.Days)){
                this.SetCurrentDayMode( true);
            }
            else
            {
                this.SetCurrentDayMode( false);
            }
            this.PrintAgingChange();
            // The itemised listing box is the inverse of aging per account; RetrieveData inverts
            // it back.
            mFrame.ItemisedListingCheckBox.Checked =  ! mOIFilter.GetIsAgingPerAccount();
            mFrame.SuppressZerosCheckBox.Checked = mOIFilter.GetSuppressZeroValues();
            mFrame.ColumnOriginalAmountCheckBox.Checked = mOIFilter.IsOriginalColumn();
            mFrame.ColumnCurrentAmountCheckBox.Checked = mOIFilter.IsCurrentColumn();
            }
        }

        /// <summary>
        /// Writes the frame back into mOIFilter in roughly the order FillData reads it, then stores
        /// the filter in mFilter and lets the base class retrieve its own part.
        /// </summary>
        public override void RetrieveData()
        {
            int i;
            List<TaxCodeShort> taxCodesSeq = null;
            byte agingPerAccount;
            DocumentType documentType;
            TaxCodeShort taxCode;
            documentType = null;
            // Check boxes and dates are copied as they are; each text field is wrapped in a
            // VString that is disposed as soon as the filter has taken it.
            mOIFilter.SetPrintOIHistory(mFrame.PrintHistoryCheckBox.Checked);
            mOIFilter.SetPrintOINotes(mFrame.PrintNotesCheckBox.Checked);
            mOIFilter.SetAmountsAsOfDate(mFrame.AmountsAsOfDateField.GetVDate());
            mOIFilter.SetTimeFilter(mOIFilterStringList.GetEnum(mFrame.TimeFilter2ComboBox.SelectedIndex));
            mOIFilter.SetCurrencies(mCurrenciesListState.GetCurrencies());
            using( VString fromReferenceNumber = new VString( mFrame.FromReferenceNumberVEdit.Text)){
            mOIFilter.SetReferenceNumberFrom(fromReferenceNumber);
            }
            using( VString toReferenceNumber = new VString( mFrame.ToReferenceNumberVEdit.Text)){
            mOIFilter.SetReferenceNumberTo(toReferenceNumber);
            }
            mOIFilter.SetDocumentDateFrom(mFrame.FromDocumentDateField.GetVDate());
            mOIFilter.SetDocumentDateTo(mFrame.ToDocumentDateField.GetVDate());
            using( VString fromTransactionNumber = new VString( mFrame.FromSequenceNumberVEdit.Text)){
            mOIFilter.SetSequenceNumberFrom(fromTransactionNumber);
            }
            using( VString toTransactionNumber = new VString( mFrame.ToSequenceNumberVEdit.Text)){
            mOIFilter.SetSequenceNumberTo(toTransactionNumber);
            }
            using( VString fromOrderNumber = new VString( mFrame.FromOrderNumberVEdit.Text)){
            mOIFilter.SetOrderNumberFrom(fromOrderNumber);
            }
            using( VString toOrderNumber = new VString( mFrame.ToOrderNumberVEdit.Text)){
            mOIFilter.SetOrderNumberTo(toOrderNumber);
            }
            // A blank or all-space field maps to the sentinel that FillData turns back into a
            // blank. Example: an empty From field stores -999999999999.
            if( string.IsNullOrEmpty(mFrame.FromAmountVNumberField.Text.Trim()))
            {
                mOIFilter.SetAmountFrom(MIN_AMOUNT);
            }
            else
            {
                mOIFilter.SetAmountFrom(mFrame.FromAmountVNumberField.GetFixed());
            }


            if( string.IsNullOrEmpty(mFrame.ToAmountVNumberField.Text.Trim()))
            {
                mOIFilter.SetAmountTo(MAX_AMOUNT);
            }
            else
            {
                mOIFilter.SetAmountTo(mFrame.ToAmountVNumberField.GetFixed());
            }

            mOIFilter.SetTaxDateFrom(mFrame.FromTaxPointDateField.GetVDate());
            mOIFilter.SetTaxDateTo(mFrame.ToTaxPointDateField.GetVDate());
            // The in-place editor is closed and editor mode turned off before the tax code rows
            // are read.
            mFrame.TaxCodeOIGrid.HideInplaceEdit();
            mFrame.TaxCodeOIGrid.EditorMode = false;
            taxCodesSeq = new List<TaxCodeShort>();
            // Blank rows are skipped, so they never reach the filter; a code that fails to resolve
            // is passed to GeneralExceptionHandler and the loop goes on with the next row.
            for( i = 0; i < mFrame.TaxCodeOIGrid.GetRowCount(); i += 1){
                try
                {
                    if (string.IsNullOrEmpty(mFrame.TaxCodeOIGrid.GetCellValueAsString(0, i).Trim()))
                    {
                        continue;
                    }

                    taxCode = new TaxCodeShort(mTaxCodeStringList.GetObject(mFrame.TaxCodeOIGrid.GetCellValueAsString(0, i)));
                    taxCodesSeq.Add(taxCode);
                }
                catch (VException e)
                {
                    this.GeneralExceptionHandler( e);
                }
            } // for i
            // The filter is given the new list and the local list is freed right after.
            mOIFilter.SetTaxCodesOI(taxCodesSeq);
            NetHelpers.delVec<TaxCodeShort>( ref taxCodesSeq);
            // The filter's list is built only from non-blank grid rows, so the blank placeholder
            // entries kept for editing never reach the filter; mDocumentTypesSeq keeps one entry
            // a grid row for RemoveDocumentType.
            mFrame.DocumentTypeGrid.HideInplaceEdit();
            mFrame.DocumentTypeGrid.EditorMode = false;
            List<DocumentType> documentTypesSeq = new List<DocumentType>();
            for( i = 0; i < mFrame.DocumentTypeGrid.GetRowCount(); i += 1){
                try
                {
                    if (string.IsNullOrEmpty(mFrame.DocumentTypeGrid.GetCellValueAsString(0, i).Trim()))
                    {
                        continue;
                    }

                    documentType = new DocumentType(mDocumentTypeStringList.GetObject(mFrame.DocumentTypeGrid.GetCellValueAsString(0, i)));
                    documentTypesSeq.Add(documentType);
                }
                catch (VException e)
                {
                    this.GeneralExceptionHandler( e);
                }
            } // for i
            mOIFilter.SetDocumentTypes(documentTypesSeq);
            NetHelpers.delVec<DocumentType>( ref documentTypesSeq);
            // Index 0 of the category combo means no category and clears it; any later index is
            // converted to a category.
            if( mFrame.TransactionTypeComboBox.SelectedIndex > 0){
                mOIFilter.SetDocumentCategory(mDocumentCategoryEnumStringList.GetEnum(mFrame.TransactionTypeComboBox.SelectedIndex));
            }
            else{
                mOIFilter.ClearDocumentCategory();
            }
            mOIFilter.SetWithBalancedOI(mFrame.WithBalancedOICheckBox.Checked);
            mOIFilter.SetSortOI(mFrame.VReportSortListPanel_2.GetSelected());
            mOIFilter.SetGroupTotalOI(mFrame.VReportSortListPanel_2.GetTotals());
            mOIFilter.SetAgingPresentation(mAgingPresentationEnumStringList.GetEnum(mFrame.PrintAgingComboBox.SelectedIndex));
            // The aging mode is written only when the combo has a selection; with index -1 the
            // filter keeps its earlier mode.
            if (mFrame.AgingModeComboBox.SelectedIndex != -1)
            {
                mOIFilter.SetAgingMode(mAgingModeStringList.GetEnum(mFrame.AgingModeComboBox.SelectedIndex));
            }

            // Each day field is stored when it has text and cleared when empty, so blank buckets
            // read back as missing in FillData. The value from GetInt is cast to short before it
            // is passed by ref.
            if(string.IsNullOrEmpty(mFrame.Days1NumberField.Text) == false){
                short days1 = (short)mFrame.Days1NumberField.GetInt();
                mOIFilter.SetDays1(ref days1);
            }
            else
            {
                mOIFilter.ClearDays1();
            }

            if(string.IsNullOrEmpty(mFrame.Days2NumberField.Text) == false){
                short days2 = (short)mFrame.Days2NumberField.GetInt();
                mOIFilter.SetDays2(ref days2);
            }
            else
            {
                mOIFilter.ClearDays2();
            }

            if(string.IsNullOrEmpty(mFrame.Days3NumberField.Text) == false){
                short days3 = (short)mFrame.Days3NumberField.GetInt();
                mOIFilter.SetDays3(ref days3);
            }
            else
            {
                mOIFilter.ClearDays3();
            }

            if(string.IsNullOrEmpty(mFrame.Days4NumberField.Text) == false){
                short days4 = (short)mFrame.Days4NumberField.GetInt();
                mOIFilter.SetDays4(ref days4);
            }
            else
            {
                mOIFilter.ClearDays4();
            }

            if(string.IsNullOrEmpty(mFrame.Days5NumberField.Text) == false){
                short days5 = (short)mFrame.Days5NumberField.GetInt();
                mOIFilter.SetDays5(ref days5);
            }
            else
            {
                mOIFilter.ClearDays5();
            }
            // The flag is the inverse of the itemised listing box: unchecked means aging per
            // account.
            if( mFrame.ItemisedListingCheckBox.Checked == false){
                agingPerAccount = 1;
            }
            else{
                agingPerAccount = 0;
            }
            mOIFilter.SetIsAgingPerAccount(agingPerAccount != 0);
            bool suppressZeroValues = mFrame.SuppressZerosCheckBox.Checked;
            mOIFilter.SetSuppressZeroValues(ref suppressZeroValues);
            mOIFilter.SetOriginalColumn(mFrame.ColumnOriginalAmountCheckBox.Checked);
            mOIFilter.SetCurrentColumn(mFrame.ColumnCurrentAmountCheckBox.Checked);
            // The analysis codes go straight to mFilter, and the finished open-item filter is
            // stored there before base.RetrieveData runs.
            mFilter.SetAnalysisCodesNLT(mFrame.VExtendedAnalysisCodeSelectionPanel_3.GetAnalysisCodes());
            mFilter.SetNLAccountOIReportFilter(mOIFilter);
            base.RetrieveData();
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.Initialize
        //!
        //! Description:
        //!   Initialise the panel.
        //!
        //! Returns:
        //!   <None>
        //!
        public override void Initialize()
        {
            // The frame is tied to this state before the base initialisation runs.
            mFrame.SetState(this);
            base.Initialize();
            // CheckCompany runs before FillData so the sort attributes and document type list
            // match the current company when the grids are filled.
            this.CheckCompany();
            if( mOIFilter != null) mOIFilter.Dispose();
            // A fresh working copy is built from mFilter's filter, after disposing the previous
            // copy.
            mOIFilter = new NLAccountOIReportFilter(mFilter.GetNLAccountOIReportFilter());
            this.FillData();
            // The actions are refreshed once the frame holds the filter's values.
            mDocumentController.UpdateActions();
        }

        //!
        //!Function:   NLAccountOpenItemReportDetailState.GetId
        //!
        //! Returns: STATE_ID

        public override string GetId()
        {
            return STATE_ID;
        }


        //!
        //! Function:   NLAccountOpenItemReportDetailState.UpdateActions
        //!
        //! Description:
        //!   Update the actions in this panel.
        //!
        //! Returns:
        //!   <None>
        //!
        public override void UpdateActions()
        {
            // Only the currencies panel's actions are refreshed here.
            mCurrenciesListState.UpdateActions();
        }

        /// <summary>
        /// mBo is copied into mBoSave before RetrieveData writes the form values, and copied back
        /// after printing, so what RetrieveData changes in mBo lasts only for this print.
        /// </summary>
        public override void PrintAReport()
        {
            mIsDalbeza = false;
            mBoSave.Assign(mBo);
            this.RetrieveData();
            this.PrintScheduler();
            mBo.Assign(mBoSave);
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.PrintAReportAsText
        //!
        //! Description:
        //!   Retrieve data onto the business object and print out the report as text.
        //!
        //! Returns:
        //!   <None>
        //!
        public override void PrintAReportAsText( bool isDalbeza)
        {
            // mIsDalbeza is set to false here, as in the other print and archive actions; the text
            // export then runs between saving and restoring mBo in the same way as PrintAReport.
            mIsDalbeza = false;
            mBoSave.Assign(mBo);
            this.RetrieveData();
            this.PrintReport(ReportExportFormatEnum.EXPORT_TO_TEXT_FILE, false);
            mBo.Assign(mBoSave);
        }

        /// <summary>
        /// The print service is not offered for the open items (the form hides its action).
        /// </summary>
        public override void DoPrintService()
        {
        }

        /// <summary>
        /// Same save, retrieve and restore sequence as PrintAReport, exporting to the archive
        /// format.
        /// </summary>
        public override void ArchiveAReport()
        {
            mIsDalbeza = false;
            mBoSave.Assign(mBo);
            this.RetrieveData();
            this.PrintReport(ReportExportFormatEnum.EXPORT_TO_ARCHIVE, false);
            mBo.Assign(mBoSave);
        }

        /// <summary>
        /// Runs after base.TranslationStarted. Each combo box is emptied and refilled from its
        /// string list, then its old index is set again; this holds because a list's order is the
        /// same after translation. Example: Days selected at index 2 is still index 2 in the new
        /// language.
        /// </summary>
        public override void TranslationStarted()
        {
            base.TranslationStarted();
            int currentItemIndex = mFrame.TransactionTypeComboBox.SelectedIndex;
            mFrame.TransactionTypeComboBox.Items.Clear();
            mFrame.TransactionTypeComboBox.Items.AddRange( mDocumentCategoryEnumStringList.Strings.ToArray());
            mFrame.TransactionTypeComboBox.SelectedIndex = currentItemIndex;
            currentItemIndex = mFrame.TimeFilter2ComboBox.SelectedIndex;
            mFrame.TimeFilter2ComboBox.Items.Clear();
            mFrame.TimeFilter2ComboBox.Items.AddRange( mOIFilterStringList.Strings.ToArray());
            mFrame.TimeFilter2ComboBox.SelectedIndex = currentItemIndex;
            // The name mode combo is filled from mNameModeStringList, which this state reads but
            // does not create.
            currentItemIndex = mFrame.NameModeComboBox.SelectedIndex;
            mFrame.NameModeComboBox.Items.Clear();
            mFrame.NameModeComboBox.Items.AddRange( mNameModeStringList.Strings.ToArray());
            mFrame.NameModeComboBox.SelectedIndex = currentItemIndex;
            currentItemIndex = mFrame.PrintAgingComboBox.SelectedIndex;
            mFrame.PrintAgingComboBox.Items.Clear();
            mFrame.PrintAgingComboBox.Items.AddRange( mAgingPresentationEnumStringList.Strings.ToArray());
            mFrame.PrintAgingComboBox.SelectedIndex = currentItemIndex;
            currentItemIndex = mFrame.AgingModeComboBox.SelectedIndex;
            mFrame.AgingModeComboBox.Items.Clear();
            mFrame.AgingModeComboBox.Items.AddRange( mAgingModeStringList.Strings.ToArray());
            mFrame.AgingModeComboBox.SelectedIndex = currentItemIndex;
        }

        /// <summary>
        /// The code column picks from the company's document types; the category column is filled
        /// from the code.
        /// </summary>
        public TEditorType DocumentTypeGridGetEditorType(int col, int row)
        {
            // Only the code column is edited, and only when CheckCompany built the document type
            // list; the category column gets no editor.
            if (col != 0 || mDocumentTypeStringList == null)
                return TEditorType.None;
            // The combo items are reloaded on every call, because the grid's ComboItems may have
            // been filled for another purpose since the last call.
            mFrame.DocumentTypeGrid.ComboItems.Clear();
            mFrame.DocumentTypeGrid.ComboItems.AddRange(mDocumentTypeStringList.Strings);
            return TEditorType.Combo;
        }

        /// <summary>
        /// The code column picks from the company's valid tax codes.
        /// </summary>
        public TEditorType TaxCodeGridGetEditorType(VGrid grid, int col, int row)
        {
            if (col != 0)
                return TEditorType.None;
            grid.ComboItems.Clear();
            grid.ComboItems.AddRange(mTaxCodeStringList.Strings);
            return TEditorType.Combo;
        }

        public bool DocumentTypeGridOnCanEditCell(int col, int row)
        {
            return (col == 0);
        }

        /// <summary>
        /// Called when a code is picked in the grid; it marks the form as changed and writes the
        /// chosen type's category into column 1 of the same row.
        /// </summary>
        public void DocumentTypeGridComboChange(int col, int row, string selection)
        {
            this.EnableSave();
            // A blank choice clears the category; a code that cannot be resolved goes to
            // GeneralExceptionHandler and leaves the category as it was.
            if( string.IsNullOrEmpty(selection.Trim())){
                mFrame.DocumentTypeGrid.SetCellValue(1, row, "");
            }
            else
            {
                try
                {
                    using( DocumentType documentType = new DocumentType(mDocumentTypeStringList.GetObject(selection))){
                    mFrame.DocumentTypeGrid.SetCellValue(1, row, mDocumentCategoryEnumStringList.GetString(documentType.GetDocumentCategory()));
                    }
                }
                catch (VException e)
                {
                    this.GeneralExceptionHandler( e);
                }
            }
        }
        /// <summary>
        /// Adds an empty document type row and selects it.
        /// </summary>
        public void AddDocumentType()
        {
            // PerformOnExit runs before the grid changes.
            this.PerformOnExit();
            mFrame.DocumentTypeGrid.AppendRow();
            // The grid row and the list entry are added together to keep mDocumentTypesSeq
            // parallel to the grid rows.
            this.DocumentTypeGridAutoAddRow();
            mFrame.DocumentTypeGrid.SelectCellAt( 0, mFrame.DocumentTypeGrid.GetRowCount() - 1);
        }
        /// <summary>
        /// Appends the empty placeholder used for a grid row that holds no type yet.
        /// </summary>
        public void DocumentTypeGridAutoAddRow()
        {
            mDocumentTypesSeq.Add(new DocumentType());
        }
        /// <summary>
        /// Removes the selected document type row together with its entry in mDocumentTypesSeq.
        /// </summary>
        public void RemoveDocumentType()
        {
            this.PerformOnExit();
            this.EnableSave();
            int row = mFrame.DocumentTypeGrid.GetSelectedRowIndex();
            // Selection moves to the first cell before the row is removed; the selected index was
            // read first, so it still names the row to remove.
            mFrame.DocumentTypeGrid.SelectCellAt(0, 0);
            mFrame.DocumentTypeGrid.RemoveRow(row);
            // The entry with the same index as the grid row is disposed and removed, keeping the
            // two in step.
            if( mDocumentTypesSeq[row] != null) mDocumentTypesSeq[row].Dispose();
            mDocumentTypesSeq.RemoveAt(row);
            // When the last entry is gone, a placeholder is added again so the list still has one
            // entry for the grid's remaining row, as after FillData.
            if(mDocumentTypesSeq.Count == 0){
                this.DocumentTypeGridAutoAddRow();
            }
            int selectedRow;
            // The row above the removed one is selected, or row 0 when the first row was removed.
            // Example: removing row 3 selects row 2.
            if( row == 0){
                selectedRow = 0;
            }
            else{
                row -= 1;selectedRow=row;
            }
            mFrame.DocumentTypeGrid.SelectCellAt( 0, selectedRow);
        }
        //!
        //! Function:   NLAccountOpenItemReportDetailState.ReferenceNumberEditExit
        //!
        //! Description:
        //!   Ensure that the to reference number is greater than the from reference number.
        //!
        //! Returns:
        //!   <None>
        //!
        public void ReferenceNumberEditExit(object Sender)
        {
            string toReferenceNumber = null;
            string fromReferenceNumber = mFrame.FromReferenceNumberVEdit.Text;
            toReferenceNumber = mFrame.ToReferenceNumberVEdit.Text;
            // Checked only when both fields hold more than spaces. The texts are compared with
            // string.CompareTo, which uses the current culture's ordering of text, not numeric
            // value; when To sorts before From a message is shown and To is cleared.
            if( ! string.IsNullOrEmpty(fromReferenceNumber.Trim()) && ! string.IsNullOrEmpty(toReferenceNumber.Trim())
            && toReferenceNumber.CompareTo(fromReferenceNumber) < 0){
                this.FromToMessage( mFrame.ReferenceNumberLabel.Text);
                mFrame.ToReferenceNumberVEdit.Text = "";
            }
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.DocumentDateFieldExit
        //!
        //! Description:
        //!   Ensure that the to document date is greater than the from document date.
        //!
        //! Returns:
        //!   <None>
        //!
        public void DocumentDateFieldExit(object Sender)
        {
            VDate toDateField = null;
            // Both dates are copied into VDate objects that the using blocks dispose; an empty
            // date on either side skips the check.
            using( VDate fromDateField = new VDate( mFrame.FromDocumentDateField.GetVDate())){
            using( toDateField = new VDate( mFrame.ToDocumentDateField.GetVDate())){
            // A To date earlier than the From date shows the message and resets To to the empty
            // date; an equal date passes.
            if(fromDateField.IsEmpty() == false && toDateField.IsEmpty() == false && toDateField.op_LessThan(fromDateField)){
                this.FromToMessage( mFrame.DocumentDateLabel.Text);
                mFrame.ToDocumentDateField.SetDate(VDate.EMPTYDATE);
            }
            }} // using toDateField, fromDateField
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.SequenceNumberEditExit
        //!
        //! Description:
        //!   Ensure that the to sequence number is greater than the from sequence number.
        //!
        //! Returns:
        //!   <None>
        //!
        public void SequenceNumberEditExit(object Sender)
        {
            string toSequenceNumber = null;
            string fromSequenceNumber = mFrame.FromSequenceNumberVEdit.Text;
            toSequenceNumber = mFrame.ToSequenceNumberVEdit.Text;
            if( ! string.IsNullOrEmpty(fromSequenceNumber.Trim()) && ! string.IsNullOrEmpty(toSequenceNumber.Trim())
            && toSequenceNumber.CompareTo(fromSequenceNumber) < 0){
                this.FromToMessage( mFrame.SequenceNumberLabel.Text);
                mFrame.ToSequenceNumberVEdit.Text = "";
            }
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.OrderNumberEditExit
        //!
        //! Description:
        //!   Ensure that the to order number is greater than the from order number.
        //!
        //! Returns:
        //!   <None>
        //!
        public void OrderNumberEditExit(object Sender)
        {
            string toOrderNumber = null;
            string fromOrderNumber = mFrame.FromOrderNumberVEdit.Text;
            toOrderNumber = mFrame.ToOrderNumberVEdit.Text;
            if( ! string.IsNullOrEmpty(fromOrderNumber.Trim()) && ! string.IsNullOrEmpty(toOrderNumber.Trim())
            && toOrderNumber.CompareTo(fromOrderNumber) < 0){
                this.FromToMessage( mFrame.OrderNumberLabel.Text);
                mFrame.ToOrderNumberVEdit.Text = "";
            }
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.AmountNumberFieldExit
        //!
        //! Description:
        //!   Ensure that the to amount is greater than the from amount.
        //!
        //! Returns:
        //!   <None>
        //!
        public void AmountNumberFieldExit(object Sender)
        {
            // Both amounts are read before the blank check, but they are compared only when both
            // fields hold text.
            using( VFixed fromAmount = new VFixed( mFrame.FromAmountVNumberField.GetFixed())){
            using( VFixed toAmount = new VFixed( mFrame.ToAmountVNumberField.GetFixed())){
            if( string.IsNullOrEmpty(mFrame.FromAmountVNumberField.Text.Trim()) == false && string.IsNullOrEmpty(mFrame.ToAmountVNumberField.Text.Trim()) == false){
                using( VFixed amountFrom = new VFixed( fromAmount)){
                using( VFixed amountTo = new VFixed( toAmount)){
                // A To amount below the From amount shows the message and blanks To, which
                // RetrieveData then stores as MAX_AMOUNT; equal amounts pass.
                if( amountTo < amountFrom){
                    this.FromToMessage( mFrame.AmountLabel.Text);
                    mFrame.ToAmountVNumberField.Text = "";
                }
                }}
            }
            }} // using toAmount, fromAmount
        }

        //!
        //! Function:   NLAccountOpenItemReportDetailState.TaxPointDateFieldExit
        //!
        //! Description:
        //!   Ensure that the to tax point date is greater than the from tax point date.
        //!
        //! Returns:
        //!   <None>
        //!
        public void TaxPointDateFieldExit(object Sender)
        {
            VDate toDateField = null;
            using( VDate fromDateField = new VDate( mFrame.FromTaxPointDateField.GetVDate())){
            using( toDateField = new VDate( mFrame.ToTaxPointDateField.GetVDate())){
            if(fromDateField.IsEmpty() == false && toDateField.IsEmpty() == false && toDateField.op_LessThan(fromDateField)){
                this.FromToMessage( mFrame.TaxPointLabel.Text);
                mFrame.ToTaxPointDateField.SetDate(VDate.EMPTYDATE);
            }
            }} // using toDateField, fromDateField
        }


        /// <summary>
        /// Appends an empty tax code row and selects it; unlike the document type grid there is no
        /// parallel list to extend.
        /// </summary>
        public void AddTaxCode(object Sender)
        {
            VGrid grid = null;
            grid = mFrame.TaxCodeOIGrid;
            // The grid may be missing; then nothing is done.
            if(ReferenceEquals(grid, null))
            {
                 return;  
            }
            this.PerformOnExit();
            grid.AppendRow();
            grid.SelectCellAt( 0, grid.GetRowCount() - 1);
        }

        /// <summary>
        /// Removes the selected tax code row from the grid; the filter's tax codes are rebuilt from
        /// the rows in RetrieveData.
        /// </summary>
        public void RemoveTaxCode(object Sender)
        {
            VGrid grid = null;
            grid = mFrame.TaxCodeOIGrid;
            if(ReferenceEquals(grid, null))
            {
                 return;  
            }
            this.PerformOnExit();
            this.EnableSave();
            int row = grid.GetSelectedRowIndex();
            int selectedRow;
            // Selection moves to the row above, or stays at row 0, before the row is removed.
            // Example: with row 2 selected, row 1 is selected and row 2 removed.
            if( row > 0){
                selectedRow = row - 1;
            }
            else{
                selectedRow = 0;
            }
            grid.SelectCellAt( 0, selectedRow);
            grid.RemoveRow(row);
        }

        /// <summary>
        /// Keeps the five day buckets filled in order: a blank field clears and disables every
        /// later field, and a filled field enables the next one. Example: Days1 "-30" and Days2
        /// blank leave Days2 enabled and clear and disable Days3 to Days5.
        /// </summary>
        public void RangeChange()
        {
            // Returns at once while mController is in an update, which includes the time this
            // method itself holds the Guard below.
            if(mController.IsInUpdate())
            {
                return; 
            }
           // Changes made while the Guard is held reach this method again only as far as the
           // IsInUpdate check above.
           using( Guard guard = new Guard( mController)){
            // Each step returns after clearing, so later fields are not looked at once a gap is
            // found.
            if(mFrame.Days1NumberField.Text.Length == 0)
            {
                mFrame.Days2NumberField.Text = "";
                mFrame.Days3NumberField.Text = "";
                mFrame.Days4NumberField.Text = "";
                mFrame.Days5NumberField.Text = "";
                mFrame.Days2NumberField.Enabled = false;
                mFrame.Days3NumberField.Enabled = false;
                mFrame.Days4NumberField.Enabled = false;
                mFrame.Days5NumberField.Enabled = false;
                return;
            }
            else{
                mFrame.Days2NumberField.Enabled = true;
            }

            if(mFrame.Days2NumberField.Text.Length == 0)
            {
                mFrame.Days3NumberField.Text = "";
                mFrame.Days4NumberField.Text = "";
                mFrame.Days5NumberField.Text = "";
                mFrame.Days3NumberField.Enabled = false;
                mFrame.Days4NumberField.Enabled = false;
                mFrame.Days5NumberField.Enabled = false;
                return;
            }
            else{
                mFrame.Days3NumberField.Enabled = true;
            }

            if(mFrame.Days3NumberField.Text.Length == 0)
            {
                mFrame.Days4NumberField.Text = "";
                mFrame.Days5NumberField.Text = "";
                mFrame.Days4NumberField.Enabled = false;
                mFrame.Days5NumberField.Enabled = false;
                return;
            }
            else{
                mFrame.Days4NumberField.Enabled = true;
            }

            if(mFrame.Days4NumberField.Text.Length == 0)
            {
                mFrame.Days5NumberField.Text = "";
                mFrame.Days5NumberField.Enabled = false;
                return;
            }
            else{
                mFrame.Days5NumberField.Enabled = true;
            }
            }
        }

        /// <summary>
        /// Turns the day buckets on or off for the Days aging presentation.
        /// </summary>
        public void SetCurrentDayMode(bool enable)
        {
            if(enable)
            {
                mFrame.Days1NumberField.Enabled = true;
                mFrame.Days2NumberField.Enabled = true;
                mFrame.Days3NumberField.Enabled = true;
                mFrame.Days4NumberField.Enabled = true;
                mFrame.Days5NumberField.Enabled = true;
                // The default buckets -30, 0, 30, 60 and 90 are written only outside an update of
                // mDocumentController; when enabled inside one, the fields keep their text.
                if( false == mDocumentController.IsInUpdate())
                {
                    mFrame.Days1NumberField.Text = "-30";
                    mFrame.Days2NumberField.Text = "0";
                    mFrame.Days3NumberField.Text = "30";
                    mFrame.Days4NumberField.Text = "60";
                    mFrame.Days5NumberField.Text = "90";
                }
            }
            else
            {
                // Turning day mode off always clears and disables all five fields, inside an
                // update or not.
                mFrame.Days1NumberField.Text = "";
                mFrame.Days2NumberField.Text = "";
                mFrame.Days3NumberField.Text = "";
                mFrame.Days4NumberField.Text = "";
                mFrame.Days5NumberField.Text = "";
                mFrame.Days1NumberField.Enabled = false;
                mFrame.Days2NumberField.Enabled = false;
                mFrame.Days3NumberField.Enabled = false;
                mFrame.Days4NumberField.Enabled = false;
                mFrame.Days5NumberField.Enabled = false;
            }
        }

        /// <summary>
        /// Applies the selected aging presentation to the day fields and the column check boxes.
        /// </summary>
        public void PrintAgingChange()
        {
            byte enableDays;
            // Day mode is on only for the Days presentation.
            if( mFrame.PrintAgingComboBox.SelectedIndex == mAgingPresentationEnumStringList.GetIndex( AgingPresentationEnum.Days)){
                enableDays = 1;
            }
            else{
                enableDays = 0;
            }
            this.SetCurrentDayMode( enableDays != 0);
            // Alphabetical disables and unchecks all four check boxes; any other presentation
            // enables them and resets the amount columns to their defaults.
            if( mFrame.PrintAgingComboBox.SelectedIndex != mAgingPresentationEnumStringList.GetIndex( AgingPresentationEnum.Alphabetical)){
             this.EnableCheckBoxes();
            }
            else{
             this.DisableCheckBoxes();
            }
        }
        /// <summary>
        /// Reloads the lists that depend on the current company: the sort attributes of the sort
        /// panel and the document type string list.
        /// </summary>
        private void CheckCompany()
        {
            List<FrameworkWrapper.Attribute> attributeList;
            CompanyShort currentCompany = null;
            attributeList = null;
            currentCompany = mDocumentController.GetCurrentCompany();
            try
            {
                // The attribute list is freed once the panel has it; an error here goes to
                // GeneralExceptionHandler and the document type list is still rebuilt.
                attributeList = NLAccountReport.GetFilterAttributes(currentCompany, AttributeSelectionTypeEnum.N);
                mFrame.VReportSortListPanel_2.SetAttributeList(attributeList);
                NetHelpers.delVec<FrameworkWrapper.Attribute>( ref attributeList);
            }
            catch (VException e)
            {
                this.GeneralExceptionHandler( e);
            }
            // The old list is disposed and set to null first, so when the new one fails to build
            // the field stays null instead of holding a disposed list.
            if( mDocumentTypeStringList != null) mDocumentTypeStringList.Dispose();
            mDocumentTypeStringList = null;
            try
            {
                // A failure is shown through mDocumentController.ShowException.
                mDocumentTypeStringList = new DocumentTypeStringList(mStateHelper.GetCompanyShort(), true);
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
            }
        }

        /// <summary>
        /// Enables the four check boxes; the checked state of itemised listing and zero suppression
        /// is left as it was.
        /// </summary>
        private void EnableCheckBoxes()
        {
            mFrame.ItemisedListingCheckBox.Enabled = true;
            mFrame.ColumnOriginalAmountCheckBox.Enabled = true;
            mFrame.ColumnCurrentAmountCheckBox.Enabled = true;
            mFrame.SuppressZerosCheckBox.Enabled = true;

            // Default of current open balance and not original.
            mFrame.ColumnOriginalAmountCheckBox.Checked = false;
            mFrame.ColumnCurrentAmountCheckBox.Checked = true;
        }

        /// <summary>
        /// Disables the four check boxes and unchecks all of them, so RetrieveData stores aging per
        /// account, no zero suppression and neither amount column.
        /// </summary>
        private void DisableCheckBoxes()
        {
            mFrame.ItemisedListingCheckBox.Enabled = false;
            mFrame.ColumnOriginalAmountCheckBox.Enabled = false;
            mFrame.ColumnCurrentAmountCheckBox.Enabled = false;
            mFrame.SuppressZerosCheckBox.Enabled = false;

            mFrame.ItemisedListingCheckBox.Checked = false;
            mFrame.ColumnOriginalAmountCheckBox.Checked = false;
            mFrame.ColumnCurrentAmountCheckBox.Checked = false;
            mFrame.SuppressZerosCheckBox.Checked = false;
        }
    }
}
