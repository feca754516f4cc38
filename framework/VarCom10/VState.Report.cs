using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// The print service of a state and marking its data changed.
    /// </summary>
    public abstract partial class VState
    {
        private VPrintServiceHelper mPrintServiceHelper;

        /// <summary>
        /// Marks the state's data changed, so it can be saved.
        /// </summary>
        public virtual void EnableSave()
        {
        }

        public VPrintServiceHelper GetPrintServiceHelper()
        {
            if (mPrintServiceHelper == null)
                mPrintServiceHelper = new VPrintServiceHelper(this as PrintInterface, mDocumentController);
            return mPrintServiceHelper;
        }

        public void SetPrintServiceHelper(VPrintServiceHelper helper)
        {
            mPrintServiceHelper = helper;
        }
    }
}
