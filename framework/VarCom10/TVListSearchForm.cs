using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VarCom10
{
    /// <summary>
    /// The layout and list of a search form: an edit whose text is searched as it changes, the
    /// list of what was found (a double click takes the line), OK and Cancel. The searches decide
    /// when they show the form and what they take.
    /// </summary>
    public abstract class TVListSearchForm<T> : TVForm where T : class
    {
        public TVEdit SearchVEdit;
        public ListBox ResultListBox;
        public Button OkButton;
        public Button Cancel_Button;
        protected List<T> mFound = new List<T>();

        protected TVListSearchForm(string id, string text, int width, int listHeight)
        {
            SearchVEdit = new TVEdit();
            SearchVEdit.SetBounds(12, 12, width, 21);
            SearchVEdit.TextChanged += delegate { Search(); };
            ResultListBox = new ListBox();
            ResultListBox.SetBounds(12, 40, width, listHeight);
            ResultListBox.DoubleClick += delegate { if (ResultListBox.SelectedIndex >= 0) DialogResult = DialogResult.OK; };
            OkButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            OkButton.SetBounds(width - 144, listHeight + 50, 75, 25);
            Cancel_Button = new Button { Text = "Abbrechen", DialogResult = DialogResult.Cancel };
            Cancel_Button.SetBounds(width - 63, listHeight + 50, 75, 25);
            Controls.AddRange(new Control[] { SearchVEdit, ResultListBox, OkButton, Cancel_Button });
            AcceptButton = OkButton;
            CancelButton = Cancel_Button;
            ClientSize = new Size(width + 24, listHeight + 85);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ID = id;
            Text = text;
        }

        protected abstract List<T> Find(string text);
        protected abstract string GetLine(T item);

        /// <summary>
        /// Lists what fits the edit's text and selects the first line.
        /// </summary>
        protected void Search()
        {
            mFound = Find(SearchVEdit.Text.Trim());
            ResultListBox.Items.Clear();
            foreach (T item in mFound)
                ResultListBox.Items.Add(GetLine(item));
            if (mFound.Count > 0)
                ResultListBox.SelectedIndex = 0;
        }
    }
}
