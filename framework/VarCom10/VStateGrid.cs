using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Windows.Forms;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// A grid that shows a list state: the state fills its cells, says which cells can be edited
    /// and how (cell formatters), and hears of every row change, edit and detail pick.
    /// Cells hold their text; dates are shown as dd.mm.yyyy.
    /// </summary>
    public partial class VStateGrid : VGrid
    {
        private IGridState mState;
        private int mFilling;
        private readonly System.Collections.Generic.Dictionary<int, TTntStringList> mComboItems = new System.Collections.Generic.Dictionary<int, TTntStringList>();
        private static readonly System.Globalization.CultureInfo sCulture = System.Globalization.CultureInfo.GetCultureInfo("de-DE");

        public object AdditionalExcelInfo { get; set; }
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

        public VStateGrid()
        {
            AllowUserToAddRows = false;
            // One row at a time; a list turns multi-select on where it offers it.
            MultiSelect = false;
            AllowUserToDeleteRows = false;
            RowHeadersWidth = 24;
        }

        public void SetState(IGridState state)
        {
            mState = state;
        }

        /// <summary>
        /// A state grid has the rows of its state's objects.
        /// </summary>
        protected override bool AutoAddsRows
        {
            get { return false; }
        }

        public void BeginInit()
        {
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
        }

        public void EndInit()
        {
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        public void HideColumn(int col)
        {
            Columns[col].Visible = false;
        }

        public int RowsCount
        {
            get { return RowCount; }
            set
            {
                mFilling++;
                try
                {
                    int old = RowCount;
                    // An edit the cell refused (e.g. an invalid date) goes with the rows.
                    if (value < old && IsCurrentCellInEditMode)
                        CancelEdit();
                    if (ColumnCount > 0)
                        RowCount = value;
                    for (int row = old; row < RowCount; row++)
                        SetCellKinds(row);
                }
                finally
                {
                    mFilling--;
                }
            }
        }

        /// <summary>
        /// The cells of the column become drop-downs that offer the texts of the list.
        /// </summary>
        public void SetComboBoxItems(int col, TTntStringList items)
        {
            mComboItems[col] = items;
        }

        private VFormatType Format(int col, int row, ref int decimalPlaces)
        {
            VFormatType format = VFormatType.None;
            IGridCellState state = mState as IGridCellState;
            if (state != null)
                state.GridGetFormat(col, row, ref format, ref decimalPlaces);
            return format;
        }

        /// <summary>
        /// Makes the row's Boolean cells check boxes and its drop-down cells combo boxes.
        /// </summary>
        private void SetCellKinds(int row)
        {
            for (int col = 0; col < ColumnCount; col++)
            {
                int decimals = 0;
                TTntStringList items;
                if (Format(col, row, ref decimals) == VFormatType.Boolean)
                    SetCellKind(row, col, new DataGridViewCheckBoxCell { Value = false });
                else if (mComboItems.TryGetValue(col, out items))
                {
                    DataGridViewComboBoxCell cell = new DataGridViewComboBoxCell();
                    cell.Items.AddRange(items.Strings.ToArray());
                    SetCellKind(row, col, cell);
                }
            }
        }

        /// <summary>
        /// Puts the cell in place. The first row added became current (and, editing on enter, was
        /// edited as text) before its cells got their kinds: the cell put in place becomes current.
        /// </summary>
        private void SetCellKind(int row, int col, DataGridViewCell cell)
        {
            bool current = CurrentCell == Rows[row].Cells[col];
            if (current)
                CancelEdit();
            Rows[row].Cells[col] = cell;
            if (current)
                CurrentCell = cell;
        }

        public override void SetCellValue(int col, int row, object value)
        {
            VDate date = value as VDate;
            if (value is DateTime)
                date = VDate.FromDateTime((DateTime)value);
            string text;
            int decimals = 0;
            if (Rows[row].Cells[col] is DataGridViewCheckBoxCell)
            {
                mFilling++;
                try
                {
                    // An edit in progress in the cell would write its old value back.
                    if (CurrentCell == Rows[row].Cells[col] && IsCurrentCellInEditMode)
                        CancelEdit();
                    Rows[row].Cells[col].Value = value is bool ? (bool)value : string.Equals(value as string, "true", StringComparison.OrdinalIgnoreCase);
                }
                finally
                {
                    mFilling--;
                }
                return;
            }
            VFixedCellFormatter fixedFormatter = Formatter(col, row) as VFixedCellFormatter;
            if (value is decimal && Format(col, row, ref decimals) == VFormatType.Currency)
                text = ((decimal)value).ToString("N" + decimals, sCulture);
            else if (value is bool)
                text = (bool)value ? "X" : "";
            else if (value is VFixed)
                text = ((VFixed)value).ToDecimal() == 0 && !ShowZero ? "" : ((VFixed)value).ToDecimal().ToString("N" + (fixedFormatter != null ? fixedFormatter.GetDecimalPlaces() : 2), sCulture);
            else if (value is int && (int)value == 0 && !ShowZero)
                text = "";
            else if (date != null)
                text = !ShowMaxMinDate && (date == VDate.MAXDATE || date == VDate.MINDATE) ? "" : date.ToString();
            else
                text = value == null ? "" : value.ToString();
            mFilling++;
            try
            {
                Rows[row].Cells[col].Value = text;
                // A value filled in while the cell's editor is open shows in the editor too.
                // It is no edit of the user's.
                if (IsCurrentCellInEditMode && EditingControl != null && CurrentCell.RowIndex == row && CurrentCell.ColumnIndex == col)
                    EditingControl.Text = mEditStart = text;
            }
            finally
            {
                mFilling--;
            }
        }

        public override bool GetCellValueAsBool(int col, int row)
        {
            object value = Rows[row].Cells[col].Value;
            return value is bool ? (bool)value : string.Equals(value as string, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(value as string, "X", StringComparison.OrdinalIgnoreCase);
        }

        public VFixed GetCellValueAsFixed(int col, int row)
        {
            return new VFixed(GetCellValueAsString(col, row).Trim());
        }

        public int GetCellValueAsInt(int col, int row)
        {
            int value;
            return int.TryParse(GetCellValueAsString(col, row).Trim(), out value) ? value : 0;
        }

        public int GetSelectedColumnIndex()
        {
            return CurrentCell == null ? -1 : CurrentCell.ColumnIndex;
        }

        public int GetColumnCount() { return ColumnCount; }
        public void UnHideColumn(int col) { Columns[col].Visible = true; }
        public int CellToDataColumnIndex(int col) { return col; }
        public int CellToDataRowIndex(int row) { return row; }
        public bool IsRowIndexValid(int row) { return row >= 0 && row < RowCount; }
        public void Empty() { RowsCount = 0; RowsCount = 1; }
        public new void AppendRow() { RowsCount = RowCount + 1; }

        /// <summary>
        /// The column shown at that place (columns may be reordered on screen).
        /// </summary>
        public int ViewToDataColumnIndex(int col)
        {
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.DisplayIndex == col)
                    return column.Index;
            }
            return col;
        }

        public int GetRowCount()
        {
            return RowCount;
        }

        /// <summary>
        /// Makes the cell the current one, as a click on it does.
        /// </summary>
        public void SelectCellAt(int col, int row)
        {
            CurrentCell = Rows[row].Cells[col];
        }

        public override string GetCellValueAsString(int col, int row)
        {
            object value = Rows[row].Cells[col].Value;
            return value == null ? "" : value.ToString();
        }

        /// <summary>
        /// The cell's date, or null when it is blank or holds no date.
        /// </summary>
        public VDate GetCellValueAsVDate(int col, int row)
        {
            VDate date;
            return VDate.TryParse(GetCellValueAsString(col, row), out date) ? date : null;
        }

        /// <summary>
        /// A report of the rows as the grid shows them: one column a visible grid column.
        /// </summary>
        public VPrintCallback GetRowsPrintCallback(string name, string title)
        {
            List<string> header = new List<string>();
            foreach (DataGridViewColumn column in Columns)
            {
                if (column.Visible)
                    header.Add(column.HeaderText);
            }
            List<string[]> rows = new List<string[]>();
            for (int row = 0; row < RowCount; row++)
            {
                List<string> cells = new List<string>();
                foreach (DataGridViewColumn column in Columns)
                {
                    if (column.Visible)
                        cells.Add(GetCellValueAsString(column.Index, row));
                }
                rows.Add(cells.ToArray());
            }
            return new VPrintCallback(name, title, header.ToArray(), rows);
        }

        public void HideInplaceEdit()
        {
            EndEdit();
        }

        public void SelectRow(int row)
        {
            if (row < 0 || row >= RowCount || CurrentCell != null && CurrentCell.RowIndex == row)
                return;
            mFilling++;
            try
            {
                int col = CurrentCell != null ? CurrentCell.ColumnIndex : 0;
                for (; col < ColumnCount && !Columns[col].Visible; col++)
                {
                }
                if (col < ColumnCount)
                    CurrentCell = Rows[row].Cells[col];
            }
            finally
            {
                mFilling--;
            }
            // The state's position follows a row chosen by code as it follows a click.
            if (mState != null)
                mState.GridRowSelected(row);
        }

        private VCellFormatter Formatter(int col, int row)
        {
            return mState == null ? null : mState.GridGetCellFormatter(col, row);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            base.OnCurrentCellChanged(e);
            if (mFilling == 0 && mState != null && CurrentCell != null)
                mState.GridRowSelected(CurrentCell.RowIndex);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // A tick cell is ticked by a click, not edited as text (its editor would take the clicks).
            if (mState == null || !mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex) || Formatter(e.ColumnIndex, e.RowIndex) is VBoolCellFormatter)
                e.Cancel = true;
            else
                EditorMode = true;
            base.OnCellBeginEdit(e);
        }

        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.DoubleClick -= EditingControlDetail;
            e.Control.DoubleClick += EditingControlDetail;
            e.Control.KeyDown -= EditingControlKeyDown;
            e.Control.KeyDown += EditingControlKeyDown;
            ComboBox combo = e.Control as ComboBox;
            if (combo != null)
            {
                combo.SelectedIndexChanged -= ComboBoxChanged;
                combo.SelectedIndexChanged += ComboBoxChanged;
            }
            TextBox box = e.Control as TextBox;
            if (box != null && CurrentCell != null)
            {
                VCellFormatter formatter = Formatter(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
                box.MaxLength = formatter != null && formatter.GetMaxLength() > 0 ? formatter.GetMaxLength() : 32767;
            }
        }

        /// <summary>
        /// A pick in a drop-down cell: the cell takes the text and the state hears the index.
        /// </summary>
        private void ComboBoxChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            DataGridViewComboBoxCell cell = CurrentCell as DataGridViewComboBoxCell;
            if (cell == null || combo.SelectedIndex < 0 || combo.SelectedIndex == cell.Items.IndexOf(cell.Value) || mState == null)
                return;
            int col = cell.ColumnIndex, row = cell.RowIndex;
            mFilling++;
            try
            {
                cell.Value = combo.SelectedItem;
            }
            finally
            {
                mFilling--;
            }
            if (row != CurrentCell.RowIndex)
                return;
            mState.GridRowSelected(row);
            IGridCellState state = mState as IGridCellState;
            if (state != null)
                state.GridComboBoxDataChanged(col, row, combo.SelectedIndex);
            else
                mState.GridCellChanged(col, row);
        }

        /// <summary>
        /// A click or Space on a check box takes the new value at once.
        /// </summary>
        protected override void OnCellMouseUp(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseUp(e);
            CommitCheckBox();
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (e.KeyCode == Keys.Space)
                CommitCheckBox();
        }

        private void CommitCheckBox()
        {
            if (CurrentCell is DataGridViewCheckBoxCell && IsCurrentCellInEditMode)
                EndEdit();
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // A drop-down cell may hold a text its list does not offer (e.g. blank).
            e.ThrowException = false;
        }

        private void EditingControlDetail(object sender, EventArgs e)
        {
            if (CurrentCell != null)
                DetailCell(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
        }

        private void EditingControlKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
                EditingControlDetail(sender, e);
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            VCellFormatter formatter = Formatter(e.ColumnIndex, e.RowIndex);
            string text = e.FormattedValue == null ? "" : e.FormattedValue.ToString();
            bool valid = true;
            IGridCellState cellState = mState as IGridCellState;
            // The grid edits on enter, so each cell passed through opens its editor: one left with
            // the text of the cell is no edit, and the state hears of none.
            bool edited = IsCurrentCellInEditMode && text != GetCellValueAsString(e.ColumnIndex, e.RowIndex);
            if (edited && cellState != null && !(CurrentCell is DataGridViewCheckBoxCell))
                cellState.GridEditorExit(e.ColumnIndex, e.RowIndex, ref text, ref valid);
            else if (edited && mState is VBaseListState && (formatter == null || formatter.IsValidText(text)))
                ((VBaseListState)mState).GridEditorExit(e.ColumnIndex, e.RowIndex, ref text, ref valid);
            if (!valid || IsCurrentCellInEditMode && formatter != null && !formatter.IsValidText(text))
            {
                Rows[e.RowIndex].ErrorText = "Ungültige Eingabe: " + text;
                e.Cancel = true;
            }
            else
            {
                Rows[e.RowIndex].ErrorText = "";
            }
        }

        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellValueChanged(e);
            if (mFilling > 0 || mState == null || e.RowIndex < 0)
                return;
            IGridCellState cellState = mState as IGridCellState;
            if (cellState != null && Rows[e.RowIndex].Cells[e.ColumnIndex] is DataGridViewCheckBoxCell)
            {
                mState.GridRowSelected(e.RowIndex);
                cellState.GridCheckBoxClick(e.ColumnIndex, e.RowIndex, GetCellValueAsBool(e.ColumnIndex, e.RowIndex));
                return;
            }
            // The grid edits on enter, and Mono commits the editor of each cell passed through: one
            // that ends on the text it began with is no edit.
            if (GetCellValueAsString(e.ColumnIndex, e.RowIndex) == mEditStart)
                return;
            if (Formatter(e.ColumnIndex, e.RowIndex) is VDetailCellFormatter && GetCellValueAsString(e.ColumnIndex, e.RowIndex).Length > 0)
                InvokeDetail(e.ColumnIndex, e.RowIndex, false);
            mState.GridCellChanged(e.ColumnIndex, e.RowIndex);
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || mState == null)
                return;
            VCellFormatter formatter = Formatter(e.ColumnIndex, e.RowIndex);
            if (formatter is VDetailCellFormatter && mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex))
                DetailCell(e.ColumnIndex, e.RowIndex);
            else if (formatter is VBoolCellFormatter && mState.GridIsCellEditable(e.ColumnIndex, e.RowIndex))
            {
                // The first click of the double click ticked or unticked the cell.
            }
            else if (mState is VBaseListState)
                ((VBaseListState)mState).GridDblClick();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.F4 && CurrentCell != null)
                DetailCell(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
        }

        /// <summary>
        /// A click ticks or unticks a tick cell (text cell of a VBoolCellFormatter) that may be edited.
        /// </summary>
        public override void ClickCheckBox(int col, int row)
        {
            if (mState != null && Formatter(col, row) is VBoolCellFormatter && mState.GridIsCellEditable(col, row))
                ToggleCell(col, row);
        }

        /// <summary>
        /// Ticks or unticks a check cell as a user does.
        /// </summary>
        public void ToggleCell(int col, int row)
        {
            EndEdit();
            mState.GridRowSelected(row);
            SetCellValue(col, row, !GetCellValueAsBool(col, row));
            mState.GridCellChanged(col, row);
            // The cell stays the one clicked: the state is asked again about it, as on each click.
            mState.GridIsCellEditable(col, row);
        }

        /// <summary>
        /// Opens the search of a detail cell that may be edited; a pick changes the row.
        /// </summary>
        public void DetailCell(int col, int row)
        {
            int decimals = 0;
            if (mState == null || !(Formatter(col, row) is VDetailCellFormatter || Format(col, row, ref decimals) == VFormatType.Account) || !mState.GridIsCellEditable(col, row))
                return;
            EndEdit();
            mState.GridRowSelected(row);
            string old = GetCellValueAsString(col, row);
            if (InvokeDetail(col, row, true) != old)
                mState.GridCellChanged(col, row);
        }

        private string InvokeDetail(int col, int row, bool mustShow)
        {
            string s = GetCellValueAsString(col, row);
            mState.GridDetailInvoked(col, row, ref s, mustShow);
            SetCellValue(col, row, s);
            return s;
        }
    }
}
