/*
 * Links a TPReportFilterPanel to a document controller as a VState. Construction registers the
 * state on the panel, and the panel then asks it for the current company's object ID. The
 * document's reload, print and filter calls are passed through to the panel. Disposing detaches
 * the state from the panel again.
 */
using System.Collections.Generic;
using PersonnelWrapper;
using VarCom10;

namespace PComponents
{
    /// <summary>
    /// The state of a report filter panel within its document: it gives the panel the document's
    /// company and hands out the panel's filters.
    /// </summary>
    public class PReportFilterListState : VState
    {
        private TPReportFilterPanel mPanel;
        private VState mOwner;

        public PReportFilterListState(TPReportFilterPanel panel, VDocumentController controller, VState owner) : base(controller)
        {
            mPanel = panel;
            mOwner = owner;
            // Until this runs, the panel's IsReloadable is false and its Reload does nothing.
            mPanel.SetState(this);
        }

        public string GetOidPCompany()
        {
            BaseWrapper.BWObjectStruct company = mDocumentController.GetCurrentCompany();
            // When there is no current company the result is "", and the panel then uses "" as the
            // company oid for its reads and filters.
            return company == null ? "" : company.ObjectID;
        }

        public override bool IsReloadable() { return mPanel.IsReloadable(); }
        public override bool IsPrintable() { return mPanel.IsPrintable(); }
        public override void Reload() { mPanel.Reload(); }

        /// <summary>
        /// "Alle" and "Keine" are there while employees are listed.
        /// </summary>
        public override void UpdateActions()
        {
            bool listed = mPanel.EmployeeCheckedListBox.Items.Count > 0;
            mPanel.SelectAllButton.Enabled = listed;
            mPanel.DeselectAllButton.Enabled = listed;
        }

        public void GetFirstFilter(ref ReportFirstFilter filter)
        {
            mPanel.GetFirstFilter(ref filter);
        }

        public List<ReportSecondFilter> GetSecondFilter()
        {
            return mPanel.GetSecondFilter();
        }

        public void GetThirdFilter(ref ReportThirdFilter filter)
        {
            mPanel.GetThirdFilter(ref filter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && mPanel != null)
            {
                // Once detached, the panel's IsReloadable turns false because its state is null. A
                // second Dispose finds mPanel null and skips this block.
                mPanel.SetState(null);
                mPanel = null;
            }
            base.Dispose(disposing);
        }
    }
}
