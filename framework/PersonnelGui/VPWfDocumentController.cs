using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// An employment as the workflow hands it on: the employee and the date from which it counts.
    /// </summary>
    public class WfEmployment
    {
        private readonly EmployeeShort mEmployee;
        private readonly VDate mValidFrom;

        public WfEmployment(EmployeeShort employee, VDate validFrom)
        {
            mEmployee = new EmployeeShort(employee);
            mValidFrom = new VDate(validFrom);
        }

        public EmployeeShort GetRoot() { return mEmployee; }
        public VDate GetValidFrom() { return mValidFrom; }
    }

    /// <summary>
    /// What the workflow program sends a document: the employment to enter data for and, for an
    /// employee copy, the employee whose data are copied from the date on.
    /// </summary>
    public class PWorkflow
    {
        public WfEmployment Employment;
        public bool IsEmployeeCopy;
        public string OidSourceEmployee = "";
        public DateTime CopyFrom;
    }

    /// <summary>
    /// The controller of a payroll document that a workflow can start: while it runs, the document
    /// enters data for the workflow's employee, and it ends with the first save.
    /// </summary>
    public class VPWfDocumentController : VPDocumentController
    {
        private PWorkflow mWorkflow;
        private string mOid = "";
        private VDate mVDate = new VDate(VDate.EMPTYDATE);

        public VPWfDocumentController(TVDocument document) : base(document)
        {
        }

        public bool IsFromEntry { get { return mWorkflow != null; } }
        public bool IsEmployeeCopy { get { return mWorkflow != null && mWorkflow.IsEmployeeCopy; } }
        public bool IsWorkflowEnd { get; private set; }
        public WfEmployment WfEmployment { get { return mWorkflow == null ? null : mWorkflow.Employment; } }

        public void SetWorkflow(PWorkflow workflow)
        {
            mWorkflow = workflow;
            IsWorkflowEnd = false;
        }

        public void EndWorkflow()
        {
            IsWorkflowEnd = true;
        }

        /// <summary>
        /// True keeps the document open: an entry of a workflow not saved yet is kept unless the
        /// user drops it, and pending changes are asked for.
        /// </summary>
        public bool CheckWorkflow(VState state)
        {
            if (IsFromEntry && !IsWorkflowEnd && state != null && state.IsChanged())
            {
                if (TVMessageDialog.Show("Die Erfassung aus dem Workflow ist noch nicht gespeichert. Soll sie verworfen werden?", mDocument.Text, MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return true;
                state.SetChanged(false);
            }
            return !OnClose();
        }

        public void SetOid(string oid) { mOid = oid ?? ""; }
        public string GetOid() { return mOid; }
        public void SetmVDate(VDate date) { mVDate = new VDate(date); }

        /// <summary>
        /// Warns when data start on or before the date the employee's payroll is journalized
        /// until: the payroll of those months must run again.
        /// </summary>
        public void GetWarning(VDate validFrom, VDate journalizedUntil)
        {
            if (validFrom != null && !validFrom.IsEmpty() && journalizedUntil != null && !journalizedUntil.IsEmpty() && validFrom <= journalizedUntil)
                TVMessageDialog.Show("Die Abrechnung ist bis " + journalizedUntil + " journalisiert; die Eingabe ab " + validFrom + " wirkt rückwirkend.", mDocument.Text, MessageBoxButtons.OK);
        }
    }

    /// <summary>
    /// A list state that loads through a callback: the objects come one by one and show at once,
    /// and Stop ends the load with the rows come so far.
    /// </summary>
    public class PCallbackListState<T, C, D> : VPListState<T> where T : class where C : VCallback<T>
    {
        private C mCallback;

        public PCallbackListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
        {
        }

        public virtual C GetCallback()
        {
            return null;
        }

        /// <summary>
        /// A callback list checks its current row before it is saved (CheckValues), not before a
        /// load.
        /// </summary>
        protected override void CheckLoadValues()
        {
        }

        protected override void CheckSaveValues()
        {
            CheckValues();
        }

        public virtual T PopFront(C cb)
        {
            return cb.PopFront();
        }

        /// <summary>
        /// Runs when the callback's query has ended (a callback that tells its end calls it).
        /// </summary>
        public virtual void Finished()
        {
        }

        public override void GetActiveBos()
        {
            mCallback = GetCallback();
            if (mCallback == null)
                return;
            mDocumentController.UpdateVActions();
            try
            {
                T bo;
                while ((bo = PopFront(mCallback)) != null)
                {
                    mBos.Add(bo);
                    using (new Guard(mDocumentController))
                    {
                        mGrid.RowsCount = mBos.Count;
                        mPos = mBos.Count - 1;
                        FillData();
                    }
                    Application.DoEvents();
                }
            }
            finally
            {
                mCallback = null;
            }
        }

        public void StopCallback()
        {
            if (mCallback != null)
                mCallback.Stop();
        }

        public bool IsStopActionEnabled()
        {
            return mCallback != null;
        }
    }

    /// <summary>
    /// The callback list of a document a workflow can start (SetFromEntry): a new row for the
    /// workflow's employee, or for an employee copy the copied rows, all to be saved.
    /// </summary>
    public class VPWfCBListState<T, C, D> : PCallbackListState<T, C, D>, DataSource<T, D> where T : class where C : VCallback<T>
    {
        public VPWfCBListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
        {
        }

        private VPWfDocumentController Controller()
        {
            return (VPWfDocumentController)mDocumentController;
        }

        public void SetFromEntry(PWorkflow workflow)
        {
            Controller().SetWorkflow(workflow);
            ClearBos();
            if (workflow.IsEmployeeCopy)
            {
                mBos = GetEmployeeCopyData(workflow.OidSourceEmployee, workflow.CopyFrom) ?? new List<T>();
                foreach (T bo in mBos)
                    AddChangedBo(bo);
                FillAndSelect();
            }
            else
            {
                CreateFromWorkflow();
                if (IsValid())
                    AddChangedBo(mBos[mPos]);
            }
            EnableSave();
        }

        public virtual void CreateFromWorkflow() { }

        /// <summary>
        /// Shows the objects of the employee with that personnel number (sent by another module).
        /// </summary>
        public virtual void LoadPnr(int pnr) { }

        /// <summary>
        /// The question whether, after saving an entry of a workflow, one more is entered; empty
        /// asks nothing.
        /// </summary>
        protected virtual string GetFurtherDataQuestion() { return ""; }

        protected virtual List<T> GetEmployeeCopyData(string oidEmployee, DateTime date)
        {
            return new List<T>();
        }

        public override bool Save()
        {
            bool saved = base.Save();
            if (saved && Controller().IsFromEntry && !Controller().IsWorkflowEnd)
            {
                string question = GetFurtherDataQuestion();
                if (question.Length > 0 && !Controller().IsEmployeeCopy && TVMessageDialog.Show(question, mDocumentController.GetDocument().Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    CreateFromWorkflow();
                    if (IsValid())
                        AddChangedBo(mBos[mPos]);
                    EnableSave();
                }
                else
                    Controller().EndWorkflow();
            }
            return saved;
        }
    }
}
