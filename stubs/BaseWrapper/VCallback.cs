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
        private bool mFinished;

        public VCallback(IEnumerable<T> rows)
        {
            mRows = new Queue<T>(rows);
        }

        /// <summary>
        /// The next row, or null when the query has ended.
        /// </summary>
        public T PopFront()
        {
            if (!mStopped && mRows.Count > 0)
                return mRows.Dequeue();
            Finish();
            return null;
        }

        public bool IsRunning()
        {
            return !mStopped && mRows.Count > 0;
        }

        public void Stop()
        {
            mStopped = true;
            Finish();
        }

        private void Finish()
        {
            if (!mFinished)
            {
                mFinished = true;
                OnFinished();
            }
        }

        /// <summary>
        /// Runs once when the query has ended: all rows handed over, or stopped.
        /// </summary>
        protected virtual void OnFinished()
        {
        }
    }
}
