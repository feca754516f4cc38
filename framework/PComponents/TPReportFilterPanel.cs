/*
 * Builds the report filter panel in code and turns its inputs into report filter objects.
 * InitializePReportFilterPanel stores the two dates and calls Reload. Once a
 * PReportFilterListState is set and a valid date is known, Reload asks the state for the company
 * oid, fills the cost-center combo box and the employee list, and keeps earlier picks by personnel
 * number. Each Get...Filter method builds a fresh filter that carries the company and both dates,
 * plus the inputs of its own tab. Every edit, tab switch, reload or clearing raises OnChange;
 * check-box changes raise it through a deferred post.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// Chooses the employees of a report, on one of three inner tabs: criteria (cost center,
    /// start of the surname; TabSheet1, ReportFirstFilter), employees picked one by one
    /// (TabSheet2, ReportSecondFilter rows) or, where ThirdFilter asks for it, a range of
    /// personnel numbers (TabSheet3, ReportThirdFilter). It reads the company of its state's
    /// document for the dates handed to InitializePReportFilterPanel; ClearBos empties its
    /// lists, Reload reads them again. OnChange tells of every change of the choice.
    /// </summary>
    public class TPReportFilterPanel : UserControl
    {
        public TVPageControl PageControl1;
        public TabPage TabSheet1;
        public TabPage TabSheet2;
        public TabPage TabSheet3;
        public ComboBox CostCenterComboBox;
        public TVEdit SurnameVEdit;
        public CheckedListBox EmployeeCheckedListBox;
        public Button SelectAllButton;
        public Button DeselectAllButton;
        public TVNumberField PersonnelNumberFromVNumberField;
        public TVNumberField PersonnelNumberUntilVNumberField;

        public event EventHandler OnChange;

        public int Left0 { get; set; }
        public int Width0 { get; set; }

        /// <summary>
        /// TabSheet3 is offered only to a report that asks for it because it reads GetThirdFilter.
        /// </summary>
        public bool ThirdFilter
        {
            get { return PageControl1.TabPages.Contains(TabSheet3); }
            set { if (value) PageControl1.TabPages.Add(TabSheet3); else PageControl1.TabPages.Remove(TabSheet3); }
        }

        private PReportFilterListState mState;
        private VDate mValidDate;
        private VDate mEffectiveDate;
        /// <summary>
        /// Kept parallel to EmployeeCheckedListBox.Items: item i always shows mEmployees[i], which
        /// GetPickedPersonnelNumbers relies on.
        /// </summary>
        private List<EmployeeExtended> mEmployees = new List<EmployeeExtended>();

        public TPReportFilterPanel()
        {
            PageControl1 = new TVPageControl();
            PageControl1.Dock = DockStyle.Fill;
            TabSheet1 = new TabPage("Auswahlkriterien");
            TabSheet2 = new TabPage("Mitarbeiter");
            TabSheet3 = new TabPage("Personalnummern");
            // TabSheet3 is left out here, so ThirdFilter starts false, and its controls exist even
            // while the tab is hidden.
            PageControl1.Controls.AddRange(new Control[] { TabSheet1, TabSheet2 });
            // A tab switch raises OnChange just like an edit does.
            PageControl1.SelectedIndexChanged += Changed;

            CostCenterComboBox = new ComboBox();
            CostCenterComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            // The blank first item gives GetFirstFilter an empty cost-center text.
            CostCenterComboBox.Items.Add("");
            CostCenterComboBox.SetBounds(130, 12, 160, 21);
            CostCenterComboBox.SelectedIndexChanged += Changed;
            SurnameVEdit = new TVEdit();
            SurnameVEdit.SetBounds(130, 40, 160, 21);
            SurnameVEdit.TextChanged += Changed;
            TabSheet1.Controls.AddRange(new Control[] { NewLabel("Kostenstelle", 12), CostCenterComboBox, NewLabel("Name beginnt mit", 40), SurnameVEdit });

            EmployeeCheckedListBox = new CheckedListBox();
            EmployeeCheckedListBox.CheckOnClick = true;
            EmployeeCheckedListBox.SetBounds(12, 12, 300, 150);
            EmployeeCheckedListBox.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Bottom;
            EmployeeCheckedListBox.ItemCheck += delegate { BeginInvokeChanged(); };
            SelectAllButton = new Button();
            SelectAllButton.Text = "Alle";
            SelectAllButton.SetBounds(320, 12, 75, 23);
            SelectAllButton.Click += delegate { CheckAll(true); };
            DeselectAllButton = new Button();
            DeselectAllButton.Text = "Keine";
            DeselectAllButton.SetBounds(320, 40, 75, 23);
            DeselectAllButton.Click += delegate { CheckAll(false); };
            TabSheet2.Controls.AddRange(new Control[] { EmployeeCheckedListBox, SelectAllButton, DeselectAllButton });

            PersonnelNumberFromVNumberField = new TVNumberField();
            PersonnelNumberFromVNumberField.IntegerOnly = true;
            PersonnelNumberFromVNumberField.SetBounds(130, 12, 80, 21);
            PersonnelNumberFromVNumberField.TextChanged += Changed;
            PersonnelNumberUntilVNumberField = new TVNumberField();
            PersonnelNumberUntilVNumberField.IntegerOnly = true;
            PersonnelNumberUntilVNumberField.SetBounds(130, 40, 80, 21);
            PersonnelNumberUntilVNumberField.TextChanged += Changed;
            TabSheet3.Controls.AddRange(new Control[] { NewLabel("Personalnummer von", 12), PersonnelNumberFromVNumberField, NewLabel("Personalnummer bis", 40), PersonnelNumberUntilVNumberField });

            Controls.Add(PageControl1);
            Size = new Size(546, 220);
        }

        private static Label NewLabel(string text, int top)
        {
            Label label = new Label();
            label.Text = text;
            // Labels sit 3 pixels below the row top so their text lines up with the 21-pixel field
            // beside them; for example, top 12 puts the label at 15.
            label.SetBounds(12, top + 3, 115, 16);
            return label;
        }

        public void SetState(PReportFilterListState state)
        {
            mState = state;
        }

        public PReportFilterListState GetState()
        {
            return mState;
        }

        /// <summary>
        /// Takes copies of the dates the employees are read for and reads the lists.
        /// </summary>
        public void InitializePReportFilterPanel(VDate validDate, VDate effectiveDate)
        {
            // Null or empty dates are stored as null. A null valid date makes IsReloadable and
            // IsPrintable false, and a null effective date goes into every filter as null.
            mValidDate = validDate == null || validDate.IsEmpty() ? null : new VDate(validDate);
            mEffectiveDate = effectiveDate == null || effectiveDate.IsEmpty() ? null : new VDate(effectiveDate);
            // Reload does nothing until SetState has run, so without a state the lists stay as
            // they were.
            Reload();
        }

        public bool IsReloadable()
        {
            return mValidDate != null && mState != null;
        }

        public bool IsPrintable()
        {
            return mValidDate != null;
        }

        /// <summary>
        /// Reads the cost centers and the employees of the company employed on the valid date;
        /// employees still listed stay picked.
        /// </summary>
        public void Reload()
        {
            if (!IsReloadable())
                return;
            string oidPCompany = mState.GetOidPCompany();
            CostCenterFilter filter = new CostCenterFilter();
            filter.SetOidPCompany(oidPCompany);
            // The selected text is saved before the items are cleared and is chosen again
            // afterwards. If that cost center is gone, IndexOf gives -1 and Math.Max falls back to
            // the blank item at 0.
            string costCenter = CostCenterComboBox.Text;
            CostCenterComboBox.Items.Clear();
            CostCenterComboBox.Items.Add("");
            foreach (CostCenter item in CostCenter.GetActiveCostCenters(new List<CostCenterFilter> { filter }, new Sortierung()))
                CostCenterComboBox.Items.Add(item.GetRoot().GetCostCenter());
            CostCenterComboBox.SelectedIndex = Math.Max(0, CostCenterComboBox.Items.IndexOf(costCenter));
            // Picks are read by personnel number before mEmployees is replaced, because the
            // checked indices refer to the old list. For example, if numbers 7 and 12 were checked
            // and the new list holds 12 and 15, only 12 comes back checked.
            List<int> picked = GetPickedPersonnelNumbers();
            mEmployees = Employee.GetEmployees(oidPCompany, mValidDate);
            EmployeeCheckedListBox.Items.Clear();
            foreach (EmployeeExtended employee in mEmployees)
                EmployeeCheckedListBox.Items.Add(employee.GetPersonnelNumber() + "  " + employee.GetSurname() + ", " + employee.GetFirstname(), picked.Contains(employee.GetPersonnelNumber()));
            // The whole reload is reported with this one direct OnChange.
            Changed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Empties the lists of cost centers and employees.
        /// </summary>
        public void ClearBos()
        {
            // The employee list and mEmployees are emptied together so they stay aligned by index.
            mEmployees = new List<EmployeeExtended>();
            EmployeeCheckedListBox.Items.Clear();
            CostCenterComboBox.Items.Clear();
            CostCenterComboBox.Items.Add("");
            CostCenterComboBox.SelectedIndex = 0;
            Changed(this, EventArgs.Empty);
        }

        private List<int> GetPickedPersonnelNumbers()
        {
            List<int> result = new List<int>();
            // CheckedIndices are positions in the list; they are mapped to personnel numbers
            // through mEmployees at the same positions.
            foreach (int index in EmployeeCheckedListBox.CheckedIndices)
                result.Add(mEmployees[index].GetPersonnelNumber());
            return result;
        }

        private void CheckAll(bool check)
        {
            for (int i = 0; i < EmployeeCheckedListBox.Items.Count; i++)
                EmployeeCheckedListBox.SetItemChecked(i, check);
        }

        private void FillFilter(ReportFilter filter)
        {
            // Without a state the company oid is "". The two dates are the ones stored at
            // initialization, null when they were empty.
            filter.SetOidPCompany(mState == null ? "" : mState.GetOidPCompany());
            filter.SetValidDate(mValidDate);
            filter.SetEffectiveDate(mEffectiveDate);
        }

        public void GetFirstFilter(ref ReportFirstFilter filter)
        {
            // The ref parameter receives a new filter: whatever the caller passed in is replaced,
            // not filled.
            filter = new ReportFirstFilter();
            FillFilter(filter);
            // The combo text is taken as it stands ("" for the blank item), while the surname
            // start is trimmed.
            filter.SetCostCenter(CostCenterComboBox.Text);
            filter.SetSurname(SurnameVEdit.Text.Trim());
        }

        /// <summary>
        /// One row per employee picked on TabSheet2.
        /// </summary>
        public List<ReportSecondFilter> GetSecondFilter()
        {
            List<ReportSecondFilter> result = new List<ReportSecondFilter>();
            string oidPCompany = mState == null ? "" : mState.GetOidPCompany();
            // Rows follow the order of the checked positions in the list; if nothing is checked,
            // the result is an empty list.
            foreach (int number in GetPickedPersonnelNumbers())
                result.Add(new ReportSecondFilter(oidPCompany, number));
            return result;
        }

        /// <summary>
        /// The range of personnel numbers on TabSheet3; a blank bound does not restrict.
        /// </summary>
        public void GetThirdFilter(ref ReportThirdFilter filter)
        {
            // As in GetFirstFilter, the caller's filter is replaced by a new one.
            filter = new ReportThirdFilter();
            FillFilter(filter);
            // A bound is set only when its field holds more than spaces. For example, filling only
            // the from field with 100 gives a filter from 100 with no upper bound set.
            if (PersonnelNumberFromVNumberField.Text.Trim().Length > 0)
                filter.SetPersonnelNumberFrom(PersonnelNumberFromVNumberField.GetInt());
            if (PersonnelNumberUntilVNumberField.Text.Trim().Length > 0)
                filter.SetPersonnelNumberUntil(PersonnelNumberUntilVNumberField.GetInt());
        }

        /// <summary>
        /// A check box changes its state only after ItemCheck.
        /// </summary>
        private void BeginInvokeChanged()
        {
            // BeginInvoke needs a window handle, so a check made before the handle exists raises
            // no OnChange.
            if (IsHandleCreated)
                BeginInvoke((MethodInvoker)delegate { Changed(this, EventArgs.Empty); });
        }

        private void Changed(object sender, EventArgs e)
        {
            // Listeners always receive the panel as sender, whichever control raised the change.
            if (OnChange != null)
                OnChange(this, EventArgs.Empty);
        }
    }
}
