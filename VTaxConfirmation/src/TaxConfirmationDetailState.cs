/*
 * Shows one selected tax confirmation entry in a detail frame. Initialize binds the frame to this
 * state, stores the current company in an accounting state helper when the helper accepts it, and
 * takes the selected entry from the data source as the business object before calling FillData.
 * FillData therefore relies on mBo and the helper already being set. The currency panels use the
 * transaction's foreign currency when it has a rate, and the helper's base currency otherwise.
 * Dispose detaches the frame and releases the helper before disposing the base class.
 */
using System.Windows.Forms;

using VarCom10;
using VFrameworkComponents;
using BaseWrapper;
using FrameworkWrapper;
using ForwardSoftware.Windows.Forms;
using NomledgerWrapper;
using NomledgerPLWrapper;
using PersonalAccWrapper;
using NomledgerStringLists;
using VNomledgerDialogs;
using NomledgerHelpers;

namespace VTaxConfirmation {
    public class TaxConfirmationDetailState : VarCom10.VNewDetailState<TaxConfirmationEntry, VarCom10.EmptyData> {

        public static string STATE_ID = "TaxConfirmationDetailState";
        private TVTaxConfirmationDetailFrame mFrame;
        private TaxConfirmationController mController;
        private VAccountingStateHelper mStateHelper;

        public TaxConfirmationDetailState(
                TVTaxConfirmationDetailFrame frame, 
                TaxConfirmationController controller,
                VarCom10.DataSource<TaxConfirmationEntry, VarCom10.EmptyData> data) : base((VarCom10.VDocumentController)controller, data) {
            mFrame = frame;
            mController = controller;
    
            // success is set only after every step has completed. If creating the helper throws,
            // the finally block disposes the base part so a half-built state releases what it
            // holds.
            bool success = false;
            try {
                IsWritingTranslation();
                mStateHelper = new VAccountingStateHelper();
                success = true;
            } finally {
                if (!success) 
                    base.Dispose(true);
            }
        }
        
        private void DisposeMembers() {
            // Detaches the frame from this state, undoing the SetState(this) made in Initialize.
            mFrame.SetState(null);
            IsWritingTranslation();
            if (mStateHelper != null) {
                mStateHelper.Dispose();
            }
        }
        
        protected override void Dispose(bool disposing) {
            // Members are released only on the disposing path. The finally still disposes the base
            // class when releasing them throws.
            if (disposing) {
                try {
                    DisposeMembers();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
        
        public override VarCom10.TVTranslator GetTranslator() {
            return mFrame.DetailTranslator;
        }
        
        public override void FillData() {
            // The guard wraps every frame update and is disposed in the finally, even when reading
            // the business object throws.
            Guard proc = new Guard(mDocumentController);
            try {
                if (mBo.HasCompanyAccount) {
                    mFrame.CustomerEdit.Text = mBo.CompanyAccount.GetCode().ToString();
                    
                    mFrame.ShortAddressEdit.Text = mBo.CompanyAccount.GetShortAddress().ToString();
                } else {
                    // Without a company account, both customer fields are set to the text of a new
                    // empty VString, replacing whatever the fields showed before.
                    using (VString insertedText = new VString()) {
                        mFrame.CustomerEdit.Text = insertedText.ToString();
                    }
                    using (VString insertedText = new VString()) {
                        mFrame.ShortAddressEdit.Text = insertedText.ToString();
                    }
                }
                mFrame.ReferenceNoEdit.Text = mBo.Transaction.GetReferenceNumber().ToString();
                mFrame.SequenceNoEdit.Text = mBo.Transaction.GetSequenceNumber().ToString();

                mFrame.DocumentDateVDateField.SetDate(mBo.Transaction.GetDocumentDate());

                // Both panels use the same currency: the first shows the transaction total and the
                // second this entry's own amount.
                mFrame.VCurrencyAmountPanel1.SetCurrencyAmount(GetCurrency(), mBo.Transaction.GetTotal());
                mFrame.VCurrencyAmountPanel2.SetCurrencyAmount(GetCurrency(), mBo.Entry.GetAmount());
            } finally {
                proc.Dispose();
            }
        }
        
        /// <summary>
        /// Nothing is read back from the frame in this state.
        /// </summary>
        public override void RetrieveData() {
        }
        
        /// <summary>
        /// The company check and the selected business object must be in place before FillData
        /// reads mBo and the helper. Actions are updated only after the frame is filled.
        /// </summary>
        public override void Initialize() {
            mFrame.SetState(this);
            CheckCompany();
            mBo = mDataSource.GetSelected();
            mDocumentController.SetBoInterface(mBo);
            FillData();
            mDocumentController.UpdateActions();
        }
        
        public override string GetId() {
            return STATE_ID;
        }

        #region Own methods
        /// <summary>
        /// A transaction with a foreign currency rate yields that rate's currency. One without a
        /// rate yields the base currency from the helper, which CheckCompany has prepared.
        /// </summary>
        private FrameworkWrapper.VCurrency GetCurrency() {
            if (mBo.Transaction.HasForeignCurrencyRate()) {
                return new FrameworkWrapper.VCurrency(mBo.Transaction.GetForeignCurrencyRate().GetCurrency());
            } else {
                return new FrameworkWrapper.VCurrency(mStateHelper.GetBaseCurrency());
            }
        }
        /// <summary>
        /// The company is stored only when the helper's check accepts it; otherwise the helper
        /// keeps the company it already had.
        /// </summary>
        private void CheckCompany() {
            CompanyShort company = null;

            company = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(company)) {
                mStateHelper.SetCompanyShort(company);
            }
        }


        #endregion
    }
}
