/*
 * Forwards this quick-change frame's fields grid, its add, remove and remove-all field actions,
 * and its change notifications to a FixedAssetQuickChangeDetailState. SetState stores the state
 * both in the base frame and in mQuickState. Until SetState is called, each grid and action
 * handler does nothing, because each one checks its state for null. Grid handlers first convert
 * displayed cell coordinates into data indexes with CellToDataColumnIndex and CellToDataRowIndex,
 * so the state always receives data indexes.
 */
using System;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAssetReport
{
    public partial class TVFixedAssetQuickChangeDetailFrame : TVFixedAssetReportDetailFrame
    {
        /// <summary>
        /// These controls are declared here but created and placed in InitializeComponent, which
        /// also wires their events to the handlers below.
        /// </summary>
        public VarCom10.TVLabel FieldsLabel;
        public VarCom10.TVLabel PreviewLabel;
        public VarCom10.VGrid FieldsGrid;
        public VarCom10.TVCheckBox PreviewCheckBox;
        public VarCom10.TTntActionList ActionList2;

        /// <summary>
        /// After SetState this is the same object as the base frame's state, held with its derived
        /// type so the quick-change methods can be called on it.
        /// </summary>
        private FixedAssetQuickChangeDetailState mQuickState;

        public TVFixedAssetQuickChangeDetailFrame()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base call runs first so the base frame also holds the state; the grid and action
        /// handlers here only use mQuickState.
        /// </summary>
        public void SetState(FixedAssetQuickChangeDetailState state)
        {
            base.SetState(state);
            mQuickState = state;
        }

        private void RemoveAllFieldsActionExecute(object Sender, EventArgs e)
        {
            if (mQuickState != null)
                mQuickState.RemoveAllFieldsActionExecute();
        }

        private void RemoveFieldActionExecute(object Sender, EventArgs e)
        {
            if (mQuickState != null)
                mQuickState.RemoveFieldActionExecute();
        }

        private void AddFieldActionExecute(object Sender, EventArgs e)
        {
            if (mQuickState != null)
                mQuickState.AddFieldActionExecute();
        }

        /// <summary>
        /// When no state is set, the formatter is left unchanged; otherwise the state's formatter
        /// replaces it.
        /// </summary>
        private void FieldsGridVOnFormatCell(int col, int row, ref VarCom10.VCellFormatter formatter)
        {
            if (mQuickState != null)
                formatter = mQuickState.FieldsGridGetCellFormatter(FieldsGrid.CellToDataColumnIndex(col),
                    FieldsGrid.CellToDataRowIndex(row));
        }

        private void FieldsGridVOnDetailInvoked(object sender, VarCom10.VCell Cell, bool mustShow)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridVOnDetailInvoked(
                    FieldsGrid.CellToDataColumnIndex(Cell.col),
                    FieldsGrid.CellToDataRowIndex(Cell.row),
                    mustShow);
        }

        /// <summary>
        /// This passes the data row index before the data column index, the reverse of the other
        /// grid handlers, and the state may change CanEdit.
        /// </summary>
        private void FieldsGridVOnCanEditCell(object Sender, int ACol, int ARow, ref bool CanEdit)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridVOnCanEditCell(
                    FieldsGrid.CellToDataRowIndex(ARow),
                    FieldsGrid.CellToDataColumnIndex(ACol),
                    ref CanEdit);
        }

        /// <summary>
        /// ARow is not passed on, because FieldsGridAddRow takes no position.
        /// </summary>
        private void FieldsGridVOnAutoAddRow(object Sender, int ARow)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridAddRow();
        }

        private void FieldsGridGetFormatType(int ACol, int Row, ref VFormatType vFormat, ref int DecimalPlaces)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridGetFormat(FieldsGrid.CellToDataColumnIndex(ACol),
                    FieldsGrid.CellToDataRowIndex(Row),
                    ref vFormat,
                    ref DecimalPlaces);
        }

        private void FieldsGridGetEditorType(int ACol, int ARow, ref TEditorType AEditor)
        {
            if (mQuickState != null)
                AEditor = mQuickState.FieldsGridGetEditorType(
                    FieldsGrid.CellToDataColumnIndex(ACol),
                    FieldsGrid.CellToDataRowIndex(ARow));
        }

        private void FieldsGridDblClickCell(object Sender, DataGridViewCellEventArgs e)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridDblClick(
                    FieldsGrid.CellToDataColumnIndex(e.ColumnIndex),
                    FieldsGrid.CellToDataRowIndex(e.RowIndex));
        }

        /// <summary>
        /// Only the item index reaches the state; Value stays as the grid set it.
        /// </summary>
        private void FieldsGridComboChange(object Sender, int ACol, int ARow, int aItemIndex, ref string Value)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridComboChange(FieldsGrid.CellToDataColumnIndex(ACol),
                    FieldsGrid.CellToDataRowIndex(ARow),
                    aItemIndex);
        }

        private void FieldsGridCheckBoxClick(object Sender, int ACol, int ARow, bool State)
        {
            if (mQuickState != null)
                mQuickState.FieldsGridCheckBoxClick(FieldsGrid.CellToDataColumnIndex(ACol),
                    FieldsGrid.CellToDataRowIndex(ARow),
                    State);
        }

        /// <summary>
        /// This uses the base frame's mState rather than mQuickState. It reports changes from the
        /// dry-run check box, the grid's dirty state and the valid-from date whenever any state is
        /// set.
        /// </summary>
        private void FieldChange(object Sender, EventArgs e)
        {
            if (mState != null)
                mState.FieldChange();
        }

        /// <summary>
        /// The state is only consulted when the grid has already found the value valid. If Valid
        /// ends up false, Value is reset to what it was on entry. For example, entry "abc" changed
        /// by the state to "x" and then rejected returns "abc".
        /// </summary>
        private void FieldsGridCellValidate(object Sender, int ACol, int ARow, ref string Value, ref bool Valid)
        {
            string oldValue;
            if (mQuickState != null)
            {
                oldValue = Value;
                if (Valid)
                    mQuickState.FieldsGridCellValidate(FieldsGrid.CellToDataColumnIndex(ACol),
                        FieldsGrid.CellToDataRowIndex(ARow),
                        ref Value,
                        ref Valid);

                if (!Valid)
                    Value = oldValue;
            }
        }
    }
}
