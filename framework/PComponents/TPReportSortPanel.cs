/*
 * A user control for building a report's sort order from a grid of fixed fields, each row holding
 * an include tick, the field name and a descending tick. The up and down buttons move the current
 * row, and that row order becomes the sort priority. GetSelectedSorts reads the grid from top to
 * bottom and turns each ticked row into one element of a Sortierung.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BaseWrapper;

namespace PComponents
{
    /// <summary>
    /// Chooses the sort order of a report: the fields ticked in "Sortieren", in the order of the
    /// rows (moved with "Nach oben"/"Nach unten"), each ascending unless "Absteigend" is ticked.
    /// </summary>
    public class TPReportSortPanel : UserControl
    {
        /// <summary>
        /// Each entry becomes one grid row, in this order, and the field name in column 1 is the
        /// text that GetSelectedSorts hands to each SortierungElement.
        /// </summary>
        public static readonly string[] Fields = { "Personalnummer", "Name", "Vorname", "Eintrittsdatum" };

        public DataGridView SortGrid;
        public Button UpButton;
        public Button DownButton;

        public int Left0 { get; set; }
        public int Width0 { get; set; }

        public TPReportSortPanel()
        {
            SortGrid = new DataGridView();
            SortGrid.AllowUserToAddRows = false;
            SortGrid.AllowUserToDeleteRows = false;
            SortGrid.RowHeadersVisible = false;
            SortGrid.SetBounds(8, 8, 330, 120);
            SortGrid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Sortieren", Width = 70 });
            SortGrid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = "Feld", ReadOnly = true, Width = 160 });
            SortGrid.Columns.Add(new DataGridViewCheckBoxColumn { HeaderText = "Absteigend", Width = 80 });
            foreach (DataGridViewColumn column in SortGrid.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            // Only the first field (Personalnummer) starts ticked, so a panel left untouched sorts
            // by personnel number ascending.
            foreach (string field in Fields)
                SortGrid.Rows.Add(field == Fields[0], field, false);
            UpButton = new Button();
            UpButton.Text = "Nach oben";
            UpButton.SetBounds(346, 8, 90, 23);
            UpButton.Click += delegate { MoveCurrentRow(-1); };
            DownButton = new Button();
            DownButton.Text = "Nach unten";
            DownButton.SetBounds(346, 36, 90, 23);
            DownButton.Click += delegate { MoveCurrentRow(1); };
            Controls.AddRange(new Control[] { SortGrid, UpButton, DownButton });
            Size = new Size(546, 145);
        }

        private void MoveCurrentRow(int by)
        {
            // Commits a checkbox edit that is still open, so that its value travels with the row
            // when the row is removed and reinserted.
            SortGrid.EndEdit();
            int row = SortGrid.CurrentCell == null ? -1 : SortGrid.CurrentCell.RowIndex;
            // Stops when there is no current cell or the target lies outside the grid; for
            // example, row 0 moved by -1 gives -1, and the last row moved by +1 gives Rows.Count.
            if (row < 0 || row + by < 0 || row + by >= SortGrid.Rows.Count)
                return;
            DataGridViewRow moved = SortGrid.Rows[row];
            SortGrid.Rows.RemoveAt(row);
            SortGrid.Rows.Insert(row + by, moved);
            // Puts the current cell back on the moved row, so repeated clicks keep moving the same
            // row.
            SortGrid.CurrentCell = SortGrid.Rows[row + by].Cells[1];
        }

        public Sortierung GetSelectedSorts()
        {
            // Without this, a tick the user just clicked but has not yet committed would be
            // missed.
            SortGrid.EndEdit();
            List<SortierungElement> elements = new List<SortierungElement>();
            foreach (DataGridViewRow row in SortGrid.Rows)
            {
                // Comparing with true.Equals treats a null or unset cell as not ticked; the
                // ascending flag is the opposite of the Absteigend tick.
                if (true.Equals(row.Cells[0].Value))
                    elements.Add(new SortierungElement((string)row.Cells[1].Value, !true.Equals(row.Cells[2].Value)));
            }
            Sortierung sorts = new Sortierung();
            sorts.SetSortierungElements(elements);
            return sorts;
        }
    }
}
