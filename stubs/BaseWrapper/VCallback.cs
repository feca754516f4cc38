// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// Rows of a query that the kernel hands over one by one while it still reads them; Stop
    /// ends the query, and the rows not yet handed over are dropped.
    /// </summary>
    public class VCallback<T> where T : class
    {
        private readonly Queue<T> mRows;
        private bool mStopped;

        public VCallback(IEnumerable<T> rows)
        {
            mRows = new Queue<T>(rows);
        }

        /// <summary>
        /// The next row, or null when the query has ended.
        /// </summary>
        public T PopFront()
        {
            return mStopped || mRows.Count == 0 ? null : mRows.Dequeue();
        }

        public bool IsRunning()
        {
            return !mStopped && mRows.Count > 0;
        }

        public void Stop()
        {
            mStopped = true;
        }
    }
}
