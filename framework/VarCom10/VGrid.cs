using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// How a grid cell is edited: not at all, as text, or as text picked from the grid's combo items.
    /// </summary>
    public enum TEditorType
    {
        None,
        Edit,
        Combo
    }

    public delegate void OnAutoAddRowEvent(object sender, int row);
    public delegate void OnCanEditCellEvent(object sender, int col, int row, ref bool canEdit);
    public delegate void OnComboChangeEvent(object sender, int col, int row, int itemIndex, ref string value);
    public delegate void OnGetEditorTypeEvent(int col, int row, ref TEditorType editor);
    public delegate void OnAnalysisCodeChangeEvent(object sender);
    public delegate void OnBoChangeReportSort(object sender);

    /// <summary>
    /// An edit grid of text cells that keeps at least one row. The owner says per cell whether and
    /// how it is edited (OnCanEditCell, OnGetEditorType); a combo cell offers ComboItems and reports
    /// the value taken (OnComboChange); arrow down from a filled last row adds a row (OnAutoAddRow).
    /// </summary>
    public partial class VGrid : VDataGridEdit
    {
        private int mFilling;
        private TEditorType mEditor = TEditorType.Edit;

        public event OnAutoAddRowEvent OnAutoAddRow;
        public event OnCanEditCellEvent OnCanEditCell;
        public event OnComboChangeEvent OnComboChange;
        public event OnGetEditorTypeEvent OnGetEditorType;

        public object AdditionalExcelInfo { get; set; }
        public bool AdvancedInsert { get; set; }
        public bool AdvanceOnEnter { get; set; }
        public StringCollection ColumnHidden { get; set; }
        public StringCollection ColumnHide { get; set; }
        public bool EditorMode { get; set; }
        public int FixedCols { get; set; }
        public ImageList GridImages { get; set; }
        public bool ShowMaxMinDate { get; set; }
        public bool ShowZero { get; set; }
        public int VFixedColumns { get; set; }
        public bool VRowSelection { get; set; }

        /// <summary>
        /// The texts a combo cell offers.
        /// </summary>
        public readonly List<string> ComboItems = new List<string>();

        public VGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            RowHeadersWidth = 24;
        }

        public int RowsCount
        {
            get { return RowCount; }
            set
            {
                if (ColumnCount > 0)
                    RowCount = Math.Max(value, 1);
            }
        }

        public int GetRowCount() { return RowCount; }

        public int GetSelectedRowIndex()
        {
            return CurrentCell == null ? -1 : CurrentCell.RowIndex;
        }

        public virtual void SetCellValue(int col, int row, object value)
        {
            // A number in a cell that the owner formats shows its decimals and suffix.
            VFixedCellFormatter fixedFormatter = value is VFixed ? CellFormatter(col, row) as VFixedCellFormatter : null;
            if (fixedFormatter != null)
                value = fixedFormatter.Format(((VFixed)value).ToDecimal());
            mFilling++;
            try
            {
                Rows[row].Cells[col].Value = value == null ? "" : value.ToString();
                // The open editor of the cell shows the new value (else it writes its old text back);
                // a value the program sets is no edit of the user's.
                if (IsCurrentCellInEditMode && CurrentCell == Rows[row].Cells[col])
                {
                    mEditStart = GetCellValueAsString(col, row);
                    RefreshEdit();
                }
            }
            finally
            {
                mFilling--;
            }
        }

        public virtual string GetCellValueAsString(int col, int row)
        {
            object value = Rows[row].Cells[col].Value;
            return value == null ? "" : value.ToString();
        }

        public void SelectCellAt(int col, int row)
        {
            if (row >= 0 && row < RowCount && col >= 0 && col < ColumnCount)
                CurrentCell = Rows[row].Cells[col];
        }

        /// <summary>
        /// Leaves one blank row.
        /// </summary>
        public void Empty()
        {
            EndEdit();
            Rows.Clear();
            RowsCount = 1;
        }

        public void AppendRow()
        {
            AppendRow(true);
        }

        public void AppendRow(bool last)
        {
            EndEdit();
            Rows.Add();
        }

        /// <summary>
        /// Removes the row; the only row left is cleared instead.
        /// </summary>
        public void RemoveRow(int row)
        {
            if (row < 0 || row >= RowCount)
                return;
            // An edit the cell refuses (e.g. an invalid date) is dropped with its row.
            if (!EndEdit())
                CancelEdit();
            if (RowCount == 1)
            {
                for (int col = 0; col < ColumnCount; col++)
                    SetCellValue(col, 0, "");
            }
            else
                Rows.RemoveAt(row);
        }

        public void HideInplaceEdit()
        {
            // While a combo change is reported the edit is ending already.
            if (mComboChanging == 0)
                EndEdit();
        }

        private int mComboChanging;
        protected string mEditStart;

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            bool canEdit = true;
            if (OnCanEditCell != null)
                OnCanEditCell(this, e.ColumnIndex, e.RowIndex, ref canEdit);
            mEditor = TEditorType.Edit;
            if (OnGetEditorType != null)
                OnGetEditorType(e.ColumnIndex, e.RowIndex, ref mEditor);
            // A tick cell is ticked by a click, never edited as text (its editor would write back "[X]").
            e.Cancel = e.Cancel || !canEdit || mEditor == TEditorType.None || IsCheckBox(e.ColumnIndex, e.RowIndex);
            EditorMode = !e.Cancel;
            mEditStart = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
            base.OnCellBeginEdit(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            TextBox box = e.Control as TextBox;
            if (box == null)
                return;
            box.TextChanged -= EditorTextChanged;
            box.TextChanged += EditorTextChanged;
            box.DoubleClick -= EditorDetail;
            box.DoubleClick += EditorDetail;
            box.KeyDown -= EditorKeyDown;
            box.KeyDown += EditorKeyDown;
            box.AutoCompleteMode = mEditor == TEditorType.Combo ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
            box.AutoCompleteSource = mEditor == TEditorType.Combo ? AutoCompleteSource.CustomSource : AutoCompleteSource.None;
            if (mEditor == TEditorType.Combo)
            {
                box.AutoCompleteCustomSource = new AutoCompleteStringCollection();
                box.AutoCompleteCustomSource.AddRange(ComboItems.ToArray());
            }
        }

        /// <summary>
        /// Mono's grid raises no CurrentCellDirtyStateChanged while a cell's text is typed; as under
        /// .NET, an editor text other than the cell's raises it.
        /// </summary>
        private void EditorTextChanged(object sender, EventArgs e)
        {
            if (IsCurrentCellInEditMode && ((Control)sender).Text != mEditStart)
                OnCurrentCellDirtyStateChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Mono's grid keeps the keys that its cell editor takes from the form; as under .NET, a
        /// form with KeyPreview sees them first.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            IDataGridViewEditingControl editor = EditingControl as IDataGridViewEditingControl;
            TVForm form = FindForm() as TVForm;
            if (m.Msg == 0x100 && editor != null && form != null && editor.EditingControlWantsInputKey((Keys)(int)m.WParam | ModifierKeys, false))
                return form.PreviewKey(ref m);
            return base.ProcessKeyPreview(ref m);
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mFilling > 0 || e.RowIndex < 0)
                return;
            bool detail = CellFormatter(e.ColumnIndex, e.RowIndex) is VDetailCellFormatter;
            if (!detail && (mEditor != TEditorType.Combo || OnComboChange == null))
                return;
            string value = GetCellValueAsString(e.ColumnIndex, e.RowIndex);
            // An edit that ends on the value it began with (Mono commits the editor of a grid
            // that edits on enter when it is first shown) changes nothing.
            if (value == mEditStart)
                return;
            mEditStart = value;
            // A code typed into a detail cell is looked up: taken when one fits, else the search opens.
            if (detail)
            {
                if (value.Length > 0 && VOnDetailInvoked != null)
                    VOnDetailInvoked(this, new VCell { col = e.ColumnIndex, row = e.RowIndex }, false);
                return;
            }
            string old = value;
            mComboChanging++;
            try
            {
                OnComboChange(this, e.ColumnIndex, e.RowIndex, ComboItems.IndexOf(value), ref value);
            }
            finally
            {
                mComboChanging--;
            }
            if (value != old)
                SetCellValue(e.ColumnIndex, e.RowIndex, value);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (AutoAddsRows && e.KeyCode == Keys.Down && CurrentCell != null && CurrentCell.RowIndex == RowCount - 1
                && GetCellValueAsString(0, RowCount - 1).Trim().Length > 0)
            {
                AppendRow();
                if (OnAutoAddRow != null)
                    OnAutoAddRow(this, RowCount - 1);
            }
            base.OnKeyDown(e);
        }
    }
}
