/*
 * A user control that shows a header of three stacked labels: a bold key, a description and a
 * date. SetKey, SetDescription and SetVDate each write one label's text, and SetEmployeeDetails
 * fills both key and description from an employee. Left0 moves all three labels to the same left
 * edge.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace PComponents
{
    public enum TopPanelValues
    {
        HistoryValuesEmployee,
        TP_WITHOUT_DATE_AND_KEYLABEL,
        ptpv_EINP_EP
    }

    /// <summary>
    /// The head of a history view: the key and the description of the object shown, and the date.
    /// </summary>
    public class TPTopPanel : UserControl
    {
        private readonly Label mKey = new Label();
        private readonly Label mDescription = new Label();
        private readonly Label mDate = new Label();

        public string KeyLabel { get; set; }
        public string TopLabel { get; set; }
        public string VDateLabel { get; set; }
        public bool KeyVisible { get; set; }
        public bool TopLabelVisible { get; set; }
        public TopPanelValues Type { get; set; }

        public int Left0
        {
            get { return mKey.Left; }
            // The getter reads only the key label, which matches the others as long as they are
            // moved through this setter.
            set { mKey.Left = value; mDescription.Left = value; mDate.Left = value; }
        }

        public TPTopPanel()
        {
            mKey.SetBounds(110, 6, 400, 16);
            mDescription.SetBounds(110, 24, 400, 16);
            mDate.SetBounds(110, 42, 400, 16);
            // Derives the bold font from the control's own font, so the key keeps the same face
            // and size.
            mKey.Font = new Font(Font, FontStyle.Bold);
            Controls.AddRange(new Control[] { mKey, mDescription, mDate });
        }

        public void SetKey(string key)
        {
            mKey.Text = key;
        }

        public void SetDescription(string description)
        {
            mDescription.Text = description;
        }

        /// <summary>
        /// Shows the employee: personnel number and name.
        /// </summary>
        public void SetEmployeeDetails(PersonnelBosEEWrapper.EmployeeShort employee)
        {
            // A personnel number of 0 or less leaves the key empty instead of showing "0".
            SetKey(employee.GetPersonnelNumber() > 0 ? employee.GetPersonnelNumber().ToString() : "");
            // For example, surname "Meier" and first name "Anna" give "Meier, Anna"; with both
            // names empty, only ", " is shown.
            SetDescription(employee.GetSurname() + ", " + employee.GetFirstname());
        }

        public void SetVDate(VDate date)
        {
            // A null date clears the label; otherwise the date follows "Stand vom ".
            mDate.Text = date == null ? "" : "Stand vom " + date.ToString();
        }
    }
}
