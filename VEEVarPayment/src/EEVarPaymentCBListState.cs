/*
 * Shows variable payments in an editable grid and keeps each grid row in step with one VarPayment
 * business object and its root and TP parts. FillData copies the object at row mPos into fixed
 * columns, and RetrieveData writes the edited cells back, so both rely on the same column indices.
 * Lookup cells for employee, value type, cost unit and cost center are filled through search forms
 * held by mController: the grid shows keys and descriptions, while the object IDs go into the
 * business object. New rows can be prefilled from the pre-values form or copied from the row
 * above. Three flag columns, taken from the value type, decide whether factor 1, factor 2 and
 * result can be edited. A multi-select mode switches the grid to whole-row selection so that
 * Delete can remove several objects in one pass.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelGui;
using PersonnelWrapper;
using VarCom10;
using PersonnelGlobalWrapper;

namespace VEEVarPayment {
    public partial class EEVarPaymentCBListState : VPWfCBListState<VarPayment, VarPaymentCallback, EmptyData> {
        /// <summary>
        /// Data column indices of the grid. FillData, RetrieveData, SetPreValues,
        /// GridGetCellFormatter, GridIsCellEditable and GridEditorExit all address cells by these
        /// numbers, so any change must be made in all of them and must match the grid layout.
        /// </summary>
        private const int COL_EDIT_PERSONNELNUMBER = 0;
        private const int COL_EDIT_NAME = 1;
        private const int COL_EDIT_OIDVALUETYPE = 2;
        private const int COL_EDIT_VALUETYPE = 3;
        private const int COL_EDIT_VALIDFROM = 4;
        private const int COL_EDIT_VALIDUNTIL = 5;
        private const int COL_EDIT_INTERNALVALIDFROM = 6;
        private const int COL_EDIT_PAYMENTVALIDUNTIL = 7;
        private const int COL_EDIT_FACTOR1 = 8;
        private const int COL_EDIT_FACTOR2 = 9;
        private const int COL_EDIT_RESULT = 10;
        private const int COL_EDIT_PERCENTAGE = 11;
        private const int COL_EDIT_PERFORMANCEFACTOR = 12;
        private const int COL_EDIT_COSTCENTER = 13;
        private const int COL_EDIT_COSTCENTERTEXT = 14;
        private const int COL_EDIT_PCOSTUNIT = 15;
        private const int COL_EDIT_COSTUNITTEXT = 16;
        private const int COL_EDIT_ADDITIONALINFORMATION = 17;
        private const int COL_EDIT_FIXEDDATEOFENTRY = 18;
        private const int COL_EDIT_FIXEDDATEOFWITHDRAWAL = 19;
        /// <summary>
        /// Boolean flag columns copied from the value type's entry settings. GridIsCellEditable
        /// reads them to unlock factor 1, factor 2 and result in the same row.
        /// </summary>
        private const int COL_REG_FACT_1 = 20;
        private const int COL_REG_FACT_2 = 21;
        private const int COL_REG_RESULT = 22;
        private const int DECIMAL_PLACES_2 = 2;
        private const int DECIMAL_PLACES_3 = 3;
        private const int DECIMAL_PLACES_6 = 6;

        /// <summary>
        /// Shared controller that supplies the filter, the current company, the search and
        /// pre-values forms, and the mode flags IsFromEntry, IsEmployeeCopy and IsWorkflowEnd that
        /// many methods here branch on.
        /// </summary>
        internal EEVarPaymentController mController;
        TVEEVarPaymentCBListFrame mFrame;
        DataSource<VarPayment, EmptyData> mDataSource;
        TTntStringList mStringList;
        /// <summary>
        /// Both references are reset to null by ClearFilterFields together with the visible filter
        /// fields.
        /// </summary>
        internal PersonnelWrapper.CostCenter mCostCenterVP;
        internal PersonnelWrapper.PCostUnit mCostUnitVP;

        /// <summary>
        /// Undoes the links that Initialize sets on the frame and the grid, then disposes the
        /// string list when its runtime type implements IDisposable. Dispose calls it only on the
        /// disposing path.
        /// </summary>
        private void ReleaseResources() {
            mFrame.SetState(null);
            mGrid.SetState(null);
            var idisp = mStringList as IDisposable;
            if (idisp != null) {
                idisp.Dispose();
            }
        }

        /// <summary>
        /// Frame and grid are pointed at this state before base.Initialize runs. ReleaseResources
        /// later resets both to null.
        /// </summary>
        public override void Initialize() {
            mFrame.SetState(this);
            mGrid.SetState(this);

            base.Initialize();
        }

        /// <summary>
        /// Nothing is written unless IsValid() holds. Editor mode is switched off first, and every
        /// cell goes to row mPos, the row of GetSelected().
        /// </summary>
        public override void FillData() {
            Guard guard = null;
            VarPayment lVarPayment = null;
            VarPaymentRoot lVarPaymentRoot = null;
            VarPaymentTP lVarPaymentTP = null;
            EmployeeShort lEmployeeShort = null;
            ValueTypeShort lValueTypeShort = null;
            VException esValueType = null;
            VException esCostUnit = null;
            PersonnelWrapper.PCostUnit lPCostUnit = null;
            VException esCostCenter = null;
            PersonnelWrapper.CostCenter lCostCenter = null;
            VDate lEffectiveUntil = null;
            mGrid.EditorMode = false;
            if (IsValid()){
                // The whole fill runs inside a Guard on the document controller, and the guard is
                // disposed when the using block ends.
                using (guard = new Guard(mDocumentController)) {
                    lVarPayment = GetSelected();
                    using (lVarPaymentRoot = new VarPaymentRoot(lVarPayment.GetVarPaymentRoot()))
                    using (lVarPaymentTP = new VarPaymentTP(lVarPayment.GetVarPaymentTP())) {
                        // For an employee copy, the root's employee is replaced by the root of the
                        // workflow employment and stored back in the payment. This happens before
                        // the root is read for number, name and dates.
                        if (mController.IsEmployeeCopy) {
                            lVarPaymentRoot.SetEmployeeShort(mController.WfEmployment.GetRoot());
                            lVarPayment.SetVarPaymentRoot(lVarPaymentRoot);
                        }
                        using (lEmployeeShort = new EmployeeShort(lVarPaymentRoot.GetRoot())) {
                            // The value type is resolved only when its OID is not empty, at the
                            // payment's effective-from and valid-from dates. A failed lookup is
                            // shown, and the rest of the row is still filled. An empty OID leaves
                            // these five cells as they were, while cost unit and cost center below
                            // are blanked in that case.
                            if (lVarPaymentRoot.GetOidValueType().Length > 0) {
                                try {
                                    using (lValueTypeShort = new ValueTypeShort(PersonnelWrapper.ValueType.GetObjectFromObjectId(lVarPaymentRoot.GetOidValueType(), lVarPayment.GetEffectiveFrom(), lVarPayment.GetValidFrom()))) {
                                        // The key column shows the value type key, but the OID
                                        // stays in the root. RetrieveData writes only an empty OID
                                        // back.
                                        mGrid.SetCellValue(COL_EDIT_OIDVALUETYPE, mPos, lValueTypeShort.GetRoot().GetVTypeKey());
                                        mGrid.SetCellValue(COL_EDIT_VALUETYPE, mPos, lValueTypeShort.GetHistory().GetFoundationGeneral().GetLongDescription());
                                        // These three flags decide in GridIsCellEditable whether
                                        // factor 1, factor 2 and result can be edited in this row.
                                        mGrid.SetCellValue(COL_REG_FACT_1, mPos, lValueTypeShort.GetHistory().GetErfassungFaktor1());
                                        mGrid.SetCellValue(COL_REG_FACT_2, mPos, lValueTypeShort.GetHistory().GetErfassungFaktor2());
                                        mGrid.SetCellValue(COL_REG_RESULT, mPos, lValueTypeShort.GetHistory().GetErfassungResult());
                                    }
                                } catch (VException e) {
                                    esValueType = e;
                                    mDocumentController.ShowException(esValueType);
                                }
                            }
                            mGrid.SetCellValue(COL_EDIT_PERSONNELNUMBER, mPos, lEmployeeShort.GetPersonnelNumber());
                            // The name cell is built as surname, comma, space, first name. It is
                            // display-only and never read back.
                            mGrid.SetCellValue(COL_EDIT_NAME, mPos, lEmployeeShort.GetSurname() + ", " + lEmployeeShort.GetFirstname());

                            mGrid.SetCellValue(COL_EDIT_VALIDFROM, mPos, lVarPayment.GetEffectiveFrom());
                            // Effective-until is delivered through a ref parameter rather than as
                            // a return value.
                            lVarPayment.GetEffectiveUntil(ref lEffectiveUntil);
                            mGrid.SetCellValue(COL_EDIT_VALIDUNTIL, mPos, lEffectiveUntil);
                            // Internal valid-from and payment valid-until are the editable dates.
                            // Valid-from and valid-until are shown for information only.
                            mGrid.SetCellValue(COL_EDIT_INTERNALVALIDFROM, mPos, lVarPayment.GetInternalValidFrom());
                            mGrid.SetCellValue(COL_EDIT_PAYMENTVALIDUNTIL, mPos, lVarPayment.GetValidUntil());
                            mGrid.SetCellValue(COL_EDIT_RESULT, mPos, lVarPaymentTP.GetResult());
                            mGrid.SetCellValue(COL_EDIT_FACTOR1, mPos, lVarPaymentTP.GetFactor1());
                            mGrid.SetCellValue(COL_EDIT_FACTOR2, mPos, lVarPaymentTP.GetFactor2());
                            mGrid.SetCellValue(COL_EDIT_PERCENTAGE, mPos, lVarPaymentTP.GetPercentage());
                            mGrid.SetCellValue(COL_EDIT_PERFORMANCEFACTOR, mPos, lVarPaymentTP.GetPerformanceFactor());
                            // The cost unit is looked up at the same two dates as the value type.
                            // An empty OID blanks both the key cell and the text cell, so a
                            // previous row's text cannot remain.
                            if (lVarPaymentTP.GetOidCostUnit().Length > 0) {
                                try {
                                    using (lPCostUnit = new PersonnelWrapper.PCostUnit(PersonnelWrapper.PCostUnit.GetObjectFromObjectId(lVarPaymentTP.GetOidCostUnit(), lVarPayment.GetEffectiveFrom(), lVarPayment.GetValidFrom()))) {
                                        mGrid.SetCellValue(COL_EDIT_PCOSTUNIT, mPos, lPCostUnit.GetRoot().GetPCostUnit());
                                        mGrid.SetCellValue(COL_EDIT_COSTUNITTEXT, mPos, lPCostUnit.GetHistory().GetLongDescription());
                                    }
                                } catch (VException e) {
                                    esCostUnit = e;
                                    mDocumentController.ShowException(esCostUnit);
                                }
                            } else {
                                mGrid.SetCellValue(COL_EDIT_PCOSTUNIT, mPos, "");
                                mGrid.SetCellValue(COL_EDIT_COSTUNITTEXT, mPos, "");
                            }
                            // The cost center follows the same pattern as the cost unit: a lookup
                            // error is shown and the cells are left unchanged, while an empty OID
                            // clears both cells.
                            if (lVarPaymentTP.GetOidCostCenter().Length > 0) {
                                try {
                                    using (lCostCenter = new PersonnelWrapper.CostCenter(PersonnelWrapper.CostCenter.GetObjectFromObjectId(lVarPaymentTP.GetOidCostCenter(), lVarPayment.GetEffectiveFrom(), lVarPayment.GetValidFrom()))) {
                                        mGrid.SetCellValue(COL_EDIT_COSTCENTER, mPos, lCostCenter.GetRoot().GetCostCenter());
                                        mGrid.SetCellValue(COL_EDIT_COSTCENTERTEXT, mPos, lCostCenter.GetHistory().GetLongDescription());
                                    }
                                } catch (VException e) {
                                    esCostCenter = e;
                                    mDocumentController.ShowException(esCostCenter);
                                }
                            } else {
                                mGrid.SetCellValue(COL_EDIT_COSTCENTER, mPos, "");
                                mGrid.SetCellValue(COL_EDIT_COSTCENTERTEXT, mPos, "");
                            }
                            mGrid.SetCellValue(COL_EDIT_ADDITIONALINFORMATION, mPos, lVarPaymentTP.GetAdditionalInformation());
                            // Entry and withdrawal dates come from the employee and are
                            // display-only.
                            mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFENTRY, mPos, lEmployeeShort.GetDateOfEntry());
                            mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFWITHDRAWAL, mPos, lEmployeeShort.GetDateOfWithDrawal());

                            // A new object outside entry mode is prefilled from the pre-values
                            // form or from the row above, and this overwrites much of what was
                            // just written.
                            if (lVarPayment.IsNew() && !mController.IsFromEntry){
                                SetPreValues();
                            }

                            // An existing object outside entry mode ends here. SelectCol runs only
                            // for new objects or in entry mode, and it puts the cursor on the
                            // first empty editable cell.
                            if (!lVarPayment.IsNew() && !mController.IsFromEntry) {
                                return;
                            }
                            SelectCol();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the grid row back into the selected object. It returns at once when there is no
        /// valid selection or nothing has changed. The in-place editor is hidden first.
        /// </summary>
        public override void RetrieveData() {
            VarPaymentTP lVarPaymentTP = null;
            VarPayment lVarPayment = null;
            VarPaymentRoot lVarValueRoot = null;
            EmployeeShort lEmployeeShort = null;
            mGrid.HideInplaceEdit();
            mGrid.EditorMode = false;
            if (!IsValid() || !mChanged) {
                return;
            }
            lVarPayment = GetSelected();
            using (lVarPaymentTP = new VarPaymentTP(lVarPayment.GetVarPaymentTP()))
            using (lVarValueRoot = new VarPaymentRoot(lVarPayment.GetVarPaymentRoot())) {
                // The five numeric cells are copied into the TP part every time, without checks.
                lVarPaymentTP.SetResult(mGrid.GetCellValueAsFixed(COL_EDIT_RESULT, mPos));
                lVarPaymentTP.SetFactor1(mGrid.GetCellValueAsFixed(COL_EDIT_FACTOR1, mPos));
                lVarPaymentTP.SetFactor2(mGrid.GetCellValueAsFixed(COL_EDIT_FACTOR2, mPos));
                lVarPaymentTP.SetPercentage(mGrid.GetCellValueAsFixed(COL_EDIT_PERCENTAGE, mPos));
                lVarPaymentTP.SetPerformanceFactor(mGrid.GetCellValueAsFixed(COL_EDIT_PERFORMANCEFACTOR, mPos));
                // For the lookup columns only emptiness is written back. An empty personnel number
                // installs a new, empty EmployeeShort, and an empty value type, cost center or
                // cost unit clears its OID. Non-empty values are not read here, because their OIDs
                // were already stored when chosen in GridDetailInvoked.
                if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(COL_EDIT_PERSONNELNUMBER, mPos))) {
                    using (lEmployeeShort = new EmployeeShort()) {
                        lVarValueRoot.SetEmployeeShort(lEmployeeShort);
                    }
                }
                if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(COL_EDIT_OIDVALUETYPE, mPos))) {
                    lVarValueRoot.SetOidValueType("");
                }
                if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(COL_EDIT_COSTCENTER, mPos))) {
                    lVarPaymentTP.SetOidCostCenter("");
                }
                if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(COL_EDIT_PCOSTUNIT, mPos))) {
                    lVarPaymentTP.SetOidCostUnit("");
                }
                lVarPaymentTP.SetAdditionalInformation(mGrid.GetCellValueAsString(COL_EDIT_ADDITIONALINFORMATION, mPos));
                // Both parts are stored back into the payment before its dates are set.
                lVarPayment.SetVarPaymentRoot(lVarValueRoot);
                lVarPayment.SetVarPaymentTP(lVarPaymentTP);
                // The internal valid-from cell becomes the object's ValidFrom and is also handed
                // to the controller as a new VDate. The payment valid-until cell becomes
                // ValidUntil.
                lVarPayment.SetValidFrom(mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos));
                mController.SetmVDate(new VDate(mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos)));
                lVarPayment.SetValidUntil(mGrid.GetCellValueAsVDate(COL_EDIT_PAYMENTVALIDUNTIL, mPos));
                // The controller keeps the object ID, which SetmPos later compares against the
                // loaded objects to find the row again.
                mController.SetOid(GetSelected().GetObjectid());
            }
        }

        /// <summary>
        /// Builds new formatter instances on every call and returns the one for the column. Name,
        /// value type text, cost texts and additional information get null.
        /// </summary>
        public override VCellFormatter GridGetCellFormatter(int col, int row) {
            VDateCellFormatter lVDateCellFormatter = null;
            VFixedCellFormatter lVFixedCellFormatter = null;
            VDetailCellFormatter lVDetailCellFormatter = null;
            VIntDetailCellFormatter lVIntDetailCellFormatter = null;
            VBoolCellFormatter lVBoolCellFormatter = null;
            lVDateCellFormatter = new VDateCellFormatter();
            lVFixedCellFormatter = new VFixedCellFormatter();
            lVDetailCellFormatter = new VDetailCellFormatter();
            lVIntDetailCellFormatter = new VIntDetailCellFormatter();
            lVBoolCellFormatter = new VBoolCellFormatter();
            switch (col) {
            // Personnel number and value type key both use the integer detail formatter and are
            // required.
            case COL_EDIT_PERSONNELNUMBER:
            case COL_EDIT_OIDVALUETYPE:
                lVIntDetailCellFormatter.SetInputRequired(true);
                return lVIntDetailCellFormatter;
            case COL_EDIT_VALIDFROM:
            case COL_EDIT_VALIDUNTIL:
            case COL_EDIT_PAYMENTVALIDUNTIL:
            case COL_EDIT_FIXEDDATEOFENTRY:
            case COL_EDIT_FIXEDDATEOFWITHDRAWAL:
                lVDateCellFormatter.SetInputRequired(false);
                return lVDateCellFormatter;
            // Internal valid-from is the only date column marked as required.
            case COL_EDIT_INTERNALVALIDFROM:
                lVDateCellFormatter.SetInputRequired(true);
                return lVDateCellFormatter;
            case COL_EDIT_FACTOR1:
            case COL_EDIT_FACTOR2:
            case COL_EDIT_RESULT:
                // Factor 1, factor 2 and result share two decimal places and are optional.
                lVFixedCellFormatter.SetDecimalPlaces(DECIMAL_PLACES_2);
                lVFixedCellFormatter.SetInputRequired(false);

                return lVFixedCellFormatter;
            case COL_EDIT_PERCENTAGE:
                lVFixedCellFormatter.SetDecimalPlaces(DECIMAL_PLACES_3);
                lVFixedCellFormatter.SetInputRequired(false);
                return lVFixedCellFormatter;
            // The performance factor uses six decimals, and a zero value is not displayed.
            case COL_EDIT_PERFORMANCEFACTOR:
                lVFixedCellFormatter.SetDecimalPlaces(DECIMAL_PLACES_6);
                lVFixedCellFormatter.SetInputRequired(false);
                lVFixedCellFormatter.SetShowZero(false);
                return lVFixedCellFormatter;
            case COL_EDIT_COSTCENTER:
            case COL_EDIT_PCOSTUNIT:
                lVDetailCellFormatter.SetInputRequired(false);
                return lVDetailCellFormatter;
            // The three flag columns are rendered as booleans.
            case COL_REG_FACT_1:
            case COL_REG_FACT_2:
            case COL_REG_RESULT:
                return lVBoolCellFormatter;
            default:
                return null;
            }
        }

        /// <summary>
        /// A company change discards the loaded objects and the filter input, and points the
        /// extended employee filter at the new company. When multi-select is active,
        /// DeleteMultiSelect switches it off and updates the actions through the controller;
        /// otherwise the actions are updated directly.
        /// </summary>
        public override void CompanySelectionChanged(int index) {
            base.CompanySelectionChanged(index);
            ClearBos();
            ClearFilterFields();
            mFrame.TPEmployeeExtendedFilterPanel1.SetCompany(mController.GetCurrentCompany().ObjectID);
            if (mGrid.MultiSelect) {
                DeleteMultiSelect();
            } else {
                UpdateActions();
            }
        }

        /// <summary>
        /// Builds the callback query for the current filter and company. The hit limit comes from
        /// the system options, with 1000 used when reading them raises a VException. The sort
        /// object is disposed in finally, even when the query throws.
        /// </summary>
        public override VarPaymentCallback GetCallback() {
            Sortierung lSortierung = null;
            int maxHits;
            try {
                maxHits = SystemOptions.GetSystemOptions().GetMaxHitsForCallback();
            } catch (VException) {
                maxHits = 1000;
            }
            EEVarPaymentController.GetSortierung(ref lSortierung);
            try {
                return VarPayment.GetActiveVarPaymentsCB(mController.GetFilter(), lSortierung, mController.GetCurrentCompany().ObjectID, maxHits);
            } finally {
                lSortierung.Dispose();
            }
        }

        /// <summary>
        /// Without a valid row, focus goes to the personnel number filter field, unless the
        /// workflow has ended. With a valid row, the grid is filled.
        /// </summary>
        public override void SetGridFormat() {
            if (!IsValid()) {
                if (!mController.IsWorkflowEnd) {
                    mFrame.ActiveControl = mFrame.PersNumberVNumberField;
                }
            } else {
                FillData();
            }
        }

        /// <summary>
        /// Linear search for the controller's object ID. When several objects match, the last one
        /// wins, and when none matches, mPos keeps its old value.
        /// </summary>
        public override void SetmPos() {
            for (var i = 0; i < mBos.Count; i++) {
                if (mBos[i].GetObjectID() == mController.GetOid()) {
                    mPos = i;
                }
            }
        }

        /// <param name="pnr">Personnel-Number </param>
        public override void LoadPnr(int pnr) {
            // The personnel number is put into the filter field before mController.GetFilter() is
            // read. The objects are then loaded directly, without the hit limit used by
            // GetCallback. The sort object is disposed in finally, the filter list is released
            // after the query, and the document is brought to the front.
            Sortierung lSort = null;
            mFrame.PersNumberVNumberField.SetInt(pnr);
            var filterList = mController.GetFilter();
            EEVarPaymentController.GetSortierung(ref lSort);
            try {
                mBos = VarPayment.GetActiveVarPayments(filterList, lSort, mController.GetCurrentCompany().ObjectID);
            } finally {
                lSort.Dispose();
            }

            NetHelpers.delVec(ref filterList);
            FillAndSelect();
            mController.GetVDocument().BringToFront();
        }

        /// <summary>
        /// DetailAction stays disabled in this class, because IsDetailPossible returns false unless
        /// a subclass overrides it.
        /// </summary>
        public override void UpdateActions() {
            mFrame.NewAction.Enabled = IsCreateable();
            mFrame.DeleteAction.Enabled = IsDeleteable();
            mFrame.DetailAction.Enabled = IsDetailPossible();
        }

        /// <summary>
        /// Passes the entered internal valid-from and the employee's journalized-until date to the
        /// controller, which decides whether a warning is due.
        /// </summary>
        public override void CheckValues() {
            mController.GetWarning(mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos),
                GetSelected().GetVarPaymentRoot().GetRoot().GetJournalizedUntil());
        }
        /// <summary>
        /// Anzeige der Übernahmedaten. 
        /// Pop-Up-Fenster.
        /// </summary>
        public void GetPreValueForm() {
            // Despite its name, this returns nothing and only opens the pre-values form.
            mController.ShowPreValuesForm();
        }
        /// <summary>
        /// Anzeige der Übernahmedaten. 
        /// Zeilenübergreifend
        /// </summary>
        public void SetPreValues() {
            // Each field follows one rule: if there is a row above (mPos > 0) and the form's
            // matching Transfer flag is set, the value is copied from that row; otherwise it comes
            // from the form's own value. The cell is then written into the business object.
            // Employee and date fields are handled only outside entry mode.
            VarPayment lVarPayment = GetSelected();
            using (VarPaymentRoot lVarPaymentRoot = new VarPaymentRoot(lVarPayment.GetVarPaymentRoot()))
            using (VarPaymentTP lVarPaymentTP = new VarPaymentTP(lVarPayment.GetVarPaymentTP())) {
                Boolean hasPredecessor = (mPos > 0);
                if (!mController.IsFromEntry) {
                    if (hasPredecessor && mController.GetPreValuesForm().TransferPnr()) {
                        mGrid.SetCellValue(COL_EDIT_PERSONNELNUMBER, mPos,
                            mGrid.GetCellValueAsInt(COL_EDIT_PERSONNELNUMBER, mPos - 1));
                        mGrid.SetCellValue(COL_EDIT_NAME, mPos,
                            mGrid.GetCellValueAsString(COL_EDIT_NAME, mPos - 1));
                        mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFENTRY, mPos,
                            mGrid.GetCellValueAsVDate(COL_EDIT_FIXEDDATEOFENTRY, mPos - 1));
                        mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFWITHDRAWAL, mPos,
                            mGrid.GetCellValueAsVDate(COL_EDIT_FIXEDDATEOFWITHDRAWAL, mPos - 1));
                        // The employee is taken from the business object of the row above, not
                        // from its grid cells.
                        lVarPaymentRoot.SetEmployeeShort(GetPos(mPos - 1).GetVarPaymentRoot().GetRoot());
                    } else {
                        VDate lDateOfEntry = null;
                        VDate lDateOfWithDrawal = null;
                        EmployeeShort lEmployeeShort = null;
                        mGrid.SetCellValue(COL_EDIT_PERSONNELNUMBER, mPos, mController.GetPreValuesForm().GetPnr());
                        mGrid.SetCellValue(COL_EDIT_NAME, mPos, mController.GetPreValuesForm().GetName());
                        mController.GetPreValuesForm().GetDateOfEntry(ref lDateOfEntry);
                        mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFENTRY, mPos, lDateOfEntry);
                        mController.GetPreValuesForm().GetDateOfWithDrawal(ref lDateOfWithDrawal);
                        mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFWITHDRAWAL, mPos, lDateOfWithDrawal);
                        mController.GetPreValuesForm().GetEmployeeShort(ref lEmployeeShort);
                        using (lEmployeeShort) {
                            lVarPaymentRoot.SetEmployeeShort(lEmployeeShort);
                        }
                    }
                    // Without a transfer, an empty valid-from in the form falls back to the day
                    // after the employee's journalized-until date, when that date is set. For
                    // example, a journalized-until on the last day of a month gives the first day
                    // of the next month.
                    if (hasPredecessor && mController.GetPreValuesForm().TransferValidFrom()) {
                        mGrid.SetCellValue(COL_EDIT_INTERNALVALIDFROM, mPos,
                            mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos - 1));
                    } else {
                        VDate lVDate = null;
                        Boolean useJournalized;
                        mController.GetPreValuesForm().GetValidFrom(ref lVDate);
                        using (lVDate) {
                            // This VDate is only used for the test and is disposed at once. The
                            // form's valid-from is read again further down to fill the cell.
                            useJournalized = lVDate.IsEmpty() && !lVarPaymentRoot.GetRoot().GetJournalizedUntil().IsEmpty();
                        }
                        if (useJournalized) {
                            mGrid.SetCellValue(COL_EDIT_INTERNALVALIDFROM, mPos,
                                lVarPaymentRoot.GetRoot().GetJournalizedUntil().AddDay(1));
                        } else {
                            VDate lPreValidFrom = null;
                            mController.GetPreValuesForm().GetValidFrom(ref lPreValidFrom);
                            mGrid.SetCellValue(COL_EDIT_INTERNALVALIDFROM, mPos, lPreValidFrom);
                        }
                    }
                    // Both internal valid-from and valid-from are set from the same cell.
                    lVarPayment.SetInternalValidFrom(mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos));
                    lVarPayment.SetValidFrom(mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos));

                    // Without a transfer, an empty valid-until in the form falls back to the last
                    // day of the month of the form's valid-from. If both are empty, the empty
                    // valid-until is written. This fallback uses only the form's valid-from, not
                    // the journalized date used above.
                    if (hasPredecessor && mController.GetPreValuesForm().TransferValidUntil()) {
                        mGrid.SetCellValue(COL_EDIT_PAYMENTVALIDUNTIL, mPos,
                            mGrid.GetCellValueAsVDate(COL_EDIT_PAYMENTVALIDUNTIL, mPos - 1));
                    } else {
                        VDate valueuntil = null;
                        Boolean useValidFrom = false;
                        mController.GetPreValuesForm().GetValidUntil(ref valueuntil);
                        using (valueuntil) {
                            if (valueuntil.IsEmpty()) {
                                VDate validfrom = null;
                                mController.GetPreValuesForm().GetValidFrom(ref validfrom);
                                using (validfrom) {
                                    useValidFrom = !validfrom.IsEmpty();
                                }
                            }
                        }
                        if (useValidFrom) {
                            VDate lFromForUntil = null;
                            mController.GetPreValuesForm().GetValidFrom(ref lFromForUntil);
                            using (lFromForUntil) {
                                mGrid.SetCellValue(COL_EDIT_PAYMENTVALIDUNTIL, mPos, lFromForUntil.GetLastDayOfMonth());
                            }
                        } else {
                            VDate lPreValidUntil = null;
                            mController.GetPreValuesForm().GetValidUntil(ref lPreValidUntil);
                            mGrid.SetCellValue(COL_EDIT_PAYMENTVALIDUNTIL, mPos, lPreValidUntil);
                        }
                    }
                    lVarPayment.SetValidUntil(mGrid.GetCellValueAsVDate(COL_EDIT_PAYMENTVALIDUNTIL, mPos));
                }
                // Copying the value type also copies its OID from the object above and its three
                // flags. This keeps the row's editable factor and result cells consistent with the
                // value type.
                if (hasPredecessor && mController.GetPreValuesForm().TransferValueType()) {
                    mGrid.SetCellValue(COL_EDIT_OIDVALUETYPE, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_OIDVALUETYPE, mPos - 1));
                    mGrid.SetCellValue(COL_EDIT_VALUETYPE, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_VALUETYPE, mPos - 1));
                    lVarPaymentRoot.SetOidValueType(GetPos(mPos - 1).GetVarPaymentRoot().GetOidValueType());
                    // In der App ValueType.Datum enthält der Datensatz auch die Erfassungs-Check-Box Info.
                    // Daraus folgt, daß EFaktor, AFaktor und Ergebnis selektierbar sind. 
                    mGrid.SetCellValue(COL_REG_FACT_1, mPos, mGrid.GetCellValueAsBool(COL_REG_FACT_1, mPos - 1));
                    mGrid.SetCellValue(COL_REG_FACT_2, mPos, mGrid.GetCellValueAsBool(COL_REG_FACT_2, mPos - 1));
                    mGrid.SetCellValue(COL_REG_RESULT, mPos, mGrid.GetCellValueAsBool(COL_REG_RESULT, mPos - 1));
                } else {
                    mGrid.SetCellValue(COL_EDIT_OIDVALUETYPE, mPos, mController.GetPreValuesForm().GetValueType());
                    mGrid.SetCellValue(COL_EDIT_VALUETYPE, mPos, mController.GetPreValuesForm().GetValueTypeDescription());
                    lVarPaymentRoot.SetOidValueType(mController.GetPreValuesForm().GetOidValueType());
                    // Siehe oben!
                    mGrid.SetCellValue(COL_REG_FACT_1, mPos, mController.GetPreValuesForm().GetErfassungFaktor1());
                    mGrid.SetCellValue(COL_REG_FACT_2, mPos, mController.GetPreValuesForm().GetErfassungFaktor2());
                    mGrid.SetCellValue(COL_REG_RESULT, mPos, mController.GetPreValuesForm().GetErfassungResult());
                }
                // Factor 1, factor 2, result, percentage and performance factor each take the row
                // above or the form's value. Each cell is then written into the TP part.
                if (hasPredecessor && mController.GetPreValuesForm().TransferFactor1()) {
                    mGrid.SetCellValue(COL_EDIT_FACTOR1, mPos, mGrid.GetCellValueAsFixed(COL_EDIT_FACTOR1, mPos - 1));
                } else {
                    VFixed lFactor1 = null;
                    mController.GetPreValuesForm().GetFactor1(ref lFactor1);
                    mGrid.SetCellValue(COL_EDIT_FACTOR1, mPos, lFactor1);
                }
                lVarPaymentTP.SetFactor1(mGrid.GetCellValueAsFixed(COL_EDIT_FACTOR1, mPos));
                if (hasPredecessor && mController.GetPreValuesForm().TransferFactor2()) {
                    mGrid.SetCellValue(COL_EDIT_FACTOR2, mPos, mGrid.GetCellValueAsFixed(COL_EDIT_FACTOR2, mPos - 1));
                } else {
                    VFixed lFactor2 = null;
                    mController.GetPreValuesForm().GetFactor2(ref lFactor2);
                    mGrid.SetCellValue(COL_EDIT_FACTOR2, mPos, lFactor2);
                }
                lVarPaymentTP.SetFactor2(mGrid.GetCellValueAsFixed(COL_EDIT_FACTOR2, mPos));
                if (hasPredecessor && mController.GetPreValuesForm().TransferResult()) {
                    mGrid.SetCellValue(COL_EDIT_RESULT, mPos, mGrid.GetCellValueAsFixed(COL_EDIT_RESULT, mPos - 1));
                } else {
                    VFixed lResult = null;
                    mController.GetPreValuesForm().GetResult(ref lResult);
                    mGrid.SetCellValue(COL_EDIT_RESULT, mPos, lResult);
                }
                lVarPaymentTP.SetResult(mGrid.GetCellValueAsFixed(COL_EDIT_RESULT, mPos));
                if (hasPredecessor && mController.GetPreValuesForm().TransferPercentage()) {
                    mGrid.SetCellValue(COL_EDIT_PERCENTAGE, mPos, mGrid.GetCellValueAsFixed(COL_EDIT_PERCENTAGE, mPos - 1));
                } else {
                    VFixed lPercentage = null;
                    mController.GetPreValuesForm().GetPercentage(ref lPercentage);
                    mGrid.SetCellValue(COL_EDIT_PERCENTAGE, mPos, lPercentage);
                }
                lVarPaymentTP.SetPercentage(mGrid.GetCellValueAsFixed(COL_EDIT_PERCENTAGE, mPos));
                if (hasPredecessor && mController.GetPreValuesForm().TransferPerformanceFactor()) {
                    mGrid.SetCellValue(COL_EDIT_PERFORMANCEFACTOR, mPos,
                        mGrid.GetCellValueAsFixed(COL_EDIT_PERFORMANCEFACTOR, mPos - 1));
                } else {
                    VFixed lPerformanceFactor = null;
                    mController.GetPreValuesForm().GetPerformanceFactor(ref lPerformanceFactor);
                    mGrid.SetCellValue(COL_EDIT_PERFORMANCEFACTOR, mPos, lPerformanceFactor);
                }
                lVarPaymentTP.SetPerformanceFactor(mGrid.GetCellValueAsFixed(COL_EDIT_PERFORMANCEFACTOR, mPos));

                // For cost unit and cost center, the key and text are copied from the grid above,
                // while the OID is copied from the business object above.
                if (hasPredecessor && mController.GetPreValuesForm().TransferCostUnit()) {
                    mGrid.SetCellValue(COL_EDIT_PCOSTUNIT, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_PCOSTUNIT, mPos - 1));
                    mGrid.SetCellValue(COL_EDIT_COSTUNITTEXT, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_COSTUNITTEXT, mPos - 1));
                    lVarPaymentTP.SetOidCostUnit(GetPos(mPos - 1).GetVarPaymentTP().GetOidCostUnit());
                } else {
                    mGrid.SetCellValue(COL_EDIT_PCOSTUNIT, mPos, mController.GetPreValuesForm().GetCostUnit());
                    mGrid.SetCellValue(COL_EDIT_COSTUNITTEXT, mPos, mController.GetPreValuesForm().GetCostUnitText());
                    lVarPaymentTP.SetOidCostUnit(mController.GetPreValuesForm().GetOidCostUnit());
                }
                if (hasPredecessor && mController.GetPreValuesForm().TransferCostCenter()) {
                    mGrid.SetCellValue(COL_EDIT_COSTCENTER, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_COSTCENTER, mPos - 1));
                    mGrid.SetCellValue(COL_EDIT_COSTCENTERTEXT, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_COSTCENTERTEXT, mPos - 1));
                    lVarPaymentTP.SetOidCostCenter(GetPos(mPos - 1).GetVarPaymentTP().GetOidCostCenter());
                } else {
                    mGrid.SetCellValue(COL_EDIT_COSTCENTER, mPos, mController.GetPreValuesForm().GetCostCenter());
                    mGrid.SetCellValue(COL_EDIT_COSTCENTERTEXT, mPos, mController.GetPreValuesForm().GetCostCenterText());
                    lVarPaymentTP.SetOidCostCenter(mController.GetPreValuesForm().GetOidCostCenter());
                }
                if (hasPredecessor && mController.GetPreValuesForm().TransferAdditionalInformation()) {
                    mGrid.SetCellValue(COL_EDIT_ADDITIONALINFORMATION, mPos,
                        mGrid.GetCellValueAsString(COL_EDIT_ADDITIONALINFORMATION, mPos - 1));
                } else {
                    mGrid.SetCellValue(COL_EDIT_ADDITIONALINFORMATION, mPos,
                        mController.GetPreValuesForm().GetAdditionalInformation());
                }
                lVarPaymentTP.SetAdditionalInformation(mGrid.GetCellValueAsString(COL_EDIT_ADDITIONALINFORMATION, mPos));
                // Both parts must be stored back, otherwise the OIDs and values set above are not
                // kept in the payment.
                lVarPayment.SetVarPaymentRoot(lVarPaymentRoot);
                lVarPayment.SetVarPaymentTP(lVarPaymentTP);
                // Outside entry mode the row is marked changed when the form reports pre-values,
                // or when a transfer is checked and there is a row above.
                if (!mController.IsFromEntry) {
                    if (mController.GetPreValuesForm().PreValues()) {
                        SetChanged(true);
                    } else if (mController.GetPreValuesForm().TransferChecked() && mPos > 0) {
                        SetChanged(true);
                    }
                }
            }
        }

        /// <summary>
        /// On the evaluation tab, the evaluation frame's state is reloaded; otherwise this list
        /// loads again after being marked unloaded.
        /// </summary>
        public override void Reload() {
            SetLoaded(false);
            if (mFrame.VPageControl1.ActivePage == mFrame.EvaluateTntTabSheet) {
                mFrame.VEEVarPaymentEvaListFrame1.GetState().Reload();
            }else {
                Load();
            }
        }

        public override Boolean IsReloadable() {
            // Reloading is refused on the fast-entry tab and in entry mode.
            if (mFrame.VPageControl1.ActivePage == mFrame.FastEntryTabSheet || mController.IsFromEntry) {
                return false;
            }
            return base.IsReloadable();
        }

        public override Boolean IsCreateable() {
            // New objects can be created only on the first tab page, outside entry mode and
            // outside multi-select.
            if (mFrame.VPageControl1.ActivePageIndex == 0 && !mController.IsFromEntry && !mGrid.MultiSelect) {
                return base.IsCreateable();
            }
            return false;
        }

        public override Boolean IsDeleteable() {
            // Deleting is refused in entry mode and on any page except the first.
            if (mController.IsFromEntry || mFrame.VPageControl1.ActivePageIndex != 0) {
                return false;
            }
            return base.IsDeleteable();
        }

        /// <summary>
        /// Always false here, and it feeds DetailAction in UpdateActions.
        /// </summary>
        public virtual Boolean IsDetailPossible() {
            return false;
        }

        /// <summary>
        /// The pre-values action is available only while multi-select is off.
        /// </summary>
        public Boolean IsPreValuesActionEnabled() {
            return !mGrid.MultiSelect ? true : false;
        }

        public Boolean IsMultiSelect() {
            return mGrid.MultiSelect;
        }

        /// <summary>
        /// Decides whether the tab page may change. With no changes, the page may change at once,
        /// and the fast-entry list is emptied when that tab is active. With changes, a bad date in
        /// the open editor blocks the switch. Otherwise the data is either saved or discarded. An
        /// InternalException blocks silently, and a VException is handled and blocks. If the
        /// changed flag is still set at the end, the switch is refused.
        /// </summary>
        public Boolean PageControl1Changing() {
            if (!IsChanged()) {
                if (IsFastSave()) {
                    mFrame.VEEVarPaymentFastListFrame1.GetState().ClearBos();
                }
                return true;
            }
            if (DateHasError()) {
                return false;
            }
            try {
                if (ShouldSave()) {
                    mController.Save();
                } else {
                    // Discarding on the fast-entry tab empties its list and clears the flag. On
                    // other tabs the selected object is reset and redrawn.
                    if (IsFastSave()) {
                        mFrame.VEEVarPaymentFastListFrame1.GetState().ClearBos();
                        SetChanged(false);
                    } else {
                        GetSelected().ResetBo();
                        FillData();
                    }
                }
            } catch (InternalException) {
                return false;
            } catch (VException e) {
                GeneralExceptionHandler(e);
                return false;
            }
            if (mChanged) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// After a fast save, this state's changed flag mirrors the fast-entry frame's flag, so
        /// anything left unsaved there stays marked.
        /// </summary>
        public void FastSave() {
            mFrame.VEEVarPaymentFastListFrame1.GetState().FastSave();
            SetChanged(mFrame.VEEVarPaymentFastListFrame1.GetState().IsChanged());
        }

        public Boolean IsFastSave() {
            return mFrame.VPageControl1.ActivePage == mFrame.FastEntryTabSheet ? true : false;
        }

        /// <summary>
        /// Walks the columns in display order, maps each to its data column, and selects the first
        /// editable cell of row mPos whose text is empty or "0". An empty personnel number on a new
        /// row is therefore picked before the later columns.
        /// </summary>
        public void SelectCol() {
            var count = mGrid.GetColumnCount();
            String st;
            for (var i = 0; i < count; i++) {
                st = mGrid.GetCellValueAsString(mGrid.ViewToDataColumnIndex(i), mPos);
                if (st.Length == 0 || st == "0") {
                    if (GridIsCellEditable(mGrid.ViewToDataColumnIndex(i), mPos)) {
                        mGrid.SelectCellAt(mGrid.ViewToDataColumnIndex(i), mPos);
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// True only while the evaluation tab is the active page.
        /// </summary>
        public Boolean IsEvaLoad() {
            return mFrame.VPageControl1.ActivePage == mFrame.EvaluateTntTabSheet ? true : false;
        }

        /// <summary>
        /// Creates one new payment for the workflow employment. Internal valid-from is the
        /// employment's valid-from, and valid-until is the last day of that month. The fast-entry
        /// and evaluation tabs are hidden, and after filling, the cursor goes to the value type
        /// key.
        /// </summary>
        public override void CreateFromWorkflow() {
            VarPayment lVarPayment = null;
            VarPaymentRoot lVarPaymentRoot = null;
            // The list may not exist yet when the workflow opens the form, so it is created on
            // demand.
            if (mBos == null) {
                mBos = new List<VarPayment>();
            }
            lVarPayment = new VarPayment();
            using (lVarPaymentRoot = new VarPaymentRoot(lVarPayment.GetVarPaymentRoot())) {
                lVarPaymentRoot.SetEmployeeShort(mController.WfEmployment.GetRoot());
                lVarPayment.SetVarPaymentRoot(lVarPaymentRoot);
                lVarPayment.SetInternalValidFrom(mController.WfEmployment.GetValidFrom());
                lVarPayment.SetValidUntil(mController.WfEmployment.GetValidFrom().GetLastDayOfMonth());
                mBos.Add(lVarPayment);
                mFrame.VPageControl1.HidePage(mFrame.FastEntryTabSheet);
                mFrame.VPageControl1.HidePage(mFrame.EvaluateTntTabSheet);
                FillAndSelect();
                mGrid.SelectCellAt(COL_EDIT_OIDVALUETYPE, mPos);
            }
        }

        /// <summary>
        /// Nothing is editable in an invalid row or in multi-select mode, and in entry mode only
        /// row mPos can be edited. Display columns are locked, and factor and result cells follow
        /// their flags. Key columns are open only for new objects or employee copies, and the
        /// personnel number stays locked in entry mode. All other columns are editable.
        /// </summary>
        public override Boolean GridIsCellEditable(int column, int row) {
            if (!IsValid(row) || mGrid.MultiSelect) {
                return false;
            }
            if (mController.IsFromEntry && row != mPos) {
                return false;
            }
            switch (column) {
            case COL_EDIT_NAME:
            case COL_EDIT_VALIDFROM:
            case COL_EDIT_VALIDUNTIL:
            case COL_EDIT_FIXEDDATEOFENTRY:
            case COL_EDIT_FIXEDDATEOFWITHDRAWAL:
            case COL_EDIT_VALUETYPE:
            case COL_REG_FACT_1:
            case COL_REG_FACT_2:
            case COL_REG_RESULT:
            case COL_EDIT_COSTCENTERTEXT:
            case COL_EDIT_COSTUNITTEXT:
                return false;
            case COL_EDIT_FACTOR1:
                return mGrid.GetCellValueAsBool(COL_REG_FACT_1, row);
            case COL_EDIT_FACTOR2:
                return mGrid.GetCellValueAsBool(COL_REG_FACT_2, row);
            case COL_EDIT_RESULT:
                return mGrid.GetCellValueAsBool(COL_REG_RESULT, row);
            case COL_EDIT_PERSONNELNUMBER:
            case COL_EDIT_INTERNALVALIDFROM:
            case COL_EDIT_OIDVALUETYPE:
                // For example, an existing, saved payment outside employee copy cannot change its
                // employee, value type or internal valid-from.
                if (GetPos(row).IsNew() || mController.IsEmployeeCopy) {
                    if (column == COL_EDIT_PERSONNELNUMBER) {
                        if (mController.IsFromEntry) {
                            return false;
                        }
                    }
                    return true;
                }
                return false;
            default:
                return true;
            }
        }

        /// <summary>
        /// Reacts to the text left in a cell. The valid flag is never changed here.
        /// </summary>
        public override void GridEditorExit(int col, int row, ref String value, ref Boolean valid) {
            VException e;
            // Leaving internal valid-from sets payment valid-until to the last day of the parsed
            // date's month. A parse error is shown and the cursor returns to the date cell.
            if (col == COL_EDIT_INTERNALVALIDFROM) {
                try {
                    mGrid.SetCellValue(COL_EDIT_PAYMENTVALIDUNTIL, row, DateHelper._GuessDate(value).GetLastDayOfMonth());
                } catch (VException esDateAlt) {
                    e = esDateAlt;
                    mDocumentController.ShowException(e);
                    mGrid.SelectCellAt(COL_EDIT_INTERNALVALIDFROM, row);
                }
            }
            // Clearing the value type also clears its description, resets the three flags and sets
            // factors and result to 0, which locks those cells again.
            if (col == COL_EDIT_OIDVALUETYPE && String.IsNullOrEmpty(value)) {
                mGrid.SetCellValue(COL_EDIT_VALUETYPE, row, "");
                mGrid.SetCellValue(COL_REG_FACT_1, row, false);
                mGrid.SetCellValue(COL_REG_FACT_2, row, false);
                mGrid.SetCellValue(COL_REG_RESULT, row, false);
                mGrid.SetCellValue(COL_EDIT_RESULT, row, 0);
                mGrid.SetCellValue(COL_EDIT_FACTOR1, row, 0);
                mGrid.SetCellValue(COL_EDIT_FACTOR2, row, 0);
            }
            // Clearing a cost unit, cost center or personnel number blanks the matching display
            // text, so no stale description remains.
            if (col == COL_EDIT_PCOSTUNIT && String.IsNullOrEmpty(value)) {
                mGrid.SetCellValue(COL_EDIT_COSTUNITTEXT, row, "");
            }
            if (col == COL_EDIT_COSTCENTER && String.IsNullOrEmpty(value)) {
                mGrid.SetCellValue(COL_EDIT_COSTCENTERTEXT, row, "");
            }
            if (col == COL_EDIT_PERSONNELNUMBER && String.IsNullOrEmpty(value)) {
                mGrid.SetCellValue(COL_EDIT_NAME, row, "");
            }
        }

        /// <summary>
        /// Opens the search for the lookup column. s carries the cell text in and out. On OK, s
        /// becomes the chosen key, and the description cells and OID are updated. On cancel, the
        /// edit is cancelled, and s takes the editor's text when an editor exists.
        /// </summary>
        public override void GridDetailInvoked(int col, int row, ref String s, Boolean mustShow) {
            int valueTypeKey;
            VarPayment lVarPayment = null;
            VarPaymentRoot lVarValueRoot = null;
            VarPaymentTP lVarPaymentTP = null;
            VDate dt = null;
            lVarPayment = GetPos(row);

            using (lVarValueRoot = new VarPaymentRoot(lVarPayment.GetVarPaymentRoot()))
            using (lVarPaymentTP = new VarPaymentTP(lVarPayment.GetVarPaymentTP())) {

                if (col == COL_EDIT_OIDVALUETYPE) {
                    // If the text is not a number, TryParse leaves the key at 0, and that value is
                    // passed to the search.
                    Int32.TryParse(s, out valueTypeKey);
                    SearchValueType(mustShow, valueTypeKey);
                    if (mController.GetValueTypeUserSearchForm().DialogResult == DialogResult.OK) {
                        s = mController.GetValueTypeUserSearchForm().GetSelected().GetRoot().GetVTypeKey().ToString();
                        mGrid.SetCellValue(COL_EDIT_VALUETYPE, row,
                            mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetFoundationGeneral()
                                .GetLongDescription());
                        lVarValueRoot.SetOidValueType(mController.GetValueTypeUserSearchForm().GetSelected().GetRoot()
                            .GetObjectID());
                        // Whenever a flag is false, its value cell is also set to 0, so a cell
                        // that becomes locked does not keep an old value.
                        if (mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetErfassungFaktor1()) {
                            mGrid.SetCellValue(COL_REG_FACT_1, row, true);
                        } else {
                            mGrid.SetCellValue(COL_EDIT_FACTOR1, row, 0);
                            mGrid.SetCellValue(COL_REG_FACT_1, row, false);
                        }
                        if (mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetErfassungFaktor2()) {
                            mGrid.SetCellValue(COL_REG_FACT_2, row, true);
                        } else {
                            mGrid.SetCellValue(COL_EDIT_FACTOR2, row, 0);
                            mGrid.SetCellValue(COL_REG_FACT_2, row, false);
                        }
                        if (mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetErfassungResult()) {
                            mGrid.SetCellValue(COL_REG_RESULT, row, true);
                        } else {
                            mGrid.SetCellValue(COL_EDIT_RESULT, row, 0);
                            mGrid.SetCellValue(COL_REG_RESULT, row, false);
                        }
                    } else {
                        mGrid.CancelEdit();
                        if (mGrid.EditingControl != null) {
                            s = mGrid.EditingControl.Text;
                        }
                    }
                }
                if (col == COL_EDIT_PERSONNELNUMBER) {
                    SearchEmployee(mustShow, s, "");
                    if (mController.GetEmployeeSearchForm().DialogResult == DialogResult.OK) {
                        s = mController.GetEmployeeSearchForm().GetSelected().GetRoot().GetPersonnelNumber().ToString();
                        // The chosen employee goes into the root and is stored in the payment at
                        // once. Name and employment dates are then read back from that root.
                        lVarValueRoot.SetEmployeeShort(mController.GetEmployeeSearchForm().GetSelected().GetRoot());
                        lVarPayment.SetVarPaymentRoot(lVarValueRoot);
                        mGrid.SetCellValue(COL_EDIT_NAME, row,
                            lVarValueRoot.GetRoot().GetSurname() + ", " + lVarValueRoot.GetRoot().GetFirstname());

                        mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFENTRY, row, lVarValueRoot.GetRoot().GetDateOfEntry());
                        mGrid.SetCellValue(COL_EDIT_FIXEDDATEOFWITHDRAWAL, row, lVarValueRoot.GetRoot().GetDateOfWithDrawal());

                        // When both date cells are empty, they default to the day after the
                        // employee's journalized-until date and to the last day of that day's
                        // month. The copied date is disposed afterwards.
                        using (dt = new VDate(lVarValueRoot.GetRoot().GetJournalizedUntil())) {
                            if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(COL_EDIT_INTERNALVALIDFROM, mPos))) {
                                if (String.IsNullOrEmpty(mGrid.GetCellValueAsString(COL_EDIT_PAYMENTVALIDUNTIL, mPos))) {
                                    mGrid.SetCellValue(COL_EDIT_INTERNALVALIDFROM, row, dt.AddDay(1));

                                    mGrid.SetCellValue(COL_EDIT_PAYMENTVALIDUNTIL, row, dt.AddDay(1).GetLastDayOfMonth());
                                }
                            }
                        }
                    } else {
                        mGrid.CancelEdit();
                        if (mGrid.EditingControl != null) {
                            s = mGrid.EditingControl.Text;
                        }
                    }
                }
                // The cost unit search stores the chosen object's ID in the TP part and shows its
                // long description.
                if (col == COL_EDIT_PCOSTUNIT) {
                    SearchCostUnit(mustShow, s);
                    if (mController.GetCostUnitSearchForm().DialogResult == DialogResult.OK) {
                        s = mController.GetCostUnitSearchForm().GetSelected().GetRoot().GetPCostUnit();
                        lVarPaymentTP.SetOidCostUnit(mController.GetCostUnitSearchForm().GetSelected().GetObjectID());
                        mGrid.SetCellValue(COL_EDIT_COSTUNITTEXT, row,
                            mController.GetCostUnitSearchForm().GetSelected().GetHistory().GetLongDescription());
                    } else {
                        mGrid.CancelEdit();
                        if (mGrid.EditingControl != null) {
                            s = mGrid.EditingControl.Text;
                        }
                    }
                }
                // The cost center search works the same way as the cost unit search.
                if (col == COL_EDIT_COSTCENTER) {
                    SearchCostCenter(mustShow, s);
                    if (mController.GetCostCenterSearchForm().DialogResult == DialogResult.OK) {
                        s = mController.GetCostCenterSearchForm().GetSelected().GetRoot().GetCostCenter();
                        lVarPaymentTP.SetOidCostCenter(mController.GetCostCenterSearchForm().GetSelected().GetObjectID());
                        mGrid.SetCellValue(COL_EDIT_COSTCENTERTEXT, row,
                            mController.GetCostCenterSearchForm().GetSelected().GetHistory().GetLongDescription());
                    } else {
                        mGrid.CancelEdit();
                        if (mGrid.EditingControl != null) {
                            s = mGrid.EditingControl.Text;
                        }
                    }
                }
                // Both parts are stored back after every call, including for columns that no
                // branch above handled.
                lVarPayment.SetVarPaymentRoot(lVarValueRoot);
                lVarPayment.SetVarPaymentTP(lVarPaymentTP);
            }
        }

        public override TVTranslator GetTranslator() {
            return mFrame.VTranslator1_2;
        }

        /// <summary>
        /// Resets every filter input, drops the cost center and cost unit references, checks the
        /// after-journalized box, and empties and disables both date range fields.
        /// </summary>
        public void ClearFilterFields() {
            mFrame.PersNumberVNumberField.Text = "";
            mFrame.SurnameVEdit.Text = "";
            mFrame.FixedDateOfWithDrawalVDateField.Text = "";
            mFrame.ValueTypeVEditPanel.Text = "";
            mFrame.ValueTypeVEdit.Text = "";
            mFrame.CostCenterVEditPanel.Text = "";
            mFrame.CostCenterDescriptionVEdit.Text = "";
            mFrame.CostUnitVEditPanel.Text = "";
            mFrame.CostUnitDescriptionVEdit.Text = "";
            mCostCenterVP = null;
            mCostUnitVP = null;
            mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
            mFrame.AfterJournalizedVCheckBox.Checked = true;
            mFrame.FromVDateField.Text = "";
            mFrame.FromVDateField.Enabled = false;
            mFrame.UntilVDateField.Text = "";
            mFrame.UntilVDateField.Enabled = false;
        }

        /// <summary>
        /// The fixed heights make room for the extended filter panel. Hiding the panel also clears
        /// its fields, so hidden criteria are not left active.
        /// </summary>
        public void ManageMoreFilterView() {
            if (mFrame.MoreFilterVCheckBox.Checked) {
                mFrame.PageControl1.Height = 273;
            } else {
                mFrame.TPEmployeeExtendedFilterPanel1.ClearFilterFields();
                mFrame.PageControl1.Height = 147;
            }
        }

        /// <summary>
        /// On the fast-entry tab the check is delegated to that frame. Otherwise, only when one of
        /// the two editable date columns is selected and an editor is open, its text is parsed; a
        /// parse failure is shown and reported as true.
        /// </summary>
        public Boolean DateHasError() {
            VException e;
            if (IsFastSave()) {
                return mFrame.VEEVarPaymentFastListFrame1.GetState().DateHasError();
            }
            int column = mGrid.GetSelectedColumnIndex();
            if (column == COL_EDIT_INTERNALVALIDFROM || column == COL_EDIT_PAYMENTVALIDUNTIL) {
                try {
                    if (mGrid.EditingControl != null) {
                        DateHelper._GuessDate(mGrid.EditingControl.Text);
                    }
                } catch (VException esDateAlt) {
                    e = esDateAlt;
                    mDocumentController.ShowException(e);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Acts as a toggle. Switching on selects full rows, and switching off returns to cell
        /// selection; the action caption changes with the mode. The grid is then refreshed and the
        /// controller updates the actions.
        /// </summary>
        public void DeleteMultiSelect() {
            if (mGrid.MultiSelect) {
                mGrid.MultiSelect = false;
                mGrid.SelectionMode = DataGridViewSelectionMode.CellSelect;
                mFrame.DeleteMultiSelectAction.Text = "Mehrfachselektion zum Löschen";
                mFrame.DeleteMultiSelectAction.ToolTipText = "Mehrfachselektion zum Löschen";
            } else {
                mGrid.MultiSelect = true;
                mGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                mFrame.DeleteMultiSelectAction.Text = "Abbruch Mehrfachselektion zum Löschen";
                mFrame.DeleteMultiSelectAction.ToolTipText = "Abbruch Mehrfachselektion zum Löschen";
            }
            mGrid.Refresh();
            mController.UpdateActions();
        }

        /// <summary>
        /// Multi-select is offered only with more than one row, outside entry mode and on the
        /// single-entry tab.
        /// </summary>
        public Boolean MultiSelectEnabled() {
            return mGrid.RowCount > 1 && !mController.IsFromEntry && mFrame.VPageControl1.ActivePage == mFrame.SingleEntryTabSheet;
        }

        /// <summary>
        /// Without multi-select, only the current object is deleted. Otherwise the selected objects
        /// are collected first, by mapping the selected rows to data indices. Each one is then
        /// found by object ID, made current through mPos and deleted through base.Delete.
        /// </summary>
        public override void Delete() {
            int rows;
            if (!mGrid.MultiSelect) {
                base.Delete();
                return;
            }
            var lDeleteBos = new List<VarPayment>();
            // The enumerator is disposed when it implements IDisposable, even if collecting
            // throws.
            var s = mGrid.SelectedRows.GetEnumerator();
            try {
                while (s.MoveNext()) {
                    var row = (DataGridViewRow) s.Current;
                    var n = mGrid.CellToDataRowIndex(row.Index);
                    lDeleteBos.Add(mBos[n]);
                }
            } finally {
                if (s is IDisposable) {
                    (s as IDisposable).Dispose();
                }
            }
            for (var j = 0; j < lDeleteBos.Count; j++) {
                rows = mGrid.RowCount;
                for (var i = 0; i < rows; i++) {
                    mPos = mGrid.CellToDataRowIndex(i);
                    // If base.Delete leaves the count unchanged, nothing was deleted and the whole
                    // loop stops. After the first deletion mAskDelete is set false, so the
                    // remaining deletions are not asked again, and the row count is reduced by
                    // one.
                    if (lDeleteBos[j].GetObjectid() == mBos[mPos].GetObjectid()) {
                        int count = mBos.Count;
                        base.Delete();
                        // A "No" to the question deletes nothing, and the rest is not deleted
                        // either.
                        if (mBos.Count == count) {
                            j = lDeleteBos.Count;
                            break;
                        }
                        mAskDelete = false;
                        rows--;
                    }
                }
            }
            // The list is released and asking is turned back on. CheckDeleteMultiSelect then
            // leaves multi-select when fewer than two objects remain.
            NetHelpers.delVec(ref lDeleteBos);
            mAskDelete = true;
            CheckDeleteMultiSelect();
        }
        /// <param name="employeeNumber">EmployeeNumber </param>
        /// <param name="validFrom">Datum Gültig-von </param>
        protected override List<VarPayment> GetEmployeeCopyData(String employeeNumber, DateTime validFrom) {
            // A VException is shown to the user and null is returned instead of a list.
            try {
                return VarPayment.GetVarPaymentsForEmployeeCopy(employeeNumber, validFrom);
            } catch (VException e) {
                mDocumentController.ShowException(e);
            }
            return null;
        }

        protected override String GetFurtherDataQuestion() {
            // Asks whether another related wage should be entered now.
            return "Soll jetzt ein weiterer zugehöriger Lohn erfasst werden?";
        }

        /// <summary>
        /// DeleteMultiSelect toggles, so this call turns multi-select off only when it is on, as it
        /// is when Delete reaches this point.
        /// </summary>
        internal void CheckDeleteMultiSelect() {
            if (mBos == null || mBos.Count < 2) {
                DeleteMultiSelect();
            }
        }
        /// <param name="disposing">Boolean-Wert, ob Speicher freigege-<br />
        /// ben werden soll oder nicht</param>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing) {
            // On the disposing path, this state is detached and the string list is released. The
            // base cleanup runs in finally, even if that release throws.
            if (disposing) {
                try {
                    ReleaseResources();
                } finally {
                    base.Dispose(true);
                }
            } else {
                base.Dispose(false);
            }
        }
    }
}
