using System.Collections.Generic;
using PersonnelWrapper;

namespace PForms
{
    /// <summary>
    /// Search for a statistical value of a company: lists the values whose key starts with what
    /// was typed, as "key - description".
    /// </summary>
    public class TVStatisticalValueSearchForm : TVSearchForm<StatisticalValueShort>
    {
        private string mOidPCompany;

        public TVStatisticalValueSearchForm() : base("StatisticalValueSearchForm", "Suche statistische Werte")
        {
        }

        public void ShowStatisticalValues(bool mustShow, string text, string oidPCompany)
        {
            mOidPCompany = oidPCompany;
            ShowSearch(mustShow, text);
        }

        protected override List<StatisticalValueShort> Find(string text)
        {
            return StatisticalValueShort.GetStatisticalValues(mOidPCompany, text);
        }

        protected override string GetKey(StatisticalValueShort item) { return item.GetRoot().GetKey(); }
        protected override string GetLine(StatisticalValueShort item) { return item.GetRoot().GetKey() + " - " + item.GetRoot().GetDescription(); }
    }
}
