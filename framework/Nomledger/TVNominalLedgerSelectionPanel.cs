/*
 * Builds its layout in code: five labelled text boxes in rows 26 pixels apart, then the
 * account-groups check box, the analysis-code panel and the sort panel. An edit in any of these
 * controls goes through Changed. Changed raises OnChange only when a document controller is set
 * and does not report IsInUpdate, so values written from code during an update are not reported as
 * user edits. SetNominalAccountSelection fills the boxes from a selection, joining lists with
 * commas. GetNominalAccountSelection reads them back into a new selection, splitting on commas.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NomledgerWrapper;
using VarCom10;
using VFrameworkComponents;
using Attribute = FrameworkWrapper.Attribute;

namespace Nomledger
{
    /// <summary>
    /// The account selection of a nominal-ledger report: account range, single accounts, category,
    /// tax codes, account analysis codes, sort and totals, and "account groups".
    /// </summary>
    public class TVNominalLedgerSelectionPanel : UserControl
    {
        public readonly TVEdit AccountFromEdit = new TVEdit();
        public readonly TVEdit AccountToEdit = new TVEdit();
        public readonly TVEdit AccountsEdit = new TVEdit();
        public readonly TVEdit CategoryEdit = new TVEdit();
        public readonly TVEdit TaxCodesEdit = new TVEdit();
        public readonly TVCheckBox AccountGroupsCheckBox = new TVCheckBox();
        public readonly VExtendedAnalysisCodeSelectionPanel VExtendedAnalysisCodeSelectionPanel_3 = new VExtendedAnalysisCodeSelectionPanel();
        public readonly VReportSortListPanel SortPanel = new VReportSortListPanel();
        private VDocumentController mController;

        public event EventHandler OnChange;

        public TVNominalLedgerSelectionPanel()
        {
            // Rows start at y 4 and are 26 pixels apart, so the five boxes sit at 4, 30, 56, 82
            // and 108, and y ends at 134 for the controls below.
            int y = 4;
            foreach (Tuple<string, Control> row in new[]
            {
                Tuple.Create("Konto von", (Control)AccountFromEdit), Tuple.Create("Konto bis", (Control)AccountToEdit),
                Tuple.Create("Konten (mit Komma)", (Control)AccountsEdit), Tuple.Create("Kategorie", (Control)CategoryEdit),
                Tuple.Create("Steuerschlüssel (mit Komma)", (Control)TaxCodesEdit)
            })
            {
                // The label sits 3 pixels lower to line up with its box, and it names that box as
                // its FocusControl.
                Controls.Add(new TVLabel { Text = row.Item1, Location = new Point(4, y + 3), AutoSize = true, FocusControl = row.Item2 });
                row.Item2.SetBounds(170, y, 200, 21);
                Controls.Add(row.Item2);
                // TextChanged also fires when SetNominalAccountSelection writes the boxes, which
                // is why Changed checks the controller.
                row.Item2.TextChanged += Changed;
                y += 26;
            }
            AccountGroupsCheckBox.Text = "Summen nach Kontengruppen";
            AccountGroupsCheckBox.SetBounds(4, y, 300, 21);
            AccountGroupsCheckBox.Click += Changed;
            // The check box is at 134, the analysis-code panel at 160 and the sort panel at 264,
            // each below the one before.
            VExtendedAnalysisCodeSelectionPanel_3.SetBounds(4, y + 26, 366, 98);
            VExtendedAnalysisCodeSelectionPanel_3.OnChange += delegate { Changed(this, EventArgs.Empty); };
            SortPanel.SetBounds(4, y + 130, 420, 140);
            SortPanel.OnChangeReportSort += delegate { Changed(this, EventArgs.Empty); };
            Controls.AddRange(new Control[] { AccountGroupsCheckBox, VExtendedAnalysisCodeSelectionPanel_3, SortPanel });
        }

        private void Changed(object sender, EventArgs e)
        {
            // Until SetDocumentController is called, nothing is reported.
            if (mController != null && !mController.IsInUpdate() && OnChange != null)
                OnChange(this, e);
        }

        public bool VShowSort
        {
            get { return SortPanel.Visible; }
            set { SortPanel.Visible = value; }
        }

        public void SetDocumentController(VDocumentController controller)
        {
            mController = controller;
        }

        /// <summary>
        /// Splits on commas, trims each part and drops empty ones: " 1200, ,1300 ," gives "1200"
        /// and "1300".
        /// </summary>
        private static List<string> Split(string text)
        {
            List<string> items = new List<string>();
            foreach (string item in text.Split(','))
            {
                if (item.Trim().Length > 0)
                    items.Add(item.Trim());
            }
            return items;
        }

        /// <summary>
        /// Lists are joined with a bare comma, which Split reads back; the check box and the sort
        /// are set by their own methods.
        /// </summary>
        public void SetNominalAccountSelection(NominalAccountSelection selection)
        {
            AccountFromEdit.Text = selection.GetNominalAccountFrom();
            AccountToEdit.Text = selection.GetNominalAccountTo();
            AccountsEdit.Text = string.Join(",", selection.GetNLAccounts());
            CategoryEdit.Text = selection.GetCategory();
            TaxCodesEdit.Text = string.Join(",", selection.GetTaxCodesAccount());
            VExtendedAnalysisCodeSelectionPanel_3.SetAnalysisCodes(selection.GetAnalysisCodesNLA());
        }

        /// <summary>
        /// Hands over a new selection with the panel's values.
        /// </summary>
        public void GetNominalAccountSelection(ref NominalAccountSelection selection)
        {
            // The caller's reference is replaced by a new object, so nothing from the one passed
            // in is kept; the texts are trimmed, and the two list boxes go through Split.
            selection = new NominalAccountSelection();
            selection.SetNominalAccountFrom(AccountFromEdit.Text.Trim());
            selection.SetNominalAccountTo(AccountToEdit.Text.Trim());
            selection.SetNLAccounts(Split(AccountsEdit.Text));
            selection.SetCategory(CategoryEdit.Text.Trim());
            selection.SetTaxCodesAccount(Split(TaxCodesEdit.Text));
            selection.SetAnalysisCodesNLA(VExtendedAnalysisCodeSelectionPanel_3.GetAnalysisCodes());
        }

        public void SetSortAttributeList(List<Attribute> attributes) { SortPanel.SetAttributeList(attributes); }
        public void SetSortAttributes(List<Attribute> sort, List<Attribute> totals) { SortPanel.SetAttributes(sort, totals); }
        public List<Attribute> GetSortAttributes() { return SortPanel.GetSelected(); }
        public List<Attribute> GetTotalAttributes() { return SortPanel.GetTotals(); }
        public bool GetAccountGroupsCheckBox() { return AccountGroupsCheckBox.Checked; }
        public void SetAccountGroupsCheckBox(bool value) { AccountGroupsCheckBox.Checked = value; }
    }
}
