/*
 * Builds the employee filter panel and the read-only list grid in code and forwards their events
 * to the list state given by SetState. Until SetState is called, the clear button and Detail do
 * nothing and cells are painted by default. Add places each filter field on a grid of 250-pixel
 * columns and 26-pixel rows with a right-aligned caption. The grid gets one column per entry of
 * sHeaders, and eGridColumn names the same columns in the same order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VBescheinigung303
{
    /// <summary>
    /// Filter und Liste der Mitarbeiter für die Bescheinigung 303.
    /// </summary>
    public class TVBescheinigung303CBListFrame : ImageListUserControl
    {
        public TVTranslator ListTranslator;
        public Burkovsky.Controls.TTntAction NewAction;
        public Burkovsky.Controls.TTntAction DeleteAction;
        public Burkovsky.Controls.TTntAction DetailAction;
        public TVPanel FilterVPanel;
        public TVNumberField PersNumberVNumberField;
        public TVEdit SurnameVEdit;
        public TVDateField FixedDateOfWithDrawalVDateField;
        public TVComboBox PlantVComboBox;
        public TVComboBox CostCenterVComboBox;
        public TVComboBox CostUnitVComboBox;
        public TVComboBox EmployeeCircleVComboBox;
        public TVComboBox EmployeeGroupVComboBox;
        public TVComboBox EmployeeFunctionVComboBox;
        public TVComboBox DepartmentVComboBox;
        public TVComboBox OrgUnitVComboBox;
        public TVComboBox PersonInCharge1VComboBox;
        public TVComboBox PersonInCharge2VComboBox;
        public TVComboBox ListDisplayForFilterVComboBox;
        public Button ClearFilterButton;
        public VStateGrid Grid;
        private Bescheinigung303CBListState mState;

        /// <summary>
        /// Order and count (18) must stay in step with eGridColumn.
        /// </summary>
        private static readonly string[] sHeaders = { "Pers-Nr", "Name, Vorname", "Gültig ab", "Gültig bis", "Wirksam von", "Wirksam bis", "Werk",
            "Mitarbeiter-Kreis", "Mitarbeiter-Gruppe", "Mitarbeiter-Funktion", "Kostenstelle", "Kostenträger", "Abteilung", "Org.-Einheit",
            "Vorgesetzter 1", "Vorgesetzter 2", "Eintritt", "Austritt" };

        public TVBescheinigung303CBListFrame()
        {
            ListTranslator = new TVTranslator { Module = "Bescheinigung303", ParentControl = this, Name = "ListTranslator" };
            NewAction = new Burkovsky.Controls.TTntAction { Text = "Neu" };
            DeleteAction = new Burkovsky.Controls.TTntAction { Text = "Löschen" };
            DetailAction = new Burkovsky.Controls.TTntAction { Text = "Detail" };
            // Only DetailAction gets a handler here; NewAction and DeleteAction get none in this
            // frame.
            DetailAction.Execute += DetailActionExecute;

            // Height 112 fits four filter rows: the fourth starts at 3*26+6 = 84 and its 21-pixel
            // controls end at 105.
            FilterVPanel = new TVPanel { Dock = DockStyle.Top, Height = 112, Name = "FilterVPanel" };
            // IntegerOnly with MaxLength 9 limits the personnel number to nine digit characters.
            PersNumberVNumberField = new TVNumberField { Name = "PersNumberVNumberField", IntegerOnly = true, MaxLength = 9 };
            SurnameVEdit = new TVEdit { Name = "SurnameVEdit" };
            FixedDateOfWithDrawalVDateField = new TVDateField { Name = "FixedDateOfWithDrawalVDateField" };
            // Row 0 holds the three entry fields and Werk; rows 1 to 3 hold the combos, filled
            // left to right.
            Add(0, 0, "Pers.-Nr.", PersNumberVNumberField);
            Add(0, 1, "Name", SurnameVEdit);
            Add(0, 2, "Stichtag Austritt", FixedDateOfWithDrawalVDateField);
            PlantVComboBox = Combo(0, 3, "Werk", "PlantVComboBox");
            CostCenterVComboBox = Combo(1, 0, "Kostenstelle", "CostCenterVComboBox");
            CostUnitVComboBox = Combo(1, 1, "Kostenträger", "CostUnitVComboBox");
            EmployeeCircleVComboBox = Combo(1, 2, "Mitarbeiter-Kreis", "EmployeeCircleVComboBox");
            EmployeeGroupVComboBox = Combo(1, 3, "Mitarbeiter-Gruppe", "EmployeeGroupVComboBox");
            EmployeeFunctionVComboBox = Combo(2, 0, "Mitarbeiter-Funktion", "EmployeeFunctionVComboBox");
            DepartmentVComboBox = Combo(2, 1, "Abteilung", "DepartmentVComboBox");
            OrgUnitVComboBox = Combo(2, 2, "Org.-Einheit", "OrgUnitVComboBox");
            PersonInCharge1VComboBox = Combo(2, 3, "Vorgesetzter 1", "PersonInCharge1VComboBox");
            PersonInCharge2VComboBox = Combo(3, 0, "Vorgesetzter 2", "PersonInCharge2VComboBox");
            ListDisplayForFilterVComboBox = Combo(3, 1, "Anzeige", "ListDisplayForFilterVComboBox");
            // Takes the cell after the last combo, row 3 column 2: x = 2*250+8 = 508, y = 3*26+6 =
            // 84.
            ClearFilterButton = new Button { Name = "ClearFilterButton", Text = "Filter löschen", Location = new Point(2 * 250 + 8, 3 * 26 + 6), Size = new Size(110, 23) };
            ClearFilterButton.Click += delegate { if (mState != null) mState.ClearFilterFields(); };
            FilterVPanel.Controls.Add(ClearFilterButton);

            Grid = new VStateGrid { Name = "Grid", Dock = DockStyle.Fill, ReadOnly = true, VRowSelection = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            foreach (string header in sHeaders)
                Grid.Columns.Add(new VDataGridEditColumn { HeaderText = header, Width = 90 });
            // Header cells (row -1) keep default painting; only data cells go to the state.
            Grid.CellPainting += delegate (object sender, DataGridViewCellPaintingEventArgs e) { if (mState != null && e.RowIndex >= 0) mState.GridDrawCell(e); };
            // A double-click on a data row acts as Detail only while that action is enabled, so it
            // keeps the tool bar's rules.
            Grid.CellDoubleClick += delegate (object sender, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0 && DetailAction.Enabled) DetailAction.DoExecute(); };

            // Grid goes in before FilterVPanel: docking starts with the control added last, so the
            // panel takes the top and the grid fills the rest.
            Controls.Add(Grid);
            Controls.Add(FilterVPanel);
            Controls.Add(ListTranslator);
            Name = "TVBescheinigung303CBListFrame";
            Size = new Size(1000, 500);
        }

        private void Add(int row, int col, string caption, Control field)
        {
            // Caption box 116 pixels wide, 4 pixels before its field; e.g. column 1 gives label x
            // = 254 and field x = 374.
            TVLabel label = new TVLabel { Text = caption, Location = new Point(col * 250 + 4, row * 26 + 6), Size = new Size(116, 21), TextAlign = ContentAlignment.MiddleRight, FocusControl = field };
            field.Location = new Point(col * 250 + 124, row * 26 + 6);
            field.Size = new Size(120, 21);
            FilterVPanel.Controls.Add(label);
            FilterVPanel.Controls.Add(field);
        }

        private TVComboBox Combo(int row, int col, string caption, string name)
        {
            // DropDownList allows only values from the list, no free text.
            TVComboBox combo = new TVComboBox { Name = name, DropDownStyle = ComboBoxStyle.DropDownList };
            Add(row, col, caption, combo);
            return combo;
        }

        public void SetState(Bescheinigung303CBListState state)
        {
            // The state used by the clear button, cell painting and Detail; null detaches them
            // again.
            mState = state;
        }

        private void DetailActionExecute(object sender, EventArgs e)
        {
            // Detail moves on through the document's controller; it does nothing outside a
            // TVDocument or before SetState.
            TVDocument document = FindForm() as TVDocument;
            if (mState != null && document != null)
                document.GetDocumentController().NextPage();
        }
    }
}
