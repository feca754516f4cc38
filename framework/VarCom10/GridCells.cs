namespace VarCom10
{
    /// <summary>
    /// How a grid cell shows its value.
    /// </summary>
    public enum VFormatType
    {
        None,
        NoFormat = None,
        Normal = None,
        Boolean,
        CHECKBOX = Boolean,
        Account,
        Date,
        Currency,
        Fixed = Currency
    }

    /// <summary>
    /// What a state grid asks of a state that has check-box, drop-down and formatted cells.
    /// Boolean cells are check boxes; Account cells open the state's search (GridDetailInvoked)
    /// on double click or F4; Currency cells show their number with the decimals given.
    /// </summary>
    public interface IGridCellState
    {
        void GridGetFormat(int col, int row, ref VFormatType format, ref int decimalPlaces);
        void GridCheckBoxClick(int col, int row, bool state);
        void GridComboBoxDataChanged(int col, int row, int newIndex);
        void GridEditorExit(int col, int row, ref string value, ref bool valid);
    }
}
