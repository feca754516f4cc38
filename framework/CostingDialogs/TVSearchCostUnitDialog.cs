/*
 * Lets the user pick one or several cost units of a company, leaving out the units passed to
 * ShowForm to ignore. ShowForm keeps the filter and the object IDs of the ignored units, then
 * opens the base select form with the filter's FromCode as start text. Find and Describe give the
 * base the matching units and their row text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BasicCostingWrapper;
using VarCom10;
using VNomledgerDialogs;

namespace CostingDialogs
{
    /// <summary>
    /// Search for cost units of a company; several can be picked.
    /// </summary>
    public class TVSearchCostUnitDialog : TVSelectForm<CostUnitShort>
    {
        private CostUnitFilter mFilter;
        private List<string> mIgnore = new List<string>();

        public TVSearchCostUnitDialog() : base("SearchCostUnitDialog", "Kostenträger auswählen")
        {
        }

        public void SetDocumentController(VDocumentController controller)
        {
        }

        public DialogResult ShowForm(CostUnitFilter filter, List<CostUnitShort> ignore, bool mustShow, bool multi)
        {
            mFilter = filter;
            // A null ignore list leaves nothing out; otherwise only the object IDs are kept for
            // the comparison in Find.
            mIgnore = ignore == null ? new List<string>() : ignore.ConvertAll(c => c.ObjectID);
            return ShowFor(filter.FromCode, mustShow, multi);
        }

        public DialogResult ShowForm(CostUnitFilter filter, List<CostUnitShort> ignore, bool mustShow, bool multi, string caption)
        {
            return ShowForm(filter, ignore, mustShow, multi);
        }

        protected override List<CostUnitShort> Find(string codeStart)
        {
            // Only the company is taken from the filter; the code test ignores case, so "k1"
            // matches "K100", and an empty start matches every unit.
            return CostUnitShort.GetCostUnits(new CostUnitFilter { OidFirma = mFilter.OidFirma }).FindAll(c => !mIgnore.Contains(c.ObjectID) && c.Code.StartsWith(codeStart, StringComparison.OrdinalIgnoreCase));
        }

        protected override string Describe(CostUnitShort item)
        {
            return item.Code + "  " + item.Name;
        }

        public List<CostUnitShort> GetSelectedCostunits() { return SelectedAll(); }
        public CostUnitShort GetSelectedCostunit() { return Selected(); }
    }
}
