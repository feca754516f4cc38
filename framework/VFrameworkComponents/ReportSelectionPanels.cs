using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using VarCom10;
using Attribute = FrameworkWrapper.Attribute;

namespace VFrameworkComponents
{
    /// <summary>
    /// A state whose analysis-code panel reports its changes to it.
    /// </summary>
    public interface ExtendedAnalysisCodeSelectionStateInterface
    {
        void EnableSave();
    }

    /// <summary>
    /// Picks analysis codes of one attribute: the codes the company has for it, ticked when chosen.
    /// </summary>
    public class VExtendedAnalysisCodeSelectionPanel : UserControl
    {
        public readonly CheckedListBox CodeList = new CheckedListBox();
        private readonly Label mCaption = new Label();
        private List<NLObjectShort> mCodes = new List<NLObjectShort>();
        private ExtendedAnalysisCodeSelectionStateInterface mState;
        private int mFilling;

        public event OnAnalysisCodeChangeEvent OnChange;
        public int Height0 { get; set; }
        public int Left0 { get; set; }
        public int Top0 { get; set; }
        public int Width0 { get; set; }

        public VExtendedAnalysisCodeSelectionPanel()
        {
            mCaption.Text = "Analysecodes";
            mCaption.Dock = DockStyle.Top;
            mCaption.Height = 16;
            CodeList.Dock = DockStyle.Fill;
            CodeList.CheckOnClick = true;
            Controls.Add(CodeList);
            Controls.Add(mCaption);
            // The change is reported once the item is (un)ticked; ticks set by the program are not.
            CodeList.ItemCheck += delegate
            {
                if (mFilling == 0)
                    BeginInvoke((MethodInvoker)Changed);
            };
        }

        private void Changed()
        {
            if (mState != null)
                mState.EnableSave();
            if (OnChange != null)
                OnChange(this);
        }

        public void SetState(ExtendedAnalysisCodeSelectionStateInterface state)
        {
            mState = state;
        }

        /// <summary>
        /// Loads the company's codes of the attribute (e.g. "NLIT.ANALYSISCODE").
        /// </summary>
        public void InitCodeTables(CompanyShort company, FrameworkWrapper.AnalysisCodeCategoryEnum category, string attributeCode)
        {
            mAttributeCode = attributeCode;
            mCodes = NLObjectShort.GetAnalysisCodes(company.ObjectID, attributeCode);
            mFilling++;
            CodeList.Items.Clear();
            foreach (NLObjectShort code in mCodes)
                CodeList.Items.Add(code.ToString());
            mFilling--;
        }

        public void SetAnalysisCodes(List<string> codes)
        {
            mFilling++;
            for (int i = 0; i < mCodes.Count; i++)
                CodeList.SetItemChecked(i, codes.Contains(mCodes[i].GetObjectID()));
            mFilling--;
        }

        private string mAttributeCode;

        /// <summary>
        /// The ticked codes as a report-filter condition on the panel's attribute.
        /// </summary>
        public void FillAnalysisCodesFilter(List<FrameworkWrapper.ExtendedFilter> filters)
        {
            List<string> codes = GetAnalysisCodes();
            if (codes.Count == 0 || mAttributeCode == null)
                return;
            FrameworkWrapper.ExtendedFilter filter = new FrameworkWrapper.ExtendedFilter();
            filter.SetAttributeCode(mAttributeCode);
            filter.SetOperation(FrameworkWrapper.AttributeOperationEnum.Including);
            filter.SetStringValue(string.Join(",", codes));
            filter.SetJoin(FrameworkWrapper.ExtendedFilterJoinEnum.EFJ_AND);
            filters.Add(filter);
        }

        /// <summary>
        /// Ticks the codes of a stored condition on the panel's attribute.
        /// </summary>
        public void SetAnalysisCode(ref string attributeCode, string value, FrameworkWrapper.AttributeOperationEnum operation, FrameworkWrapper.ExtendedFilterJoinEnum join)
        {
            if (attributeCode == mAttributeCode)
                SetAnalysisCodes(new List<string>(value.Split(',')));
        }

        public List<string> GetAnalysisCodes()
        {
            List<string> codes = new List<string>();
            foreach (int index in CodeList.CheckedIndices)
                codes.Add(mCodes[index].GetObjectID());
            return codes;
        }
    }

    /// <summary>
    /// Chooses the attributes a report sorts by (ticked, in list order) and those it totals by.
    /// </summary>
    public class VReportSortListPanel : UserControl
    {
        public readonly CheckedListBox SortList = new CheckedListBox();
        public readonly CheckedListBox TotalsList = new CheckedListBox();
        private List<Attribute> mAttributes = new List<Attribute>();
        private int mFilling;

        public event OnBoChangeReportSort OnChangeReportSort;
        public int Height0 { get; set; }
        public int NumberOfEntriesCanSelect { get; set; } = 5;

        public VReportSortListPanel()
        {
            Label sortLabel = new Label { Text = "Sortierung", Location = new Point(0, 0), AutoSize = true };
            Label totalsLabel = new Label { Text = "Summen", Location = new Point(210, 0), AutoSize = true };
            SortList.SetBounds(0, 18, 200, 120);
            TotalsList.SetBounds(210, 18, 200, 120);
            SortList.CheckOnClick = TotalsList.CheckOnClick = true;
            Controls.AddRange(new Control[] { sortLabel, totalsLabel, SortList, TotalsList });
            SortList.ItemCheck += SortItemCheck;
            TotalsList.ItemCheck += delegate
            {
                if (mFilling == 0)
                    BeginInvoke((MethodInvoker)Changed);
            };
        }

