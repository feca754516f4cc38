/*
 * Lets the user view, edit and save the tax confirmation options of the current company: a
 * sequence number and a document type. Initialize runs CheckCompany, which loads the company's
 * saved options and builds the sequence number list bound to the combo box. It then registers the
 * options as the business object and copies them into the frame with FillData. RetrieveData reads
 * the frame back into the same options object, and Save stores it for the helper's company.
 * ShowDocumentType opens a selection dialog and writes the chosen code into the document type
 * field. The sequence list maps combo indexes to values in both directions.
 */
using System;
using System.Windows.Forms;

using VarCom10;
using VFrameworkStringLists;
using VNomledgerDialogs;
using BaseWrapper;
using FrameworkWrapper;
using ForwardSoftware.Windows.Forms;
using NomledgerWrapper;
using NomledgerPLWrapper;
using PersonalAccWrapper;
using NomledgerStringLists;
using NomledgerHelpers;

namespace VTaxConfirmation {
    public class TaxConfirmationOptionsState : VarCom10.VNewDetailState<TaxConfirmationEntry, VarCom10.EmptyData> {

        public static string STATE_ID = "TaxConfirmationOptionsState";
        /// <summary>
        /// Begins as empty options and is replaced in CheckCompany. It is the object this state
        /// edits, returns and saves.
        /// </summary>
        private TaxConfirmationOptions mOptions = new TaxConfirmationOptions();
        private TVTaxConfirmationOptionsFrame mFrame;
        private TaxConfirmationController mController;
        private DocumentType mDocumentType;
        /// <summary>
        /// Rebuilt for each accepted company in CheckCompany. It is the index-to-value map that
        /// FillData and RetrieveData both use.
        /// </summary>
        private SequenceNoStringList mSequenceNoStrings = null ;
        private VAccountingStateHelper mStateHelper;
        /// <summary>
        /// One dialog instance, reused by every ShowDocumentType call and disposed with the state.
        /// </summary>
        private TVSelectDocumentTypeForm mSelectDocumentType;

        public TaxConfirmationOptionsState(
                TVTaxConfirmationOptionsFrame frame, 
                TaxConfirmationController controller,
                VarCom10.DataSource<TaxConfirmationEntry, VarCom10.EmptyData> data) : base((VarCom10.VDocumentController)controller, data) {
            mFrame = frame;
            mController = controller;            
            // success is set only when all three members have been created. A failure part way
            // disposes the base part in the finally.
            bool success = false;
            try {
                mSelectDocumentType = new TVSelectDocumentTypeForm();
                mStateHelper = new VAccountingStateHelper();
                mDocumentType = new DocumentType();
                success = true;                
            } finally {
                if (!success) 
                    base.Dispose(true);
            }
        }

        private void DisposeMembers() {
            // Each owned member is disposed only if it exists, so a partly constructed state can
            // still be disposed.
            if (mSequenceNoStrings != null)
                mSequenceNoStrings.Dispose();
            if (mDocumentType != null)
                mDocumentType.Dispose();
            if (mStateHelper != null)
                mStateHelper.Dispose();
            if (mOptions != null)
                mOptions.Dispose();
            if (mSelectDocumentType != null)
                mSelectDocumentType.Dispose();
        }
        
        protected override void Dispose(bool disposing) {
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
            return mFrame.VTranslator1;
        }
        
        public override void FillData() {
            VarCom10.Guard proc = new Guard(mController);
            InternalException internalException = null;
            try {
                // If GetIndex cannot find the stored sequence number, it raises InternalException.
                // The error is reported and the box falls back to index 0, which RetrieveData
                // reads back as no sequence number.
                if (mOptions.HasSequenceNo) {
                    try {
                        mFrame.SequenceNoComboBox.SelectedIndex = mSequenceNoStrings.GetIndex(mOptions.SequenceNo);
                    } catch (InternalException ex) {
                        internalException = ex;
                        GeneralExceptionHandler(internalException);
                        mFrame.SequenceNoComboBox.SelectedIndex = 0;
                    }
                } else {
                    // -1 leaves the combo box with no selection.
                    mFrame.SequenceNoComboBox.SelectedIndex = -1;
                }
                if (mOptions.HasDocumentType) {
                    // If a document type's code cannot be read, the error is reported and the
                    // field is shown empty, so a later RetrieveData clears the option.
                    try {
                        mFrame.DocTypeVEditPanel.Text = mOptions.DocumentTypeObject.GetCode().ToString();
                    } catch (InternalException ex) {
                        internalException = ex;
                        GeneralExceptionHandler(internalException);
                        mFrame.DocTypeVEditPanel.Text = "";
                    }
                } else {
                    mFrame.DocTypeVEditPanel.Text = "";
                }
            } finally {
                proc.Dispose();
            }
        }
        
        public override void RetrieveData() {
            // Only indexes above 0 map to a sequence number. For example, index 3 is looked up in
            // the list, while index 0 or -1 clears the option.
            int index = mFrame.SequenceNoComboBox.SelectedIndex;
            if (index > 0) {
                mOptions.SequenceNo = mSequenceNoStrings.GetObject(ref index);
            } else {
                mOptions.ClearSequenceNo();
            }
            string code = mFrame.DocTypeVEditPanel.Text;
            // A non-empty code is resolved through GetDocumentTypeByCode. If that throws, the
            // option is cleared before the error is reported, so an unresolved code does not stay
            // in mOptions.
            if (!String.IsNullOrEmpty(code)) {
                VException exception = null;
                try {
                    using (VString strCode = new VString(code)) {
                        mOptions.DocumentTypeObject = NomledgerWrapper.DocumentType.GetDocumentTypeByCode(strCode);
                    }
                } catch (VException ex) {
                    exception = ex;
                    mOptions.ClearDocumentType();
                    GeneralExceptionHandler(exception);
                }
            } else {
                mOptions.ClearDocumentType();
            }
        }
        
