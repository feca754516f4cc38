using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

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
        /// Marks the cell of an employee who has left (date of withdrawal up to today): red text
        /// and the date of withdrawal as the cell's tool tip.
        /// </summary>
        public static void MarkWithDrawalEE(DataGridViewCellPaintingEventArgs e, EmployeeShort employee, VStateGrid grid)
        {
            VDate withDrawal = employee.GetDateOfWithDrawal();
            if (withDrawal == null || withDrawal.IsEmpty() || withDrawal > Store.Today)
                return;
            e.CellStyle.ForeColor = Color.Red;
            e.CellStyle.SelectionForeColor = Color.Red;
            DataGridViewCell cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            string text = "Ausgetreten zum " + withDrawal;
            if (cell.ToolTipText != text)
                cell.ToolTipText = text;
        }
    }
}
