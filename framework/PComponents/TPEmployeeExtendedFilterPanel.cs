using System.Windows.Forms;
using PersonnelBosEEWrapper;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// More employee filters for a list: a range of personnel numbers.
    /// </summary>
    public class TPEmployeeExtendedFilterPanel : UserControl
    {
        public TVNumberField PnrFromVNumberField = new TVNumberField();
        public TVNumberField PnrUntilVNumberField = new TVNumberField();
        private string mOidCompany = "";

        public int LeftMarginColumn1 { get; set; }
        public int LeftMarginColumn2 { get; set; }

        public TPEmployeeExtendedFilterPanel()
        {
            Label from = new Label { Text = "Pers.-Nr. von", AutoSize = true };
            from.SetBounds(0, 6, 100, 16);
            Label until = new Label { Text = "bis", AutoSize = true };
            until.SetBounds(190, 6, 30, 16);
            PnrFromVNumberField.IntegerOnly = true;
            PnrFromVNumberField.SetBounds(100, 3, 80, 21);
            PnrUntilVNumberField.IntegerOnly = true;
            PnrUntilVNumberField.SetBounds(220, 3, 80, 21);
            Controls.AddRange(new Control[] { from, PnrFromVNumberField, until, PnrUntilVNumberField });
        }

        public void SetCompany(string oidCompany)
        {
            mOidCompany = oidCompany ?? "";
        }

        public void ClearFilterFields()
        {
            PnrFromVNumberField.Text = "";
            PnrUntilVNumberField.Text = "";
        }

        public EmployeeExtendedFilter GetFilter()
        {
            return new EmployeeExtendedFilter { PnrFrom = PnrFromVNumberField.GetInt(), PnrUntil = PnrUntilVNumberField.GetInt() };
        }
    }
}
