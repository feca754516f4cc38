using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace NomledgerHelpers
{
    /// <summary>
    /// A list state of an accounting document whose rows come from a callback: Load starts the
    /// query and the rows are shown one by one as they arrive, until the query ends or Stop ends
    /// it. Edits of a row are taken into its object when the row is left (RetrieveData) and
    /// saved by SaveImpl, with mPos at that row.
    /// </summary>
    public class VNewAccountingCallbackListState<T, C, D> : VListState<T, D>, IGridCellState where T : class where C : VCallback<T>
    {
        public static string STATE_ID = "VNewAccountingCallbackListState";
        protected VAccountingStateHelper mAccountingStateHelper = new VAccountingStateHelper();
        protected bool mAskSave;
        private C mCallback;
        private readonly Timer mTimer = new Timer();

        public VNewAccountingCallbackListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
        {
            mTimer.Interval = 20;
            mTimer.Tick += delegate { PopRow(); };
            ClearBos();
        }

        /// <summary>
        /// The other pages need a company with a finance setup, the detail of a row a selected row.
        /// </summary>
        public override bool IsStateEnabled(StateNavigation nav)
        {
            return HasCompany() && (nav != StateNavigation.NEXT_STATE || IsValid());
        }

        /// <summary>
        /// EnableSave marks the list as changed until it is saved or loaded again: while it is,
        /// every row that is left is taken into its object.
        /// </summary>
        public override void CommitRow()
        {
            bool changed = mChanged;
            base.CommitRow();
            mChanged = changed;
        }

        public virtual C GetCallback()
        {
            return null;
        }

        public virtual void SaveImpl()
        {
        }

        /// <summary>
        /// Takes the company of the document when it changed.
        /// </summary>
        public void CheckCompany()
        {
            CompanyShort company = mDocumentController.GetCurrentCompany();
            if (mAccountingStateHelper.CheckCompany(company))
                mAccountingStateHelper.SetCompanyShort(company);
        }

        private bool HasCompany()
        {
            CompanyShort company = mAccountingStateHelper.GetCompanyShort();
            return company != null && company.ObjectID.Length > 0;
        }

        public override void Load()
        {
            StopCallback();
            ClearBos();
            if (HasCompany())
            {
                try
                {
                    CheckValues();
                    mCallback = GetCallback();
                }
                catch (VException e)
                {
                    GeneralExceptionHandler(e);
                }
            }
            if (mCallback != null)
                mTimer.Start();
            mDocumentController.UpdateVActions();
        }

        /// <summary>
        /// Shows the next row the callback has; the end of the query ends the load.
        /// </summary>
        private void PopRow()
        {
            T bo = mCallback == null ? null : mCallback.PopFront();
            if (bo == null)
            {
                StopCallback();
                return;
            }
            mBos.Add(bo);
            int pos = mPos < 0 ? 0 : mPos;
            using (new Guard(mDocumentController))
            {
                mGrid.RowsCount = mBos.Count;
                mPos = mBos.Count - 1;
                FillData();
                mPos = pos;
                mGrid.SelectRow(mPos);
            }
            mDocumentController.UpdateVActions();
        }

        public void StopCallback()
        {
            mTimer.Stop();
            if (mCallback == null)
                return;
            mCallback.Stop();
            mCallback = null;
            mDocumentController.UpdateVActions();
        }

        public bool IsStopActionEnabled()
        {
            return mCallback != null;
        }

        /// <summary>
        /// The print helper runs its reports at once, so no report is left running.
        /// </summary>
        public void StopPrintCallback()
        {
        }

        public override bool IsReloadable()
        {
            return HasCompany();
        }

        public void SetAskSave(bool askSave)
        {
            mAskSave = askSave;
        }

        /// <summary>
        /// Whether pending changes are to be saved; with ask-save on, the user is asked.
        /// </summary>
        public override bool ShouldSave()
        {
            return mAskSave ? base.ShouldSave() : IsChanged();
        }

        /// <summary>
        /// Ends the edit of the current cell.
        /// </summary>
        public void PerformOnExit()
        {
            mGrid.EndEdit();
        }

        protected override void SaveBo(T bo)
        {
            int pos = mPos;
            mPos = mBos.IndexOf(bo);
            try
            {
                SaveImpl();
            }
            finally
            {
                mPos = pos;
            }
        }

        public override bool IsCreateable()
        {
            return false;
        }

        public override void CompanySelectionChanged(int index)
        {
            base.CompanySelectionChanged(index);
            StopCallback();
            ClearBos();
            Initialize();
        }

        public virtual void GridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
        {
        }

        /// <summary>
        /// A tick or untick: the row becomes the current one and is marked changed.
        /// </summary>
        public virtual void GridCheckBoxClick(int col, int row, bool state)
        {
            mGrid.SetCellValue(col, row, state);
            if (row != mPos)
                SelectPos(row);
            EnableSave();
        }

        public virtual void GridComboBoxDataChanged(int col, int row, int newIndex)
        {
            if (row != mPos)
                SelectPos(row);
            EnableSave();
        }

        public virtual void GridEditorExit(int col, int row, ref string value, ref bool valid)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                StopCallback();
                mTimer.Dispose();
                mAccountingStateHelper.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
