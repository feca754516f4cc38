using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Search for a value type ("Wertart") of a company valid at a date, by the start of its key.
    /// </summary>
    public class TVValueTypeUserSearchForm : TVSearchForm<ValueTypeShort>
    {
        private string mOidCompany;
        private VDate mValidAt;

        public TVValueTypeUserSearchForm() : base("ValueTypeUserSearchForm", "Suche Wertarten")
        {
        }

        /// <summary>
        /// Looks up the value types of the company valid at validAt whose key starts with key
        /// (0 = any).
        /// </summary>
        public void ShowValueTypes(bool mustShow, string oidCompany, int key, VDate validAt)
        {
            mOidCompany = oidCompany;
            mValidAt = validAt == null ? null : new VDate(validAt);
            ShowSearch(mustShow, key == 0 ? "" : key.ToString());
        }

        protected override List<ValueTypeShort> Find(string text)
        {
            return ValueTypeShort.GetValueTypes(mOidCompany, text, "", mValidAt);
        }

        protected override string GetKey(ValueTypeShort item) { return item.GetRoot().GetVTypeKey().ToString(); }
        protected override string GetLine(ValueTypeShort item) { return item.GetRoot().GetVTypeKey() + "  " + item.GetHistory().GetFoundationGeneral().GetLongDescription(); }
    }
}
