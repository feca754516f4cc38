// SHIM (not committed): stands for parts 007/008's panels, scheduler, locale and dialogs until they land.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using FrameworkWrapper;
using VarCom10;
using Attribute = FrameworkWrapper.Attribute;

namespace VFrameworkComponents
{
    public interface ExtendedAnalysisCodeSelectionStateInterface
    {
        void EnableSave();
    }

    public class VExtendedAnalysisCodeSelectionPanel : UserControl
    {
        private ExtendedAnalysisCodeSelectionStateInterface mState;
        public readonly DataGridView Grid = new DataGridView();

        public VExtendedAnalysisCodeSelectionPanel()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = true;
            Grid.Columns.Add("Code", "Analysecode");
            Grid.Columns.Add("Value", "Wert");
            Grid.CellValueChanged += delegate { if (mState != null) mState.EnableSave(); };
            Controls.Add(Grid);
        }

        public void SetState(ExtendedAnalysisCodeSelectionStateInterface state) { mState = state; }

        public void FillAnalysisCodesFilter(List<ExtendedFilter> filters)
        {
            foreach (DataGridViewRow row in Grid.Rows)
            {
                if (row.IsNewRow || row.Cells[0].Value == null || row.Cells[1].Value == null)
                    continue;
                ExtendedFilter filter = new ExtendedFilter();
                filter.SetAttributeCode("FA.AC" + row.Cells[0].Value);
                filter.SetOperation(AttributeOperationEnum.Including);
                filter.SetStringValue(row.Cells[1].Value.ToString());
                filter.SetJoin(ExtendedFilterJoinEnum.EFJ_AND);
                filters.Add(filter);
            }
        }

        public void SetAnalysisCode(ref string code, string value, AttributeOperationEnum operation, ExtendedFilterJoinEnum join)
        {
            Grid.Rows.Add(code.Substring(5), value);
        }
    }

    public class VReportSortListPanel : UserControl
    {
        private List<Attribute> mAttributes = new List<Attribute>();
        private List<string> mIgnore = new List<string>();
        public readonly List<Attribute> Selected = new List<Attribute>();
        public readonly List<Attribute> Totals = new List<Attribute>();
        public int NumberOfEntriesCanSelect { get; set; }

        public void SetAttributeList(List<Attribute> attributes) { mAttributes = attributes.ConvertAll(a => new Attribute(a)); }
        public void SetAttributesToIgnore(TTntStringList codes) { mIgnore = new List<string>(codes.Strings); }
        public void SetAttributes(List<Attribute> sort, List<Attribute> totals) { Selected.Clear(); Selected.AddRange(sort); Totals.Clear(); Totals.AddRange(totals); }
        public List<Attribute> GetSelected() { return Selected.ConvertAll(a => new Attribute(a)); }
        public List<Attribute> GetTotals() { return Totals.ConvertAll(a => new Attribute(a)); }
        public void SetTotalsVisible(bool visible) { }
        public List<Attribute> GetAvailable() { return mAttributes.FindAll(a => !mIgnore.Contains(a.Code)); }
    }
}

