using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// What a state grid asks of the state it shows.
    /// </summary>
    public interface IGridState
    {
        VCellFormatter GridGetCellFormatter(int col, int row);
        bool GridIsCellEditable(int col, int row);
        void GridDetailInvoked(int col, int row, ref string s, bool mustShow);
        void GridRowSelected(int row);
        void GridCellChanged(int col, int row);
        DataGridViewContentAlignment GridGetAlignment(int col, int row);
    }

    /// <summary>
    /// A state that shows a list of business objects in a grid, one row an object. Load fills
    /// mBos and then the grid row by row through FillData (mPos = the row); edits of a row are
    /// taken into its object by RetrieveData when the row is left or saved, and Save writes the
    /// changed objects.
    /// </summary>
    public class VListState<T, D> : VBaseListState, DataSource<T, D> where T : class
    {
        protected VStateGrid mGrid;
        protected int mPos = -1;
        protected List<T> mBos;
        protected CompanyShort mCompanyShort;
        protected bool mChanged;
        private readonly List<T> mChangedBos = new List<T>();

        public VListState(VDocumentController controller, VStateGrid grid) : base(controller)
        {
            mGrid = grid;
        }

        /// <summary>
        /// Selects the row at pos; true when it exists.
        /// </summary>
        public virtual bool SetSelected(int pos)
        {
            SelectPos(pos);
            return IsValid(pos);
        }

        public T GetSelected()
        {
            return IsValid() ? mBos[mPos] : null;
        }

        /// <summary>
        /// True when the selected object was never saved.
        /// </summary>
        public bool IsNew()
        {
            BWObject bo = GetSelected() as BWObject;
            return bo != null && bo.IsNew();
        }

        public T GetPos(int row)
        {
            return IsValid(row) ? mBos[row] : null;
        }

        public override bool IsValid()
        {
            return IsValid(mPos);
        }

        public bool IsValid(int row)
        {
            return mBos != null && row >= 0 && row < mBos.Count;
        }

        public virtual void FillData() { }
        public virtual void RetrieveData() { }
        public virtual void GetActiveBos() { }

        /// <summary>
        /// The objects of the list; null leaves the list empty.
        /// </summary>
        public virtual List<T> GetBos() { return null; }

        /// <summary>
        /// Fetches the objects of the list into mBos.
        /// </summary>
        protected virtual void LoadBos()
        {
            mBos = GetBos() ?? mBos;
            GetActiveBos();
        }

        public override void Reload()
        {
            Load();
        }

        /// <summary>
        /// Selects the row of the object with the same id as bo.
        /// </summary>
        public void SelectObject(T bo)
        {
            BWObject wanted = bo as BWObject;
            for (int row = 0; wanted != null && mBos != null && row < mBos.Count; row++)
            {
                BWObject item = mBos[row] as BWObject;
                if (item != null && item.GetObjectID() == wanted.GetObjectID())
                    SelectPos(row);
            }
        }

        public override void Load()
        {
            int oldPos = mPos;
            using (new VWaitCursor())
            {
                try
                {
                    ClearBos();
                    CheckLoadValues();
                    LoadBos();
                    mPos = oldPos;
                    SetmPos();
                    FillGrid();
                    SetGridFormat();
                    mLoaded = true;
                }
                catch (VException e)
                {
                    ClearBos();
                    mDocumentController.ShowException(e);
                }
            }
            mDocumentController.UpdateVActions();
        }

        /// <summary>
        /// Shows every object of mBos in its row and selects the row at mPos, or the last one.
        /// </summary>
        protected void FillGrid()
        {
            int count = mBos == null ? 0 : mBos.Count;
            int pos = Math.Min(Math.Max(mPos, 0), count - 1);
            using (new Guard(mDocumentController))
            {
                mGrid.RowsCount = count;
                for (mPos = 0; mPos < count; mPos++)
                    FillData();
                mPos = pos;
                mGrid.SelectRow(mPos);
            }
        }

        public void ClearBos()
        {
            mBos = new List<T>();
            mChangedBos.Clear();
            mChanged = false;
            mPos = -1;
            mGrid.RowsCount = 0;
        }

        public override void CommitRow()
        {
            mGrid.EndEdit();
            if (mChanged && IsValid())
            {
                RetrieveData();
                if (!mChangedBos.Contains(mBos[mPos]))
                    mChangedBos.Add(mBos[mPos]);
            }
            mChanged = false;
        }

        /// <summary>
        /// Marks the selected row as changed.
        /// </summary>
        public override void EnableSave()
        {
            mChanged = true;
            mDocumentController.UpdateVActions();
        }

        public override bool IsChanged()
        {
            return mChanged || mChangedBos.Count > 0;
        }

        /// <summary>
        /// The detail (next state) shows the selected object, so it needs one.
        /// </summary>
        public override bool IsStateEnabled(StateNavigation nav)
        {
            return nav != StateNavigation.NEXT_STATE || IsValid();
        }

        public override bool IsFirstItem()
        {
            return mNavigator != null ? mNavigator.IsFirstItem() : mPos <= 0;
        }

        public override bool IsLastItem()
        {
            return mNavigator != null ? mNavigator.IsLastItem() : mBos == null || mPos >= mBos.Count - 1;
        }

        private VState mNavigator;
        private bool mLoaded = true;

        /// <summary>
        /// A list that shows what belongs to the row of another list: the moves step through
        /// that list, and this list is set up again for its new row.
        /// </summary>
        public void SetNavigator(VState navigator)
        {
            mNavigator = navigator;
        }

        /// <summary>
        /// False makes the list load again when it is entered next.
        /// </summary>
        public void SetLoaded(bool loaded)
        {
            mLoaded = loaded;
        }

        public bool IsLoaded()
        {
            return mLoaded;
        }

        public override void Enter()
        {
            base.Enter();
            if (!mLoaded)
                Load();
        }

        private void Navigate(Action move)
        {
            move();
            Initialize();
            mDocumentController.UpdateVActions();
        }

        public override bool IsDeleteable()
        {
            return IsValid();
        }

        public override bool IsCreateable()
        {
            return true;
        }

        public override void First() { if (mNavigator != null) Navigate(mNavigator.First); else SelectPos(0); }
        public override void Previous() { if (mNavigator != null) Navigate(mNavigator.Previous); else SelectPos(mPos - 1); }
        public override void Next() { if (mNavigator != null) Navigate(mNavigator.Next); else SelectPos(mPos + 1); }
        public override void Last() { if (mNavigator != null) Navigate(mNavigator.Last); else SelectPos(mBos == null ? -1 : mBos.Count - 1); }

        /// <summary>
        /// Moves the selection to row, taking the edits of the row left.
        /// </summary>
        public void SelectPos(int row)
        {
            if (!IsValid(row))
                return;
            if (row != mPos)
            {
                CommitRow();
                mPos = row;
            }
            using (new Guard(mDocumentController))
                mGrid.SelectRow(mPos);
            mDocumentController.UpdateVActions();
        }

        protected virtual T CreateBo()
        {
            return Activator.CreateInstance<T>();
        }

        /// <summary>
        /// Adds a new object in a new last row and selects it.
        /// </summary>
        public override void Create()
        {
            CommitRow();
            if (mBos == null)
                mBos = new List<T>();
            T bo = CreateBo();
            mBos.Add(bo);
            mChangedBos.Add(bo);
            using (new Guard(mDocumentController))
            {
                mGrid.RowsCount = mBos.Count;
                mPos = mBos.Count - 1;
                FillData();
                mGrid.SelectRow(mPos);
            }
            mChanged = true;
        }

        /// <summary>
        /// Checks the required cells of the changed rows, takes the edits of the current row,
        /// saves the changed objects and loads the list again.
        /// </summary>
        public override bool Save()
        {
            mGrid.EndEdit();
            List<int> rows = new List<int>();
            foreach (T bo in mChangedBos)
                rows.Add(mBos.IndexOf(bo));
            if (mChanged && IsValid() && !rows.Contains(mPos))
                rows.Add(mPos);
            foreach (int row in rows)
            {
                if (!CheckRequiredCells(row))
                    return false;
            }
            if (mChanged && IsValid())
                CheckSaveValues();
            CommitRow();
            try
            {
                while (mChangedBos.Count > 0)
                {
                    SaveBo(mChangedBos[0]);
                    mChangedBos.RemoveAt(0);
                }
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
                return false;
            }
            Load();
            return true;
        }

        /// <summary>
        /// Checks before a load: a plain list checks its filter (CheckValues).
        /// </summary>
        protected virtual void CheckLoadValues()
        {
            CheckValues();
        }

        /// <summary>
        /// Checks the current row before it is saved; a plain list checks nothing here.
        /// </summary>
        protected virtual void CheckSaveValues()
        {
        }

        private bool CheckRequiredCells(int row)
        {
            for (int col = 0; col < mGrid.ColumnCount; col++)
            {
                VCellFormatter formatter = GridGetCellFormatter(col, row);
                if (formatter != null && formatter.IsInputRequired() && mGrid.GetCellValueAsString(col, row).Trim().Length == 0)
                {
                    SelectPos(row);
                    TVMessageDialog.ShowError("Das Feld \"" + mGrid.Columns[col].HeaderText + "\" muss ausgefüllt werden.");
                    return false;
                }
            }
            return true;
        }

        protected virtual void SaveBo(T bo)
        {
            ((BWObject)(object)bo).Save();
        }

        protected virtual void DeleteBo(T bo)
        {
            ((BWObject)(object)bo).Delete();
        }

        /// <summary>
        /// Deletes the selected object; a new one that was never saved is only dropped.
        /// </summary>
        public override void Delete()
        {
            DoDelete();
        }

        /// <summary>
        /// Asks (unless asking is off) and deletes the selected object.
        /// </summary>
        public virtual void DoDelete()
        {
            if (!IsValid() || (mAskDelete && !ShouldDelete()))
                return;
            DeleteSelected();
            FillGrid();
        }

        /// <summary>
        /// Deletes the selected object and drops its row; a new one that was never saved is only dropped.
        /// </summary>
        protected void DeleteSelected()
        {
            T bo = mBos[mPos];
            try
            {
                BWObject bwObject = bo as BWObject;
                if (bwObject == null || !bwObject.IsNew())
                    DeleteBo(bo);
            }
            catch (VException e)
            {
                mDocumentController.ShowException(e);
                return;
            }
            mChanged = false;
            mChangedBos.Remove(bo);
            mBos.RemoveAt(mPos);
            mGrid.RemoveRow(mPos);
            if (mPos >= mBos.Count)
                mPos = mBos.Count - 1;
        }

        /// <summary>
        /// A list prints or exports the rows of its grid, or of the grid shown in its place.
        /// </summary>
        public override bool IsPrintable()
        {
            VBaseListState shown = ShownList();
            return shown != this ? shown.IsPrintable() : mGrid.RowCount > 0;
        }

        public override VPrintCallback GetPrintCallback()
        {
            VBaseListState shown = ShownList();
            return shown != this ? shown.GetPrintCallback() : mGrid.GetRowsPrintCallback(GetId(), mDocumentController.GetDocument().Text);
        }

        public override bool IsGridShown()
        {
            return mGrid.Visible;
        }

        /// <summary>
        /// This list, or, while its grid sits on a tab not shown, the list of the document whose
        /// grid is shown (e.g. the fast entry or results beside a single-entry list).
        /// </summary>
        private VBaseListState ShownList()
        {
            if (mGrid.Visible)
                return this;
            foreach (VState state in mDocumentController.GetStates())
            {
                VBaseListState list = state as VBaseListState;
                if (list != null && list.IsGridShown())
                    return list;
            }
            return this;
        }

        public override void SetChanged(bool changed)
        {
            mChanged = changed;
            if (!changed)
                mChangedBos.Clear();
            mDocumentController.UpdateVActions();
        }

        /// <summary>
        /// Marks an object of mBos as one to be saved.
        /// </summary>
        protected void AddChangedBo(T bo)
        {
            if (!mChangedBos.Contains(bo))
                mChangedBos.Add(bo);
        }

        /// <summary>
        /// Shows mBos in the grid and selects the last row (a row just added).
        /// </summary>
        public void FillAndSelect()
        {
            mPos = mBos == null ? -1 : mBos.Count - 1;
            FillGrid();
            SetGridFormat();
            mDocumentController.UpdateVActions();
        }


        public override VCellFormatter GridGetCellFormatter(int col, int row)
        {
            return null;
        }

        public override bool GridIsCellEditable(int col, int row)
        {
            return false;
        }

        public override void GridDetailInvoked(int col, int row, ref string s, bool mustShow)
        {
        }

        public override void GridRowSelected(int row)
        {
            if (row != mPos)
                SetSelected(row);
        }

        public override void GridCellChanged(int col, int row)
        {
            if (row != mPos)
                SetSelected(row);
            GridDataChanged(col, row);
            EnableSave();
        }

        /// <summary>
        /// Hears of every edit of a cell, before the row counts as changed.
        /// </summary>
        public virtual void GridDataChanged(int col, int row)
        {
        }

        /// <summary>
        /// How a cell's text is aligned; NotSet keeps the column's own alignment.
        /// </summary>
        public override DataGridViewContentAlignment GridGetAlignment(int col, int row)
        {
            return DataGridViewContentAlignment.NotSet;
        }
    }
}
