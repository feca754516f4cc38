// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    /// <summary>
    /// Sort specification: a list of fields with their direction.
    /// </summary>
    public class Sortierung : IDisposable
    {
        private List<SortierungElement> mElements;

        public Sortierung()
        {
            mElements = new List<SortierungElement>();
        }

        public Sortierung(Sortierung copy)
        {
            mElements = new List<SortierungElement>(copy.mElements);
        }

        public void SetSortierungElements(List<SortierungElement> elements)
        {
            mElements = elements == null ? new List<SortierungElement>() : new List<SortierungElement>(elements);
        }

        public List<SortierungElement> GetSortierungElements()
        {
            return new List<SortierungElement>(mElements);
        }

        public void Dispose()
        {
        }
    }
}
