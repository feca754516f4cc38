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
    /// Search for a designation: lists the designations of a type valid at a date whose text
    /// starts with what was typed. A text that fits exactly one is taken without showing the
    /// form, unless the caller must show it. DialogResult tells whether one was picked.
    /// </summary>
    public class TVDesignationsSearchForm : TVForm
    {
        public TVEdit SearchVEdit;
        public ListBox ResultListBox;
        public Button OkButton;
        public Button Cancel_Button;
        private List<Designation> mDesignations = new List<Designation>();
        private Designation mSelected;
        private TypeOfDesignationEnum mType;
        private VDate mValidAt;

        public TVDesignationsSearchForm()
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
            ID = "DesignationsSearchForm";
            Text = "Suche Bezeichnungen";
        }

        public void ShowDesignations(bool mustShow, string text, TypeOfDesignationEnum type, VDate validAt)
        {
            mType = type;
            mValidAt = validAt == null ? null : new VDate(validAt);
            mSelected = null;
            SearchVEdit.Text = text;
            Search();
            if (!mustShow && mDesignations.Count == 1)
            {
                mSelected = mDesignations[0];
                DialogResult = DialogResult.OK;
                return;
            }
            if (ShowDialog() == DialogResult.OK && ResultListBox.SelectedIndex >= 0)
                mSelected = mDesignations[ResultListBox.SelectedIndex];
            else
                DialogResult = DialogResult.Cancel;
        }

        private void Search()
        {
            mDesignations = Designation.GetDesignations(mType, SearchVEdit.Text, mValidAt);
            ResultListBox.Items.Clear();
            foreach (Designation designation in mDesignations)
                ResultListBox.Items.Add(designation.GetDesignationRoot().GetDesignation());
            if (mDesignations.Count > 0)
                ResultListBox.SelectedIndex = 0;
        }

        public Designation GetSelected()
        {
            return mSelected;
        }
    }
}
