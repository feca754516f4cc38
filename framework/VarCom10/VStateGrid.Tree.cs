using System.Collections.Generic;
using System.Text;

namespace VarCom10
{
    public enum CellHAlign
    {
        Left,
        Center,
        Right
    }

    public enum CellVAlign
    {
        Top,
        Center,
        Bottom
    }

    /// <summary>
    /// Tree lines: a cell shows a row of images from the shared list (indent 46, leaf 22,
    /// closed 23, open 24). The art is not part of the program, so the cell writes them as text.
    /// Rows can be inserted and removed where a line is expanded or collapsed.
    /// </summary>
    public partial class VStateGrid
    {
        private static readonly Dictionary<int, string> sImageTexts = new Dictionary<int, string> { { 22, "· " }, { 23, "+ " }, { 24, "- " }, { 46, "   " } };

        /// <summary>
        /// Starts the images of a cell anew.
        /// </summary>
        public void AddMultiImage(int col, int row, int count, CellHAlign hAlign, CellVAlign vAlign)
        {
            Rows[row].Cells[col].Tag = new List<int>();
            SetCellValue(col, row, "");
        }

        public void AddCellImage(int col, int row, int imageIndex)
        {
            List<int> images = Rows[row].Cells[col].Tag as List<int>;
            if (images == null)
                Rows[row].Cells[col].Tag = images = new List<int>();
            images.Add(imageIndex);
            StringBuilder text = new StringBuilder();
            foreach (int image in images)
            {
                string imageText;
                text.Append(sImageTexts.TryGetValue(image, out imageText) ? imageText : "");
            }
            SetCellValue(col, row, text.ToString());
        }

        public void InsertRow(int row)
        {
            mFilling++;
            try
            {
                Rows.Insert(row, 1);
            }
            finally
            {
                mFilling--;
            }
        }

        protected override void OnCellFormatting(System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (mState != null && e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                System.Windows.Forms.DataGridViewContentAlignment alignment = mState.GridGetAlignment(e.ColumnIndex, e.RowIndex);
                if (alignment != System.Windows.Forms.DataGridViewContentAlignment.NotSet)
                    e.CellStyle.Alignment = alignment;
            }
        }

        /// <summary>
        /// The grid row of an object of the list; the rows keep the list's order.
        /// </summary>
        public int DataToCellRowIndex(int row)
        {
            return row;
        }
    }
}