        private void SortItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (mFilling > 0)
                return;
            if (e.NewValue == CheckState.Checked && SortList.CheckedIndices.Count >= NumberOfEntriesCanSelect)
                e.NewValue = CheckState.Unchecked;
            BeginInvoke((MethodInvoker)Changed);
        }

        private void Changed()
        {
            if (OnChangeReportSort != null)
                OnChangeReportSort(this);
        }

        /// <summary>
        /// The report is a personal-account report: sort and totals stay as the list gives them.
        /// </summary>
        public void SetIsForPAReports()
        {
        }

        public void SetAttributeList(List<Attribute> attributes)
        {
            mAttributes = new List<Attribute>(attributes);
            Fill(new List<Attribute>(), new List<Attribute>());
        }

        /// <summary>
        /// Ticks the sort attributes (moved to the top, in their order) and the total attributes.
        /// </summary>
        public void SetAttributes(List<Attribute> sort, List<Attribute> totals)
        {
            List<Attribute> ordered = new List<Attribute>(sort.FindAll(a => mAttributes.Contains(a)));
            ordered.AddRange(mAttributes.FindAll(a => !ordered.Contains(a)));
            mAttributes = ordered;
            Fill(sort, totals);
        }

        private void Fill(List<Attribute> sort, List<Attribute> totals)
        {
            mFilling++;
            SortList.Items.Clear();
            TotalsList.Items.Clear();
            foreach (Attribute attribute in mAttributes)
            {
                SortList.Items.Add(attribute.Name, sort.Contains(attribute));
                TotalsList.Items.Add(attribute.Name, totals.Contains(attribute));
            }
            mFilling--;
        }

        /// <summary>
        /// The attributes with these codes are not offered.
        /// </summary>
        public void SetAttributesToIgnore(TTntStringList codes)
        {
            mAttributes = mAttributes.FindAll(a => !codes.Strings.Contains(a.Code));
            Fill(new List<Attribute>(), new List<Attribute>());
        }

        /// <summary>
        /// Whether group totals can be chosen.
        /// </summary>
        public void SetTotalsVisible(bool visible)
        {
            TotalsList.Visible = visible;
        }

        public List<Attribute> GetSelected()
        {
            List<Attribute> selected = new List<Attribute>();
            foreach (int index in SortList.CheckedIndices)
                selected.Add(mAttributes[index]);
            return selected;
        }

        public List<Attribute> GetTotals()
        {
            List<Attribute> totals = new List<Attribute>();
            foreach (int index in TotalsList.CheckedIndices)
                totals.Add(mAttributes[index]);
            return totals;
        }
    }

    /// <summary>
    /// Lists the user's companies to tick for a report over several companies.
    /// </summary>
    public class TVCompaniesListPanel : UserControl
    {
        public readonly CheckedListBox CompanyList = new CheckedListBox();

        public TVCompaniesListPanel()
        {
            CompanyList.Dock = DockStyle.Fill;
            CompanyList.CheckOnClick = true;
            Controls.Add(CompanyList);
        }
    }

    /// <summary>
    /// The state of a companies panel: the companies a report takes in besides the current one.
    /// </summary>
    public class CompaniesListState : VState
    {
        private readonly TVCompaniesListPanel mPanel;
        private List<BWObjectStruct> mCompanies = new List<BWObjectStruct>();

        public CompaniesListState(TVCompaniesListPanel panel, VDocumentController controller) : base(controller)
        {
            mPanel = panel;
            mPanel.CompanyList.ItemCheck += delegate
            {
                if (!mFilling)
                    mPanel.BeginInvoke((MethodInvoker)Changed);
            };
        }

        /// <summary>
        /// A ticked or cleared company is a change of the report the document shows.
        /// </summary>
        private void Changed()
        {
            ExtendedAnalysisCodeSelectionStateInterface state = mDocumentController.GetState() as ExtendedAnalysisCodeSelectionStateInterface;
            if (state != null)
                state.EnableSave();
        }
        private bool mFilling;

        /// <summary>
        /// Lists the user's companies, the current one ticked.
        /// </summary>
        public void SetCompany(CompanyShort company)
        {
            mCompanies = Session.GetCompanies();
            mFilling = true;
            mPanel.CompanyList.Items.Clear();
            foreach (BWObjectStruct c in mCompanies)
                mPanel.CompanyList.Items.Add(c.Name, c.ObjectID == company.ObjectID);
            mFilling = false;
        }

        public void SetSelectedCompanyShorts(List<CompanyShort> companies)
        {
            if (companies.Count == 0)
                return;
            mFilling = true;
            for (int i = 0; i < mCompanies.Count; i++)
                mPanel.CompanyList.SetItemChecked(i, companies.Exists(c => c.ObjectID == mCompanies[i].ObjectID));
            mFilling = false;
        }

        public List<CompanyShort> GetSelectedCompanyShorts()
        {
            List<CompanyShort> selected = new List<CompanyShort>();
            foreach (int index in mPanel.CompanyList.CheckedIndices)
                selected.Add(new CompanyShort(mCompanies[index]));
            return selected;
        }
    }
}
