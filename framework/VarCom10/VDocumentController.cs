using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Runs a document: it holds the document's states, shows the current one's page, passes the
    /// main window's commands to it, and keeps the document's company.
    /// </summary>
    public partial class VDocumentController : IDisposable
    {
        protected TVDocument mDocument;
        protected VState mState;
        protected List<VState> mStates = new List<VState>();
        private readonly List<VState> mEmbeddedStates = new List<VState>();
        internal int mGuardCount;
        private BWObjectStruct mCurrentCompany;
        private TVCompanyComboBox mCompanyComboBox;
        private bool mFillingCompanies;

        public VDocumentController(TVDocument document)
        {
            mDocument = document;
            mCurrentCompany = Session.CurrentCompany;
        }

        public TVDocument GetDocument()
        {
            return mDocument;
        }

        public void AddState(VState state)
        {
            mStates.Add(state);
        }

        public VState GetState()
        {
            return mState;
        }

        public List<VState> GetStates()
        {
            return mStates;
        }

        /// <summary>
        /// Makes state the current one and shows its page; a state is initialized (and so
        /// loaded) the first time, and entered again later.
        /// </summary>
        public virtual void SetState(VState state)
        {
            if (state == null || state == mState)
                return;
            VState old = mState;
            bool first = mState == null;
            mState = state;
            mDocument.SetActivePageIndex(state.GetPageIndex());
            try
            {
                if (!state.IsInitialized())
                    state.Initialize();
                else
                    state.Enter();
            }
            catch (VException)
            {
                // A state that refuses to start leaves the document on the page and state it was
                // on, loaded again (without a row added for the refused state).
                mState = old;
                if (old != null)
                {
                    mDocument.SetActivePageIndex(old.GetPageIndex());
                    old.Reload();
                }
                UpdateVActions();
                throw;
            }
            if (first)
                InitializeEmbeddedStates(state);
            UpdateVActions();
        }

        /// <summary>
        /// The states that sit in the frame of the first state shown (same page) and that no
        /// navigation leads to are set up with it, and hear of a company change with it.
        /// </summary>
        private void InitializeEmbeddedStates(VState first)
        {
            foreach (VState state in mStates.ToArray())
            {
                if (state.IsInitialized() || state.GetPageIndex() != first.GetPageIndex())
                    continue;
                bool target = false;
                foreach (VState other in mStates)
                {
                    foreach (StateNavigation nav in Enum.GetValues(typeof(StateNavigation)))
                        target |= other.GetState(nav) == state;
                }
                if (!target)
                {
                    state.Initialize();
                    mEmbeddedStates.Add(state);
                }
            }
        }

        /// <summary>
        /// Goes from the current state the way nav says, if that way exists.
        /// </summary>
        public bool ChangeState(StateNavigation nav)
        {
            if (!IsStateEnabled(nav))
                return false;
            mState.CommitRow();
            SetState(mState.GetState(nav));
            return true;
        }

        public void NextPage()
        {
            ChangeState(StateNavigation.NEXT_STATE);
        }

        public void PreviousPage()
        {
            ChangeState(StateNavigation.PREVIOUS_STATE);
        }

        public bool IsStateEnabled(StateNavigation nav)
        {
            return mState != null && mState.GetState(nav) != null && mState.IsStateEnabled(nav);
        }

        public bool IsReloadable() { return mState != null && mState.IsReloadable(); }
        public bool IsFirstItem() { return mState == null || mState.IsFirstItem(); }
        public bool IsLastItem() { return mState == null || mState.IsLastItem(); }
        public bool IsSaveable() { return mState != null && mState.IsSaveable(); }
        public virtual bool IsCreateable() { return mState != null && mState.IsCreateable(); }
        public virtual bool IsDeleteable() { return mState != null && mState.IsDeleteable(); }
        public bool IsPrintable() { return mState != null && mState.IsPrintable(); }
        public bool IsCompanySelectable() { return mState != null && mState.IsCompanySelectable(); }

        public virtual bool IsCompanySelectionEnabled()
        {
            return false;
        }

        public void Create()
        {
            if (mState != null && mState.IsCreateable())
                mState.Create();
            UpdateVActions();
        }

        public virtual void Save()
        {
            if (mState != null)
                mState.Save();
            UpdateVActions();
        }

        public void Delete()
        {
            if (mState == null || !mState.IsDeleteable())
                return;
            mState.Delete();
            UpdateVActions();
        }

        public void Reload()
        {
            if (mState != null)
                mState.Reload();
            UpdateVActions();
        }

        public void Print()
        {
            if (mState != null && mState.IsPrintable())
                mDocument.DoPrint();
            UpdateVActions();
        }

        public void First() { if (mState != null) mState.First(); }
        public void Previous() { if (mState != null) mState.Previous(); }
        public void Next() { if (mState != null) mState.Next(); }
        public void Last() { if (mState != null) mState.Last(); }

        public bool IsChanged()
        {
            foreach (VState state in mStates)
            {
                if (state.IsChanged())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Asks whether pending changes are saved; false keeps the document open.
        /// </summary>
        public virtual bool OnClose()
        {
            if (!IsChanged())
                return true;
            switch (TVMessageDialog.Show("Sollen die Änderungen gespeichert werden?", mDocument.Text, MessageBoxButtons.YesNoCancel))
            {
                case DialogResult.Yes:
                    foreach (VState state in mStates)
                    {
                        if (state.IsChanged() && !state.Save())
                            return false;
                    }
                    return true;
                case DialogResult.No:
                    return true;
                default:
                    return false;
            }
        }

        public void ShowException(VException e)
        {
            TVMessageDialog.ShowError(e.Message);
        }

        public CompanyShort GetCurrentCompany()
        {
            return mCurrentCompany == null ? null : new CompanyShort(mCurrentCompany);
        }

        private IBo mBoInterface;

        /// <summary>
        /// The business object the document shows now.
        /// </summary>
        public void SetBoInterface(IBo bo)
        {
            mBoInterface = bo;
        }

        public IBo GetBoInterface()
        {
            return mBoInterface;
        }

        /// <summary>
        /// Whether Enter moves to the next field in the search dialogs (the user's option; off).
        /// </summary>
        public bool GetEnterLikeTab()
        {
            return false;
        }

        public void UpdateActions()
        {
            UpdateVActions();
        }

        /// <summary>
        /// Fills the tool bar's company picker with the user's companies; picking one makes it
        /// the document's company.
        /// </summary>
        public void InitCompanyComboBox(TVCompanyComboBox comboBox)
        {
            mCompanyComboBox = comboBox;
            mFillingCompanies = true;
            comboBox.Items.Clear();
            List<BWObjectStruct> companies = Session.GetCompanies();
            foreach (BWObjectStruct company in companies)
            {
                comboBox.Items.Add(company.Name);
                if (mCurrentCompany != null && company.ObjectID == mCurrentCompany.ObjectID)
                    comboBox.SelectedIndex = comboBox.Items.Count - 1;
            }
            mFillingCompanies = false;
            comboBox.SelectedIndexChanged += CompanyComboBoxChanged;
        }

        private void CompanyComboBoxChanged(object sender, EventArgs e)
        {
            if (!mFillingCompanies && mState != null && mCompanyComboBox.SelectedIndex >= 0)
            {
                SetCurrentCompany(mCompanyComboBox.SelectedIndex);
                mState.CompanySelectionChanged(mCompanyComboBox.SelectedIndex);
                // The states set up with the first one (e.g. a fast entry) hold rows of the company too.
                foreach (VState state in mEmbeddedStates)
                    state.CompanySelectionChanged(mCompanyComboBox.SelectedIndex);
                UpdateVActions();
            }
        }

        /// <summary>
        /// Makes the company at that index of the user's companies the document's company.
        /// </summary>
        public void SetCurrentCompany(int index)
        {
            mCurrentCompany = Session.GetCompanies()[index];
        }

        /// <summary>
        /// True while a guard holds the document's updates back, e.g. while a state fills its page.
        /// </summary>
        public bool IsInUpdate()
        {
            return mGuardCount > 0;
        }

        public void UpdateVActions()
        {
            if (mGuardCount > 0 || mDocument == null || mDocument.IsDisposed)
                return;
            if (mState != null)
                mState.UpdateActions();
            mDocument.UpdateVActions();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (mCompanyComboBox != null)
                    mCompanyComboBox.SelectedIndexChanged -= CompanyComboBoxChanged;
                mState = null;
                mStates.Clear();
            }
        }
    }
}
