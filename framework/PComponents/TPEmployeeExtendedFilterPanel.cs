/*
 * Builds, in code, a small panel with a first-name field and two entry-date fields, each with a
 * German label, and turns what is typed into an EmployeeExtendedFilter. The positions of all six
 * controls derive from two left margins, and setting either margin lays them out again. The
 * company oid given through SetCompany is copied into every filter. ClearFilterFields blanks the
 * three inputs but leaves the company as it is.
 */
using System.Windows.Forms;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// The extra employee filters of a list ("Filter erweitern"): first name and entry date
    /// from/until, in two columns whose left margins the frame sets.
    /// </summary>
    public class TPEmployeeExtendedFilterPanel : UserControl
    {
        public TVEdit FirstnameVEdit = new TVEdit();
        public TVDateField EntryFromVDateField = new TVDateField();
        public TVDateField EntryUntilVDateField = new TVDateField();
        private readonly Label mFirstnameLabel = new Label();
        private readonly Label mEntryFromLabel = new Label();
        private readonly Label mEntryUntilLabel = new Label();
        private string mOidCompany = "";
        private int mLeftMarginColumn1 = 110;
        private int mLeftMarginColumn2 = 460;

        public TPEmployeeExtendedFilterPanel()
        {
            mFirstnameLabel.Text = "Vorname";
            mEntryFromLabel.Text = "Eintritt ab";
            mEntryUntilLabel.Text = "Eintritt bis";
            FirstnameVEdit.Name = "FirstnameVEdit";
            EntryFromVDateField.Name = "EntryFromVDateField";
            EntryUntilVDateField.Name = "EntryUntilVDateField";
            Controls.AddRange(new Control[] { mFirstnameLabel, FirstnameVEdit, mEntryFromLabel, EntryFromVDateField, mEntryUntilLabel, EntryUntilVDateField });
            Arrange();
        }

        public int LeftMarginColumn1
        {
            get { return mLeftMarginColumn1; }
            set { mLeftMarginColumn1 = value; Arrange(); }
        }

        public int LeftMarginColumn2
        {
            get { return mLeftMarginColumn2; }
            set { mLeftMarginColumn2 = value; Arrange(); }
        }

        private void Arrange()
        {
            // Each label ends 4 pixels short of its field. With margin 1 at 110, the first-name
            // label spans 0 to 106 and the edit starts at 110. Column 2 labels are 106 wide and
            // start 110 left of margin 2, so at 460 they span 350 to 456. The rows sit at tops 3
            // and 30, with labels 3 pixels lower so their text lines up with the fields.
            mFirstnameLabel.SetBounds(0, 6, mLeftMarginColumn1 - 4, 16);
            FirstnameVEdit.SetBounds(mLeftMarginColumn1, 3, 200, 21);
            mEntryFromLabel.SetBounds(mLeftMarginColumn2 - 110, 6, 106, 16);
            EntryFromVDateField.SetBounds(mLeftMarginColumn2, 3, 80, 21);
            mEntryUntilLabel.SetBounds(mLeftMarginColumn2 - 110, 33, 106, 16);
            EntryUntilVDateField.SetBounds(mLeftMarginColumn2, 30, 80, 21);
        }

        public void SetCompany(string oidCompany)
        {
            // Null is stored as "", so a filter never carries a null company oid.
            mOidCompany = oidCompany ?? "";
        }

        public void ClearFilterFields()
        {
            FirstnameVEdit.Text = "";
            EntryFromVDateField.Text = "";
            EntryUntilVDateField.Text = "";
        }

        /// <summary>
        /// The filter as filled in; the caller owns it.
        /// </summary>
        public EmployeeExtendedFilter GetFilter()
        {
            EmployeeExtendedFilter filter = new EmployeeExtendedFilter();
            filter.OidPCompany = mOidCompany;
            // The first name is trimmed; both dates are taken through GetVDate as they stand,
            // blank fields included.
            filter.Firstname = FirstnameVEdit.Text.Trim();
            filter.EntryFrom = EntryFromVDateField.GetVDate();
            filter.EntryUntil = EntryUntilVDateField.GetVDate();
            return filter;
        }
    }
}
