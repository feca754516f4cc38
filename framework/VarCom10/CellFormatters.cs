using BaseWrapper;

namespace VarCom10
{
    /// <summary>
    /// Tells the grid how a cell is edited: its maximum length (0 = none), whether it must be
    /// filled, and which texts it takes.
    /// </summary>
    public class VCellFormatter
    {
        private int mMaxLength;
        private bool mInputRequired;

        public void SetMaxLength(int maxLength)
        {
            mMaxLength = maxLength;
        }

        public int GetMaxLength()
        {
            return mMaxLength;
        }

        public void SetInputRequired(bool required)
        {
            mInputRequired = required;
        }

        public bool IsInputRequired()
        {
            return mInputRequired;
        }

        public virtual bool IsValidText(string text)
        {
            return true;
        }
    }

    public class VDateCellFormatter : VCellFormatter
    {
        public override bool IsValidText(string text)
        {
            VDate date;
            return text.Trim().Length == 0 || VDate.TryParse(text, out date);
        }
    }

    public class VIntCellFormatter : VCellFormatter
    {
        public override bool IsValidText(string text)
        {
            int value;
            return text.Trim().Length == 0 || int.TryParse(text, out value);
        }
    }

    /// <summary>
    /// A cell whose value is picked in a search: double click or F4 opens it, and a typed text
    /// is looked up when the cell is left.
    /// </summary>
    public class VDetailCellFormatter : VCellFormatter
    {
    }

    /// <summary>
    /// A number cell whose value is picked in a search.
    /// </summary>
    public class VIntDetailCellFormatter : VDetailCellFormatter
    {
        public override bool IsValidText(string text)
        {
            int value;
            return text.Trim().Length == 0 || int.TryParse(text, out value);
        }
    }
}