        /// <summary>
        /// CheckCompany must run first because it replaces mOptions. The options registered and
        /// filled here are therefore the freshly loaded ones.
        /// </summary>
        public override void Initialize() {
            mFrame.SetState(this);
            CheckCompany();
            mDocumentController.SetBoInterface(mOptions);
            FillData();
            mController.UpdateActions();
        }
        
        /// <summary>
        /// Gets called when user wants to save his new values, chosen as TaxConfirmationOptions
        /// </summary>
        public override void Save() {
            // The wait cursor stays up for the whole save. The changed flag is cleared only on
            // success; a VException is reported and the state stays marked as changed.
            using (VWaitCursor waitCursor = new VWaitCursor()) {
                try {
                    mOptions.SetTaxConfirmationOptions(mStateHelper.GetCompanyShort());
                    SetChanged(false);
                } catch (VException exc) {
                    GeneralExceptionHandler(exc);
                }
            }
        }
        
        public override string GetId() {
            return STATE_ID;
        }

        #region Own functionality
        /// <summary>
        /// Selects document type for taxconfirmationoptions
        /// </summary>
        public void ShowDocumentType(bool showForced) {
            DocumentType documentType = null;
            CompanyShort company = null;
            DialogResult dlgResult;
            VException exception = null;

            company = mController.GetCurrentCompany();
            // A typed code is a change even when the dialog does not replace it.
            if (mFrame.DocTypeVEditPanel.IsChanged())
                EnableSave();
            // Without a current company, no dialog opens and actions are not updated.
            if (company == null) return;
            
            // The Cancel default means a failed dialog call is reported and then treated as no
            // selection.
            dlgResult = DialogResult.Cancel;
            try {
                dlgResult = SelectDocumentType(GetDocumentTypeDialog(), mFrame.DocTypeVEditPanel.Text, company, showForced);
            } catch (VException ex) {
                exception = ex;
                LoadExceptionHandler(exception);
            }
            if (dlgResult == DialogResult.OK) {
                if (GetDocumentTypeDialog().GetSelectedBo() != null) {
                    documentType = GetDocumentTypeDialog().GetSelectedBo();
                    // The selection is copied into the owned mDocumentType rather than referenced,
                    // and only when it differs.
                    if (!mDocumentType.IsEqual(documentType)) {
                        mDocumentType.Assign(documentType);
                    }
                    // Save is enabled only when the shown code actually changes. Reselecting the
                    // code already in the field leaves the changed flag as it was.
                    if (mFrame.DocTypeVEditPanel.Text != mDocumentType.GetCode().ToString())
                        EnableSave();
                    mFrame.DocTypeVEditPanel.Text = mDocumentType.GetCode().ToString();
                }
            }

            mController.UpdateActions();            
        }

        public DialogResult SelectDocumentType(TVSelectDocumentTypeForm documentTypeDialog, string code, CompanyShort company, bool showForced) {
            // The dialog opens only when forced or when a code has been typed. With an empty code
            // and showForced false, Cancel is returned without showing anything.
            if (showForced || !String.IsNullOrEmpty(code)) {
                return documentTypeDialog.ShowBos(code, DocumentCategoryEnum.doccat_NotUsed, company, showForced);
            } else {
                return DialogResult.Cancel;
            }
        }
        
        /// <summary>
        /// Reads the frame into mOptions first, so callers get the values currently on screen
        /// rather than the last loaded ones.
        /// </summary>
        public TaxConfirmationOptions GetOption() {
            RetrieveData();
            return mOptions;
        }
        
        public TVSelectDocumentTypeForm GetDocumentTypeDialog() {
            return mSelectDocumentType;
        }

        private void CheckCompany() {
            CompanyShort company = null;

            company = mDocumentController.GetCurrentCompany();
            if (mStateHelper.CheckCompany(company)) {
                mStateHelper.SetCompanyShort(company);
                // If loading the finance setup fails, the helper is reset to an empty company and
                // the exception is rethrown. Initialize then stops before any options are bound or
                // filled.
                try {
                    mStateHelper.GetFinanceSetup();
                } catch (VException) {
                    CompanyShort emptyCompany = new CompanyShort();
                    mStateHelper.SetCompanyShort(emptyCompany);
                    throw;
                }
                // The previous options and sequence list are owned by this state, so they are
                // disposed before being replaced.
                if (mOptions != null)
                    mOptions.Dispose();
                // The loaded options are looked up by the company's ObjectID and wrapped in a new
                // options object that this state owns.
                mOptions = new TaxConfirmationOptions(TaxConfirmationOptions.GetTaxConfirmationOptions(company.ObjectID));
                if (mSequenceNoStrings != null) 
                    mSequenceNoStrings.Dispose();
                mSequenceNoStrings = new SequenceNoStringList(mDocumentController.GetCurrentCompany(), true);
                // Binding the new list to the combo box keeps the indexes used by FillData and
                // RetrieveData consistent with what the box shows.
                mFrame.SequenceNoComboBox.VItems = mSequenceNoStrings;
            }
        }
        #endregion
    }
}
