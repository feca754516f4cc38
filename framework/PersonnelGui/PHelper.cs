using BaseWrapper;

namespace PersonnelGui
{
    /// <summary>
    /// Small helpers of the payroll documents.
    /// </summary>
    public static class PHelper
    {
        /// <summary>
        /// A key date as the payroll archive indexes it (dd.MM.yyyy).
        /// </summary>
        public static string GetViewDateD(VDate date)
        {
            return date.ToString();
        }

        /// <summary>
        /// Paints the cell of an employee who has left (withdrawal before today) in red.
        /// </summary>
        public static void MarkWithDrawalEE(System.Windows.Forms.DataGridViewCellPaintingEventArgs e, PersonnelBosEEWrapper.EmployeeShort employee, VarCom10.VStateGrid grid)
        {
            if (e.CellStyle != null && !employee.GetDateOfWithDrawal().IsEmpty() && employee.GetDateOfWithDrawal() < new VDate())
                e.CellStyle.ForeColor = System.Drawing.Color.Red;
        }
    }
}
