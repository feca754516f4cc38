/*
 * Builds the inventory-list page in code. Each row is a label at x 8 with its control at x 160,
 * each 26 pixels below the one before, and the analysis-codes grid comes last. Most controls
 * report a change through Changed, which goes to the base state's FieldChange. The financial-year
 * box and the values check box call handlers on the typed inventory state set by SetState instead.
 * Every handler checks its state for null, so events raised before SetState do nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VFixedAssetReport
{
    /// <summary>
    /// The page of the inventory list: financial year and period (the list's date), full
    /// disposals, values, cost centres, description, the analysis codes to print and the form
    /// feed.
    /// </summary>
    public class TVFixedAssetInventoryDetailFrame : TVFixedAssetReportDetailFrame
    {
        public TVLabel FinancialYearINLabel;
        public TVComboBox FinancialYearINComboBox;
        public TVLabel PeriodINLabel;
        public TVComboBox PeriodINComboBox;
        public TVLabel FullDisposalLabel;
        public TVCheckBox FullDisposalCheckBox;
        public TVLabel ValuesLabel;
        public TVCheckBox ValuesCheckBox;
        public TVLabel CostCentresLabel;
        public TVCheckBox CostCentresCheckBox;
        public TVLabel DescriptionINLabel;
        public TVComboBox DescriptionINComboBox;
        public TVLabel PrintAnalysisCodesLabel;
        public VGrid PrintAnalysisCodesGrid;
        public TVLabel FormFeedLabel;
        public TVComboBox FormFeedComboBox;
        /// <summary>
        /// The same state as the base's, typed as the inventory state; it is set in SetState after
        /// the base call.
        /// </summary>
        private FixedAssetInventoryDetailState mInventoryState;

        public TVFixedAssetInventoryDetailFrame()
        {
            // Rows start at y 8 and move down 26 each time: financial year 8, period 34, full
            // disposals 60, values 86, cost centres 112, description 138, form feed 164, analysis
            // codes 190.
            int y = 8;
            FinancialYearINLabel = Label("Geschäftsjahr", y);
            FinancialYearINComboBox = Combo(y);
            // SelectionChangeCommitted fires only on a user's choice, not when code sets
            // SelectedIndex, so filling the box starts no handler.
            FinancialYearINComboBox.SelectionChangeCommitted += delegate { if (mInventoryState != null) mInventoryState.FinancialYearINComboBoxChange(); };
            y += 26;
            PeriodINLabel = Label("Periode", y);
            PeriodINComboBox = Combo(y);
            PeriodINComboBox.SelectionChangeCommitted += delegate { Changed(); };
            y += 26;
            FullDisposalLabel = Label("Mit Vollabgängen", y);
            FullDisposalCheckBox = Check(y, FullDisposalLabel);
            // Unlike the boxes' event, CheckedChanged also fires when code sets Checked.
            FullDisposalCheckBox.CheckedChanged += delegate { Changed(); };
            y += 26;
            ValuesLabel = Label("Mit Werten", y);
            ValuesCheckBox = Check(y, ValuesLabel);
            // The values box reacts to Click and calls the inventory state's own handler, not
            // Changed.
            ValuesCheckBox.Click += delegate { if (mInventoryState != null) mInventoryState.ValuesCheckBoxClick(); };
            y += 26;
            CostCentresLabel = Label("Mit Kostenstellen", y);
            CostCentresCheckBox = Check(y, CostCentresLabel);
            CostCentresCheckBox.CheckedChanged += delegate { Changed(); };
            y += 26;
            DescriptionINLabel = Label("Bezeichnung", y);
            DescriptionINComboBox = Combo(y);
            DescriptionINComboBox.SelectionChangeCommitted += delegate { Changed(); };
            y += 26;
            FormFeedLabel = Label("Seitenvorschub", y);
            FormFeedComboBox = Combo(y);
            FormFeedComboBox.SelectionChangeCommitted += delegate { Changed(); };
            y += 26;
            PrintAnalysisCodesLabel = Label("Analysecodes drucken", y);
            // Column 0 shows the analysis code read-only, and column 1 is the print flag; 240
            // pixels hold the 150- and 60-pixel columns.
            PrintAnalysisCodesGrid = new VGrid { Name = "PrintAnalysisCodesGrid", RowHeadersVisible = false };
            SelectPopupMenu.Attach(PrintAnalysisCodesGrid, PrintAnalysisCodesGrid);
            PrintAnalysisCodesGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Analysecode", Width = 150, ReadOnly = true });
            PrintAnalysisCodesGrid.Columns.Add(new VDataGridEditColumn { HeaderText = "Drucken", Width = 60 });
            PrintAnalysisCodesGrid.SetBounds(160, y, 240, 100);
            MainPanel.Controls.Add(PrintAnalysisCodesGrid);
            // Column 1 is a check-box column: the state leaves it in its own format.
            PrintAnalysisCodesGrid.OnGetFormatType += delegate (int col, int row, ref VFormatType format, ref int decimals)
            {
                if (mState != null)
                    mState.PrintAnalysisCodesGridGetFormat(col, row, ref format, ref decimals);
                if (col == 1 && format == VFormatType.NoFormat)
                    format = VFormatType.Boolean;
            };
            // The state's handler takes row before column, the reverse of this event's order.
            PrintAnalysisCodesGrid.OnCanEditCell += delegate (object sender, int col, int row, ref bool canEdit) { if (mState != null) mState.PrintAnalysisCodesGridVOnCanEditCell(row, col, ref canEdit); };
            // Ticking a print flag counts as a change of the definition.
            PrintAnalysisCodesGrid.OnCheckBoxClick += delegate { Changed(); };
        }

        /// <summary>
        /// Does nothing until a state is set.
        /// </summary>
        private void Changed()
        {
            if (mState != null)
                mState.FieldChange();
        }

        private TVLabel Label(string text, int y)
        {
            TVLabel label = new TVLabel { Text = text };
            // The label sits 3 pixels lower than its 21-pixel control and ends before x 160, where
            // the controls start.
            label.SetBounds(8, y + 3, 150, 18);
            MainPanel.Controls.Add(label);
            return label;
        }

        private TVComboBox Combo(int y)
        {
            // DropDownList allows choosing from the entries only, with no typed text.
            TVComboBox combo = new TVComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.SetBounds(160, y, 200, 21);
            MainPanel.Controls.Add(combo);
            return combo;
        }

        private TVCheckBox Check(int y, TVLabel label)
        {
            // The label and the check box are linked both ways.
            TVCheckBox box = new TVCheckBox { VLabel = label };
            box.SetBounds(160, y, 20, 21);
            label.CheckBox = box;
            MainPanel.Controls.Add(box);
            return box;
        }

        public void SetState(FixedAssetInventoryDetailState state)
        {
            // The base state is set first, then the typed reference that the financial-year and
            // values handlers use.
            base.SetState(state);
            mInventoryState = state;
        }
    }
}
