// Part of the in-memory stand-in for the business kernel and its database.
namespace BaseWrapper
{
    /// <summary>
    /// One sort field and its direction.
    /// </summary>
    public class SortierungElement
    {
        private string mField;
        private bool mAscending;

        public SortierungElement(string field, bool ascending)
        {
            mField = field;
            mAscending = ascending;
        }

        public string GetField()
        {
            return mField;
        }

        public bool IsAscending()
        {
            return mAscending;
        }
    }
}
