using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Base of the detail states whose Save returns nothing: Save of the main window takes the
    /// fields into the object (RetrieveData), saves it (SaveDetail) and shows it again.
    /// </summary>
    public abstract class VNewDetailStateBase : VState
    {
        protected bool mChanged;

        protected VNewDetailStateBase(VDocumentController controller) : base(controller)
        {
        }

        public virtual void FillData() { }
        public virtual void RetrieveData() { }
        protected abstract void SaveDetail();

        public override bool Save()
        {
            RetrieveData();
            SaveDetail();
            FillData();
            return !mChanged;
        }

        public void SetChanged(bool changed)
        {
            mChanged = changed;
            mDocumentController.UpdateVActions();
        }

        /// <summary>
        /// Marks the object changed; not while a guard is open (the page is being filled).
        /// </summary>
        public override void EnableSave()
        {
            if (mDocumentController.mGuardCount == 0)
                SetChanged(true);
        }

        public override bool IsChanged()
        {
            return mChanged;
        }

        public override bool IsValid()
        {
            return true;
        }
    }

    /// <summary>
    /// A state that shows one object of a data source (the list state it came from). With a
    /// navigator, First/Previous/Next/Last move the navigator's selection and show the object
    /// selected then.
    /// </summary>
    public partial class VNewDetailState<T, D> : VNewDetailStateBase where T : class
    {
        protected T mBo;
        protected DataSource<T, D> mDataSource;
        protected VState mNavigator;

        public VNewDetailState(VDocumentController controller, DataSource<T, D> dataSource) : base(controller)
        {
            mDataSource = dataSource;
        }

        public void SetNavigator(VState navigator)
        {
            mNavigator = navigator;
        }

        /// <summary>
        /// Saves the object; the states that save override it.
        /// </summary>
        public new virtual void Save()
        {
            if (!SaveThroughList())
                return;
            SetChanged(false);
        }

        protected override void SaveDetail()
        {
            Save();
        }

        public override void Enter()
        {
            Initialize();
        }

        public override bool IsFirstItem() { return mNavigator == null || mNavigator.IsFirstItem(); }
        public override bool IsLastItem() { return mNavigator == null || mNavigator.IsLastItem(); }
        public override void First() { Move(() => mNavigator.First()); }
        public override void Previous() { Move(() => mNavigator.Previous()); }
        public override void Next() { Move(() => mNavigator.Next()); }
        public override void Last() { Move(() => mNavigator.Last()); }

        private void Move(System.Action move)
        {
            if (mNavigator == null)
                return;
            move();
            mBo = mDataSource.GetSelected();
            if (mBo != null)
                FillData();
            mDocumentController.SetBoInterface(mBo as IBo);
            mDocumentController.UpdateVActions();
        }
    }
}
