/*
 * Lets the user pick cost centres of a company. SetCostCentreBasesToIgnore sets the ignore list on
 * its own, and that list stays in force for later ShowForm calls until it is set again. ShowForm
 * keeps the filter and opens the base select form with its FromCode as start text. Find and
 * Describe give the base the matches and their row text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using BasicCostingWrapper;
using VNomledgerDialogs;

namespace CostingDialogs
{
    /// <summary>
    /// Search for cost centres of a company; several can be picked.
    /// </summary>
    public class TVSelectCostCentreBaseForm : TVSelectForm<CostCentreBase>
    {
        private CostCentreBaseFilter mFilter;
        private List<string> mIgnore = new List<string>();

        public TVSelectCostCentreBaseForm() : base("SelectCostCentreBaseForm", "Kostenstelle auswählen")
        {
        }

        public void SetCostCentreBasesToIgnore(List<CostCentreBase> ignore)
        {
            mIgnore = ignore == null ? new List<string>() : ignore.ConvertAll(c => c.ObjectID);
        }

        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool mustShow)
        {
            // The short form picks a single cost centre.
            return ShowForm(filter, company, mustShow, false);
        }

        public DialogResult ShowForm(CostCentreBaseFilter filter, CompanyShort company, bool mustShow, bool multi)
        {
            mFilter = filter;
            return ShowFor(filter.FromCode, mustShow, multi);
        }

        protected override List<CostCentreBase> Find(string codeStart)
        {
            // Needs ShowForm to have set mFilter, of which only the company is used; codes match
            // by a case-insensitive prefix, so "1" finds "100" and "1A".
            return CostCentreBase.GetCostCentreBases(new CostCentreBaseFilter { OidCompany = mFilter.OidCompany }).FindAll(c => !mIgnore.Contains(c.ObjectID) && c.Code.StartsWith(codeStart, StringComparison.OrdinalIgnoreCase));
        }

        protected override string Describe(CostCentreBase item)
        {
            return item.Code + "  " + item.Name;
        }

        public List<CostCentreBase> GetSelectedCostCentreBases() { return SelectedAll(); }
        public CostCentreBase GetSelectedCostCentreBase() { return Selected(); }
    }
}
