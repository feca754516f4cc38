using System;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// The kinds of list a payroll list state shows; the plain list (NORMAL, LIST_STATE) can be
    /// edited, the history lists (from HISTORY_ACTIVE on) only be read.
    /// </summary>
    public enum StateType
    {
        NORMAL = 0,
        LIST_STATE = 0,
        HISTORY_ACTIVE = 1,
        HISTORY_STATE = 2,
        EFFECTIVE_STATE = 3,
        CURRENT_STATE = 0,
        // The document view of the current records: its fields can be edited.
        VIEW_DOCUMENT = 0,
        STAMMDATEN = 4,
        CURRENTLIST = 0,
        HISTORYLIST = 2,
        EFFECTIVELIST = 3,
        // The fast entry list of new objects.
        STATETYPE_CREATELIST = 5
    }

    /// <summary>
    /// The inner pages of a current list: single entry and fast entry.
    /// </summary>
    public enum STATEPAGES
    {
        PROPERTIES = 0,
        COLLECTIVESETTINGS = 1
    }

    /// <summary>
    /// A payroll list state. As a plain list it loads the objects in force (GetActiveBos); as a
    /// history list, the currently effective slices of the object selected in its data source
    /// (GetHistoryBos); as an effective list, every record of that object (GetALLEffectiveBos),
    /// or those effective at the date picked in the controller's effective-select form
    /// (GetEffectiveBos).
    /// </summary>
    public class VPListState<T> : VListState<T, EmptyData> where T : class
    {
        protected StateType mListType = StateType.NORMAL;

        public VPListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
        {
        }

        public void SetListType(StateType listType)
        {
            mListType = listType;
        }

        public StateType GetListType()
        {
            return mListType;
        }

        public override string GetId()
        {
            return GetType().Name + Convert.ToString((int)mListType);
        }

        public virtual void GetHistoryBos() { }
        public virtual void GetALLEffectiveBos() { }
        public virtual void GetEffectiveBos(VDate destinationTimePoint) { }

        protected override void LoadBos()
        {
            switch (mListType)
            {
                case StateType.HISTORY_STATE:
                    GetHistoryBos();
                    break;
                case StateType.EFFECTIVE_STATE:
                    VDate timePoint = ((VPDocumentController)mDocumentController).GetEffectiveSelectForm().DestinationTimePointVDateField.GetVDate();
                    if (timePoint != null)
                        GetEffectiveBos(timePoint);
                    else
                        GetALLEffectiveBos();
                    break;
                default:
                    GetActiveBos();
                    break;
            }
        }

        /// <summary>
        /// A history list shows the object now selected, so it loads anew each time.
        /// </summary>
        public override void Enter()
        {
            if (mListType != StateType.NORMAL)
                Load();
        }

        public override bool IsCompanySelectable()
        {
            return mListType == StateType.NORMAL;
        }

        public override bool IsCreateable()
        {
            return mListType == StateType.NORMAL;
        }

        public override bool IsDeleteable()
        {
            return mListType == StateType.NORMAL && IsValid();
        }

        /// <summary>
        /// Opens the document's employee search; its DialogResult and GetSelected tell the pick.
        /// </summary>
        public void SearchEmployee(bool mustShow, string pnr, string name)
        {
            ((VPDocumentController)mDocumentController).GetSearchForm<PForms.TVEmployeeSearchForm>().ShowEmployees(mustShow, mDocumentController.GetCurrentCompany().ObjectID, pnr, name);
        }

        /// <summary>
        /// Opens the document's absence type search for the types in force.
        /// </summary>
        public void SearchAbsentTime(bool mustShow, string key)
        {
            ((VPDocumentController)mDocumentController).GetSearchForm<PForms.TVAbsentTimeSearchForm>().ShowAbsentTimes(mustShow, false, key, "", "", VDate.MAXDATE, VDate.MAXDATE);
        }

        public virtual void SetTopPanelFormat(StateType stateType) { }
        public virtual void SetGridFormat(StateType stateType) { }

        public void HistoryList()
        {
            mDocumentController.ChangeState(StateNavigation.HISTORY_STATE);
        }

        /// <summary>
        /// Asks for the effective date (blank for the complete history) and shows the list.
        /// </summary>
        public void EffectiveList()
        {
            if (((VPDocumentController)mDocumentController).GetEffectiveSelectForm().ShowDialog() == System.Windows.Forms.DialogResult.OK)
                mDocumentController.ChangeState(StateNavigation.EFFECTIVE_STATE);
        }
    }

    /// <summary>
    /// The controller of a payroll document.
    /// </summary>
    public class VPDocumentController : VDocumentController
    {
        private TVEffectiveSelectForm mEffectiveSelectForm;

        public VPDocumentController(TVDocument document) : base(document)
        {
        }

        private readonly System.Collections.Generic.List<System.Windows.Forms.Form> mSearchForms = new System.Collections.Generic.List<System.Windows.Forms.Form>();

        /// <summary>
        /// Makes a search form of the document known to the list states' search helpers.
        /// </summary>
        protected void RegisterSearchForm(System.Windows.Forms.Form form)
        {
            mSearchForms.Add(form);
        }

        public T GetSearchForm<T>() where T : System.Windows.Forms.Form
        {
            foreach (System.Windows.Forms.Form form in mSearchForms)
            {
                if (form is T)
                    return (T)form;
            }
            return null;
        }

        public TVEffectiveSelectForm GetEffectiveSelectForm()
        {
            if (mEffectiveSelectForm == null)
                mEffectiveSelectForm = new TVEffectiveSelectForm();
            return mEffectiveSelectForm;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mEffectiveSelectForm != null)
                mEffectiveSelectForm.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Asks for the date at which the history is shown as it was known then; blank shows every
    /// record.
    /// </summary>
    public class TVEffectiveSelectForm : TVForm
    {
        public TVDateField DestinationTimePointVDateField;
        public System.Windows.Forms.Button OkButton;
        public System.Windows.Forms.Button Cancel_Button;

        public TVEffectiveSelectForm()
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.Text = "Stand vom (leer: komplette Historie)";
            label.SetBounds(12, 16, 210, 16);
            DestinationTimePointVDateField = new TVDateField();
            DestinationTimePointVDateField.Name = "DestinationTimePointVDateField";
            DestinationTimePointVDateField.SetBounds(225, 12, 80, 21);
            OkButton = new System.Windows.Forms.Button();
            OkButton.Text = "OK";
            OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            OkButton.SetBounds(150, 50, 75, 25);
            Cancel_Button = new System.Windows.Forms.Button();
            Cancel_Button.Text = "Abbrechen";
            Cancel_Button.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Cancel_Button.SetBounds(232, 50, 75, 25);
            Controls.AddRange(new System.Windows.Forms.Control[] { label, DestinationTimePointVDateField, OkButton, Cancel_Button });
            AcceptButton = OkButton;
            CancelButton = Cancel_Button;
            ClientSize = new System.Drawing.Size(320, 88);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ID = "EffectiveSelectForm";
            Text = "Komplette Historie";
        }
    }
}
