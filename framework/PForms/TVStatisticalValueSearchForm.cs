using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PersonnelWrapper;
using VarCom10;

namespace PForms
{
    /// <summary>
    /// Search for a statistical value of a company: lists the values whose key starts with what
    /// was typed, as "key - description". A text that fits exactly one is taken without showing
    /// the form, unless the caller must show it. DialogResult tells whether one was picked.
    /// </summary>
    public class TVStatisticalValueSearchForm : TVForm
    {
        public TVEdit SearchVEdit;
        public ListBox ResultListBox;
        public Button OkButton;
        public Button Cancel_Button;
        private List<StatisticalValueShort> mValues = new List<StatisticalValueShort>();
        private StatisticalValueShort mSelected;
        private string mOidPCompany;

        public TVStatisticalValueSearchForm()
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
            ID = "StatisticalValueSearchForm";
            Text = "Suche statistische Werte";
        }

        public void ShowStatisticalValues(bool mustShow, string text, string oidPCompany)
        {
            mOidPCompany = oidPCompany;
            mSelected = null;
            SearchVEdit.Text = text;
            Search();
            if (!mustShow && mValues.Count == 1)
            {
                mSelected = mValues[0];
                DialogResult = DialogResult.OK;
                return;
            }
            if (ShowDialog() == DialogResult.OK && ResultListBox.SelectedIndex >= 0)
                mSelected = mValues[ResultListBox.SelectedIndex];
            else
                DialogResult = DialogResult.Cancel;
        }

        private void Search()
        {
            mValues = StatisticalValueShort.GetStatisticalValues(mOidPCompany, SearchVEdit.Text);
            ResultListBox.Items.Clear();
            foreach (StatisticalValueShort value in mValues)
                ResultListBox.Items.Add(value.GetRoot().GetKey() + " - " + value.GetRoot().GetDescription());
            if (mValues.Count > 0)
                ResultListBox.SelectedIndex = 0;
        }

        public StatisticalValueShort GetSelected()
        {
            return mSelected;
        }
    }
}
