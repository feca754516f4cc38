// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    public delegate void FinishDelegate(int finishCode);

    /// <summary>
    /// The employments of a search, handed over one by one; EventFinish tells that the search
    /// has ended (all rows handed over, or stopped).
    /// </summary>
    public class EEEmploymentCallback : VCallback<EEEmployment>
    {
        public event FinishDelegate EventFinish;

        public EEEmploymentCallback(IEnumerable<EEEmployment> rows) : base(rows)
        {
        }

        protected override void OnFinished()
        {
            if (EventFinish != null)
                EventFinish(0);
        }
    }
}
