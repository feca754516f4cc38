using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// One state of a document: a page of the document, the states it leads to, and what the
    /// main window's commands do while it is current.
    /// </summary>
    public abstract partial class VState : IDisposable
    {
        protected VDocumentController mDocumentController;
        protected TDocumentPrintHelper mPrintHelper;
        private readonly Dictionary<StateNavigation, VState> mNavigation = new Dictionary<StateNavigation, VState>();
        private int mPageIndex;
        private bool mInitialized;

        protected VState(VDocumentController controller)
        {
            mDocumentController = controller;
            mPrintHelper = new TDocumentPrintHelper(this, controller);
        }

        public void AddState(StateNavigation nav, VState state)
        {
            mNavigation[nav] = state;
        }

        public VState GetState(StateNavigation nav)
        {
            VState state;
            return mNavigation.TryGetValue(nav, out state) ? state : null;
        }

        public void SetPageIndex(int index)
        {
            mPageIndex = index;
        }

        public int GetPageIndex()
        {
            return mPageIndex;
        }

        public virtual string GetId()
        {
            return GetType().Name;
        }

        public bool IsInitialized()
        {
            return mInitialized;
        }

        protected void SetInitialized()
        {
            mInitialized = true;
        }

        /// <summary>
        /// True while this is the state the document shows.
        /// </summary>
        public bool IsCurrentState()
        {
            return mDocumentController.GetState() == this;
        }

        /// <summary>
        /// Runs when the state first becomes current: loads it.
        /// </summary>
        public virtual void Initialize()
        {
            mInitialized = true;
            Load();
        }

        /// <summary>
        /// Runs when the state becomes current again.
        /// </summary>
        public virtual void Enter()
        {
        }

        public virtual void Load() { }
        public virtual void CheckValues() { }
        public virtual bool IsValid() { return false; }
        public virtual bool IsChanged() { return false; }
        public virtual bool IsSaveable() { return IsChanged(); }
        public virtual bool IsCreateable() { return false; }
        public virtual bool IsDeleteable() { return false; }
        public virtual bool IsReloadable() { return true; }
        public virtual bool IsPrintable() { return false; }
        public virtual bool IsFirstItem() { return true; }
        public virtual bool IsLastItem() { return true; }
        public virtual bool IsStateEnabled(StateNavigation nav) { return true; }
        public virtual bool IsCompanySelectable() { return false; }
        public virtual bool Save() { return true; }
        public virtual void Create() { }
        public virtual void Delete() { }
        public virtual void First() { }
        public virtual void Previous() { }
        public virtual void Next() { }
        public virtual void Last() { }
        public virtual void UpdateActions() { }
        public virtual bool IsPrintStopActionEnabled() { return false; }
        public virtual bool ShouldSave() { return IsChanged() && TVMessageDialog.Show("Sollen die Änderungen gespeichert werden?", mDocumentController.GetDocument().Text, MessageBoxButtons.YesNo) == DialogResult.Yes; }
        public virtual void SetChanged(bool changed) { }
        public virtual void NotifyState(int stateEvent) { }
        public virtual void CheckAndSetState() { }

        /// <summary>
        /// Asks whether the selected record is deleted.
        /// </summary>
        public virtual bool ShouldDelete()
        {
            return TVMessageDialog.Show("Soll der ausgewählte Datensatz gelöscht werden?", "Löschen", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        /// <summary>
        /// Goes from this state the way nav says.
        /// </summary>
        public void NextState(StateNavigation nav)
        {
            if (IsCurrentState())
                mDocumentController.ChangeState(nav);
        }

        /// <summary>
        /// The report of the state; null prints nothing.
        /// </summary>
        public virtual BaseWrapper.VPrintCallback GetPrintCallback() { return null; }

        public virtual void Print()
        {
            mPrintHelper.Print();
        }

        public TDocumentPrintHelper GetDocumentPrintHelper()
        {
            return mPrintHelper;
        }

        /// <summary>
        /// The main window's Reload: loads the state again.
        /// </summary>
        public virtual void Reload()
        {
            Load();
        }

        /// <summary>
        /// Goes to the state that the navigation (a StateNavigation value) names.
        /// </summary>
        public virtual void NextState(int id)
        {
            mDocumentController.ChangeState((StateNavigation)id);
        }

        /// <summary>
        /// Takes the edits of the current row into its object before the state is left.
        /// </summary>
        public virtual void CommitRow() { }

        public virtual void CompanySelectionChanged(int index)
        {
            mDocumentController.SetCurrentCompany(index);
        }

        public virtual TVTranslator GetTranslator()
        {
            return null;
        }

        public VDocumentController GetController()
        {
            return mDocumentController;
        }

        /// <summary>
        /// Shows a business error to the user.
        /// </summary>
        public void GeneralExceptionHandler(BaseWrapper.VException e)
        {
            mDocumentController.ShowException(e);
        }

        /// <summary>
        /// Shows an error that came up while something was being loaded.
        /// </summary>
        public void LoadExceptionHandler(BaseWrapper.VException e)
        {
            mDocumentController.ShowException(e);
        }

        /// <summary>
        /// True while the translators record the texts of the windows; the program never does.
        /// </summary>
        public bool IsWritingTranslation()
        {
            return false;
        }

        /// <summary>
        /// False, after the framework's message, when the field must be filled and is empty.
        /// </summary>
        public static bool CheckRequired(System.Windows.Forms.Control field, string caption)
        {
            if (field.Text.Trim().Length > 0)
                return true;
            TVMessageDialog.ShowError("Das Feld \"" + caption + "\" muss ausgefüllt werden.");
            field.Focus();
            return false;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
