/*
 * Runs the company cost center document: it keeps a date holding the last valid-from entered, owns
 * a designations search form, and builds the company selection dialog on request, handing itself
 * to the dialog so the dialog can read the current company. Dispose tears down the owned forms and
 * lists first, then the base controller, and releases the date last, with each step in a finally
 * block so a failure in one does not skip the others.
 */
using BaseWrapper;
using PersonnelGui;
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;

namespace VCompanyCostCenter
{
    public class CompanyCostCenterController : VPDocumentController
    {

        private PersonnelStringLists.ActiveStringList mActiveStringList;
        private PForms.TVDesignationsSearchForm mVDesignationsSearchForm;
        private PersonnelStringLists.TypeOfTagEnumStringList mTagEnumStringList;
        private TVCompanyCostCenterForm mForm;
        private readonly VDate mVDate;
        private TCompanySelectionCCOkCancelDialog mCompanySelectionCCOkCancelDialog;

        public CompanyCostCenterController(TVCompanyCostCenterForm document) : base(document)
        {
            // The base constructor has already run, so if creating the date or search form throws,
            // the base is disposed here before the exception goes on to the caller.
            try
            {
                this.mForm = document;
                this.mVDate = new VDate();
                this.mVDesignationsSearchForm = new PForms.TVDesignationsSearchForm();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Keeps the last valid-from entered; takes over the date handed in.
        /// </summary>
        public void SetmVDate(VDate d)
        {
            using (d)
            {
                // Copies d's value into the existing instance instead of swapping the reference,
                // so mVDate stays the one object Dispose releases; d itself is disposed when the
                // using block ends and must not be used by the caller afterwards.
                this.mVDate.op_Assign(d);
            }
        }

        /// <summary>
        /// Called only from Dispose(true); the is check is false for a null list, so no separate
        /// null check is needed there.
        /// </summary>
        private void TermVar()
        {

            if (this.mActiveStringList is IDisposable)
            {
                ((IDisposable)mActiveStringList).Dispose();
            }
            if (mVDesignationsSearchForm != null)
            {
                mVDesignationsSearchForm.Dispose();
            }
            if (mCompanySelectionCCOkCancelDialog != null)
            {
                mCompanySelectionCCOkCancelDialog.Dispose();
            }

        }
        /// <summary>
        /// Builds an empty sort order: a temporary Sortierung gets an empty element list, a copy of
        /// it goes to ret, and the temporary is disposed; whatever ret held before is overwritten
        /// without being disposed.
        /// </summary>
        public static void GetSortierung(ref BaseWrapper.Sortierung ret)
        {
            BaseWrapper.Sortierung result = null;
            bool done = false;
            try
            {
                BaseWrapper.Sortierung sortierung = new BaseWrapper.Sortierung();
                try
                {
                    sortierung.SetSortierungElements(new List<BaseWrapper.SortierungElement>());
                    result = new BaseWrapper.Sortierung(sortierung);
                    ret = result;
                }
                finally
                {
                    ((IDisposable)sortierung).Dispose();
                }
                // Set only after ret holds the copy, so the finally block never disposes an object
                // the caller already owns.
                done = true;
            }
            finally
            {
                // Runs only when an exception left done false, so a copy that was made but not
                // safely handed out is released.
                if (!done && result != null)
                {
                    ((IDisposable)result).Dispose();
                }
            }
        }

        public PersonnelStringLists.ActiveStringList GetActiveStringList()
        {
            return this.mActiveStringList;
        }

        public PForms.TVDesignationsSearchForm GetDesignationsSearchForm()
        {
            return this.mVDesignationsSearchForm;

        }

        public override bool IsCompanySelectionEnabled()
        {

            return true;
        }

        /// <summary>
        /// True only while the current state has the ID CompanyCostCenterListState0 and reports
        /// itself valid; the ID check is what makes the cast safe, and a null or other state gives
        /// false.
        /// </summary>
        public bool IsHEEnabled()
        {
            bool enabled = false;
            if (this.mState != null && this.mState.GetId() == "CompanyCostCenterListState0")//state ID
            {
                enabled = ((CompanyCostCenterListState)this.mState).IsValid();

            }
            return enabled;
        }

        /// <summary>
        /// Any earlier dialog is disposed before a new one is built, so only one is alive;
        /// references taken from earlier calls then point at a disposed form.
        /// </summary>
        public TCompanySelectionCCOkCancelDialog CompanySelectionCCOkCancelDialog()
        {
            IDisposable oldDialog = this.mCompanySelectionCCOkCancelDialog;
            if (oldDialog != null)
            {
                oldDialog.Dispose();
            }
            this.mCompanySelectionCCOkCancelDialog = new TCompanySelectionCCOkCancelDialog(this);
            return this.mCompanySelectionCCOkCancelDialog;
        }

        /// <summary>
        /// Null until CompanySelectionCCOkCancelDialog has been called once.
        /// </summary>
        public TCompanySelectionCCOkCancelDialog GetCompanySelectionCCOkCancelDialog()
        {
            return this.mCompanySelectionCCOkCancelDialog;
        }
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // TermVar first, then the base; mVDate is disposed last, even if either of them
                // throws.
                try
                {
                    this.TermVar();
                }
                finally
                {
                    try
                    {
                        base.Dispose(true);
                    }
                    finally
                    {
                        ((IDisposable)this.mVDate).Dispose();
                    }
                }
            }
            else
            {
                base.Dispose(false);
            }

        }

    }

}
