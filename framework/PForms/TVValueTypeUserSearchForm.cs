using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// Search for a value type ("Wertart") of a company valid at a date: lists those whose key
    /// starts with what was typed. A key that fits exactly one is taken without showing the
    /// form, unless the caller must show it. DialogResult tells whether one was picked.
    /// </summary>
    public class TVValueTypeUserSearchForm : TVForm
    {
        public TVEdit SearchVEdit;
        public ListBox ResultListBox;
        public Button OkButton;
        public Button Cancel_Button;
        private List<ValueTypeShort> mValueTypes = new List<ValueTypeShort>();
        private ValueTypeShort mSelected;
        private string mOidCompany;
        private VDate mValidAt;

        public TVValueTypeUserSearchForm()
        {
            SearchVEdit = new TVEdit();
            SearchVEdit.SetBounds(12, 12, 296, 21);
            SearchVEdit.TextChanged += delegate { Search(); };
            ResultListBox = new ListBox();
            ResultListBox.SetBounds(12, 40, 296, 160);
            ResultListBox.DoubleClick += delegate { if (ResultListBox.SelectedIndex >= 0) { DialogResult = DialogResult.OK; } };
            OkButton = new Button();
            OkButton.Text = "OK";
            OkButton.DialogResult = DialogResult.OK;
            OkButton.SetBounds(152, 210, 75, 25);
            Cancel_Button = new Button();
            Cancel_Button.Text = "Abbrechen";
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.SetBounds(233, 210, 75, 25);
            Controls.AddRange(new Control[] { SearchVEdit, ResultListBox, OkButton, Cancel_Button });
            AcceptButton = OkButton;
            CancelButton = Cancel_Button;
            ClientSize = new Size(320, 245);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ID = "ValueTypeUserSearchForm";
            Text = "Suche Wertarten";
        }

        /// <summary>
        /// Looks up the value types of the company valid at validAt whose key starts with key
        /// (0 = any).
        /// </summary>
        public void ShowValueTypes(bool mustShow, string oidCompany, int key, VDate validAt)
        {
            mOidCompany = oidCompany;
            mValidAt = validAt == null ? null : new VDate(validAt);
            mSelected = null;
            SearchVEdit.Text = key == 0 ? "" : key.ToString();
            Search();
            if (!mustShow && mValueTypes.Count == 1)
            {
                mSelected = mValueTypes[0];
                DialogResult = DialogResult.OK;
                return;
            }
            if (ShowDialog() == DialogResult.OK && ResultListBox.SelectedIndex >= 0)
                mSelected = mValueTypes[ResultListBox.SelectedIndex];
            else
                DialogResult = DialogResult.Cancel;
        }

        private void Search()
        {
            mValueTypes = ValueTypeShort.GetValueTypes(mOidCompany, SearchVEdit.Text.Trim(), "", mValidAt);
            ResultListBox.Items.Clear();
            foreach (ValueTypeShort valueType in mValueTypes)
                ResultListBox.Items.Add(valueType.GetRoot().GetVTypeKey() + "  " + valueType.GetHistory().GetFoundationGeneral().GetLongDescription());
            if (mValueTypes.Count > 0)
                ResultListBox.SelectedIndex = 0;
        }

        public ValueTypeShort GetSelected()
        {
            return mSelected;
        }
    }
}
