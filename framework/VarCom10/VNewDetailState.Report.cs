using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// What the report-definition states ask of their detail base: saving through the list they
    /// came from, reload, the print helpers and the print service.
    /// </summary>
    public partial class VNewDetailState<T, D> : PrintInterface
    {
        protected T mTempBo;
        protected bool mChangedBackup;

        /// <summary>
        /// Checks the page and saves the object through its list (a VNewListState navigator);
        /// false after a message when the check or the save fails.
        /// </summary>
        private bool SaveThroughList()
        {
            VNewListState<T, D> list = mNavigator as VNewListState<T, D>;
            if (list == null)
                return true;
            try
            {
                CheckValues();
                list.SaveSelected();
                mBo = mDataSource.GetSelected();
                return true;
            }
            catch (VException e)
            {
                GeneralExceptionHandler(e);
                return false;
            }
        }

        public virtual void TranslationStarted() { }
        public virtual void PerformOnExit() { }
        public virtual void StartLocaleUpdate() { }
        public virtual void EndLocaleUpdate() { }
        public virtual void ReloadImpl() { }

        /// <summary>
        /// Reload: reads the object again and shows it.
        /// </summary>
        public override void Load()
        {
            if (mBo == null)
                return;
            try
            {
                using (new VWaitCursor())
                {
                    ReloadImpl();
                    FillData();
                }
            }
            catch (VException e)
            {
                LoadExceptionHandler(e);
            }
        }

        public VPrintHelper GetPrintHelper()
        {
            VPrintHelper helper = mPrintHelper as VPrintHelper;
            if (helper == null)
                mPrintHelper = helper = new VPrintHelper(this, mDocumentController);
            return helper;
        }

        public void SetPrintHelper(VPrintHelper helper)
        {
            mPrintHelper = helper;
        }

        public override void Print()
        {
            mDocumentController.mPrintJobs++;
            try
            {
                base.Print();
            }
            finally
            {
                mDocumentController.mPrintJobs--;
            }
        }

        public virtual VPrintServiceCallback GetPrintServiceCallback()
        {
            return null;
        }

        public virtual void PrintService()
        {
            try
            {
                GetPrintServiceHelper().PrintService();
            }
            catch (VException e)
            {
                GeneralExceptionHandler(e);
            }
        }

        public void DoPrintService()
        {
            PrintService();
        }
    }

    public static class DataSourceExtensions
    {
        /// <summary>
        /// Puts the object in place of the data source's selected one (a list state's row).
        /// </summary>
        public static void SetSelectedBo<T, D>(this DataSource<T, D> dataSource, T bo) where T : class
        {
            VNewDataSource<T> list = dataSource as VNewDataSource<T>;
            if (list != null)
                list.SetSelectedBo(bo);
        }
    }

    /// <summary>
    /// A data source whose selected object can be replaced.
    /// </summary>
    public interface VNewDataSource<T>
    {
        void SetSelectedBo(T bo);
    }
}
