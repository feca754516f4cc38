using System;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A state that shows one business object on a page: the object selected in its data source,
    /// or a new one. FillData shows it, RetrieveData takes the page's values into it, Save stores
    /// it; First/Previous/Next/Last move through the navigator's list.
    /// </summary>
    public class VDetailState<T, D> : VState where T : class
    {
        protected T mBo;
        protected DataSource<T, D> mDataSource;
        protected bool mChanged;
        private VListState<T, D> mNavigator;
        private VPrintServiceHelper mPrintServiceHelper;

        public VDetailState() : base(null)
        {
        }

        public VDetailState(VDocumentController controller, DataSource<T, D> dataSource) : base(controller)
        {
            mDataSource = dataSource;
        }

        public void SetNavigator(VListState<T, D> navigator)
        {
            mNavigator = navigator;
        }

        /// <summary>
        /// Takes the object selected in the data source, or a new one.
        /// </summary>
        public override void Initialize()
        {
            SetInitialized();
            mBo = mDataSource == null ? null : mDataSource.GetSelected();
            if (mBo == null)
                mBo = Activator.CreateInstance<T>();
            mChanged = false;
            mDocumentController.SetBoInterface(mBo as IBo);
        }

        /// <summary>
        /// Entered again, the state shows the object selected now.
        /// </summary>
        public override void Enter()
        {
            Initialize();
        }

        public virtual void FillData() { }
        public virtual void RetrieveData() { }
        public virtual void PerformOnExit() { }
        public virtual void TranslationStarted() { }

        /// <summary>
        /// Reads the object again from the store.
        /// </summary>
        public virtual void ReloadImpl() { }

        public override void Reload()
        {
            ReloadImpl();
            Initialize();
        }

        public override void Load()
        {
            Reload();
            mDocumentController.UpdateVActions();
        }

        public override void EnableSave()
        {
            if (mDocumentController.IsInUpdate())
                return;
            mChanged = true;
            mDocumentController.UpdateVActions();
        }

        public override bool IsChanged()
        {
            return mChanged;
        }

        public override bool IsValid()
        {
            return mBo != null;
        }

        public override bool IsStateEnabled(StateNavigation nav)
        {
            return true;
        }

        /// <summary>
        /// The object shown can be printed (the state's GetPrintCallback makes the report).
        /// </summary>
        public override bool IsPrintable()
        {
            return mBo != null;
        }

        /// <summary>
        /// Checks the required fields of the page, takes its values into the object and stores it;
        /// the navigator's list is loaded again with the object selected.
        /// </summary>
        public override bool Save()
        {
            PerformOnExit();
            if (!CheckRequiredFields(mDocumentController.GetDocument()))
                return false;
            try
            {
                RetrieveData();
                ((BWObject)(object)mBo).Save();
            }
            catch (VException e)
            {
                GeneralExceptionHandler(e);
                return false;
            }
            mChanged = false;
            if (mNavigator != null)
            {
                T saved = mBo;
                mNavigator.Reload();
                mNavigator.SelectObject(saved);
            }
            return true;
        }

        /// <summary>
        /// A shown and enabled field marked Required must not be blank.
        /// </summary>
        private bool CheckRequiredFields(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                bool required = control is TVEdit ? ((TVEdit)control).Required
                    : control is TVComboBox ? ((TVComboBox)control).Required
                    : control is TVDateField && ((TVDateField)control).Required;
                if (required && control.Visible && control.Enabled && control.Text.Trim().Length == 0)
                {
                    TVMessageDialog.ShowError("Das Feld \"" + FieldName(control) + "\" muss ausgefüllt werden.");
                    control.Focus();
                    return false;
                }
                if (!CheckRequiredFields(control))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The text of the field's label: the one that names it, else the nearest one left of it.
        /// </summary>
        private static string FieldName(Control control)
        {
            Label nearest = null;
            foreach (Control sibling in control.Parent.Controls)
            {
                Label label = sibling as Label;
                if (label is TVLabel && ((TVLabel)label).FocusControl == control)
                    return label.Text;
                if (label != null && Math.Abs(label.Top - control.Top) < 10 && label.Left < control.Left && (nearest == null || label.Left > nearest.Left))
                    nearest = label;
            }
            return nearest != null ? nearest.Text : control.Name;
        }

        public override bool IsFirstItem() { return mNavigator == null || mNavigator.IsFirstItem(); }
        public override bool IsLastItem() { return mNavigator == null || mNavigator.IsLastItem(); }
        public override void First() { Move(() => mNavigator.First()); }
        public override void Previous() { Move(() => mNavigator.Previous()); }
        public override void Next() { Move(() => mNavigator.Next()); }
        public override void Last() { Move(() => mNavigator.Last()); }

        /// <summary>
        /// Moves the navigator and shows its object; pending changes are dropped.
        /// </summary>
        private void Move(Action move)
        {
            if (mNavigator == null)
                return;
            move();
            Initialize();
            mDocumentController.UpdateVActions();
        }

        public VPrintHelper GetPrintHelper()
        {
            return mPrintHelper as VPrintHelper;
        }

        public void SetPrintHelper(VPrintHelper helper)
        {
            mPrintHelper = helper;
        }

        public VPrintServiceHelper GetPrintServiceHelper()
        {
            return mPrintServiceHelper;
        }

        public void SetPrintServiceHelper(VPrintServiceHelper helper)
        {
            mPrintServiceHelper = helper;
        }

        /// <summary>
        /// Asks for a file to write; empty when the user cancels.
        /// </summary>
        public VString SelectFile(VString filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = filter.ToString();
                return new VString(dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : "");
            }
        }
    }

    /// <summary>
    /// The print helper of a report state: export format and the file the report goes to.
    /// </summary>
    public class VPrintHelper : TDocumentPrintHelper
    {
        private string mFileName = "";

        public VPrintHelper(VState state, VDocumentController controller) : base(state, controller)
        {
        }

        public string GetFileName()
        {
            return mFileName;
        }

        public void SetFileName(string fileName)
        {
            mFileName = fileName ?? "";
        }

        public void SetFileName(VString fileName)
        {
            SetFileName(fileName.ToString());
        }

        /// <summary>
        /// The format of the next print; show is whether the report is shown after it is written.
        /// </summary>
        public void ChangeReportExportFormat(ReportExportFormatEnum format, bool show)
        {
            ChangeReportExportFormat(format);
        }

        /// <summary>
        /// The stand-in writes numbers as the German locale does, so there is nothing to save.
        /// </summary>
        public static void SaveRegionalSettings()
        {
        }
    }

    /// <summary>
    /// The print service of a report state: the file a scheduled print writes to.
    /// </summary>
    public class VPrintServiceHelper
    {
        private readonly PrintInterface mState;
        private string mFileName = "";
        private int mServiceType;

        public VPrintServiceHelper(VState state, VDocumentController controller)
        {
            mState = state as PrintInterface;
        }

        public VPrintServiceHelper(PrintInterface state, VDocumentController controller)
        {
            mState = state;
        }

        /// <summary>
        /// The file a print-service job writes to; empty: the report folder.
        /// </summary>
        public string GetFileName()
        {
            return mFileName;
        }

        public void SetFileName(string fileName)
        {
            mFileName = fileName ?? "";
        }

        public int GetServiceType()
        {
            return mServiceType;
        }

        /// <summary>
        /// The program the scheduler files a job under: the document's ID.
        /// </summary>
        public static string GetProgramID(VDocumentController controller)
        {
            return controller.GetDocument().ID;
        }

        /// <summary>
        /// Runs the state's print-service report and shows the file written.
        /// </summary>
        public string PrintService()
        {
            VPrintServiceCallback callback = mState == null ? null : mState.GetPrintServiceCallback();
            if (callback == null)
                return null;
            string path = callback.Run();
            TVMessageDialog.Show("Der Druckauftrag wurde erstellt:\n" + path, "Druckservice", MessageBoxButtons.OK);
            return path;
        }
    }
}
