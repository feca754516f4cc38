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
    /// An amount cell: takes numbers as the German locale writes them, shown with its decimal places.
    /// </summary>
    public class VFixedCellFormatter : VCellFormatter
    {
        private int mDecimalPlaces = 2;

        public void SetDecimalPlaces(int places)
        {
            mDecimalPlaces = places;
        }

        public int GetDecimalPlaces()
        {
            return mDecimalPlaces;
        }

        private bool mShowZero = true;

        /// <summary>
        /// False shows a zero as a blank cell.
        /// </summary>
        public void SetShowZero(bool showZero)
        {
            mShowZero = showZero;
        }

        public bool GetShowZero()
        {
            return mShowZero;
        }

        private string mSuffix = "";

        /// <summary>
        /// A unit written after the number (e.g. " %").
        /// </summary>
        public void SetSuffix(ref string suffix)
        {
            mSuffix = suffix;
        }

        public override bool IsValidText(string text)
        {
            decimal value;
            return text.Trim().Length == 0 || decimal.TryParse(mSuffix.Length > 0 ? text.Replace(mSuffix, "") : text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.GetCultureInfo("de-DE"), out value);
        }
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

    /// <summary>
    /// A check cell: X is ticked, blank is not; a double click toggles it.
    /// </summary>
    public class VBoolCellFormatter : VCellFormatter
    {
        public override bool IsValidText(string text)
        {
            text = text.Trim();
            return text.Length == 0 || text == "X" || text == "x";
        }
    }
}
