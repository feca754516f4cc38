using System.Collections.Generic;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A list state whose objects come from GetBos and whose selected object a detail state
    /// shows and saves (SaveImpl saves the selected one).
    /// </summary>
    public class VNewListState<T, D> : VListState<T, D>, VNewDataSource<T> where T : class
    {
        public VNewListState(VDocumentController controller, VStateGrid grid) : base(controller, grid)
        {
        }

        public void SetSelectedBo(T bo)
        {
            if (IsValid())
                mBos[mPos] = bo;
        }

        public virtual void SaveImpl()
        {
            ((BWObject)(object)GetSelected()).Save();
        }

        protected override void SaveBo(T bo)
        {
            int pos = mBos.IndexOf(bo);
            if (pos >= 0)
                mPos = pos;
            SaveImpl();
        }

        /// <summary>
        /// Saves the selected object (as the detail state changed it) and loads the list again,
        /// keeping the saved object selected.
        /// </summary>
        public void SaveSelected()
        {
            T bo = GetSelected();
            SaveImpl();
            Load();
            SelectObject(bo);
        }

        public virtual void GridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces)
        {
        }
    }
}
