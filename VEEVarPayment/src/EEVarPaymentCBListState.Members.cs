/*
 * Builds the CB list state and holds its lookups: those of the filter fields, which open the
 * controller's search forms for the current company at the filter's from date, and those of the
 * grid cells, which use the current row's valid-from. An empty date becomes MAXDATE through
 * OrMaxDate, which the fast list state shares. The filter lookups write the chosen key and text
 * back into the frame. The chosen cost centre and cost unit stay in mCostCenterVP and mCostUnitVP,
 * where the controller's GetFilter reads their object ids. A cancelled lookup puts the previous
 * choice back into the fields.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VEEVarPayment {
    /// <summary>
    /// The other half of the current list: construction, the lookups of the filter fields and
    /// the lookups of the grid cells.
    /// </summary>
    public partial class EEVarPaymentCBListState {
        /// <summary>
        /// Key and long description of the value type last confirmed for the filter. They outlive
        /// each search, so a cancelled lookup can show them again. Both start empty.
        /// </summary>
        private string mFilterValueType = "";
        private string mFilterValueTypeText = "";

        public EEVarPaymentCBListState(TVEEVarPaymentCBListFrame frame, EEVarPaymentController controller, DataSource<VarPayment, EmptyData> dataSource)
            : base(controller, frame.Grid) {
            mFrame = frame;
            mController = controller;
            mDataSource = dataSource;
            mStringList = new TTntStringList();
            ClearFilterFields();
        }

        /// <summary>
        /// The row's valid-from, or MAXDATE while it is empty: the date the lookups of a row use.
        /// </summary>
        private VDate RowDate() {
            return OrMaxDate(mGrid.GetCellValueAsVDate(COL_EDIT_INTERNALVALIDFROM, mPos));
        }

        /// <summary>
        /// A null or empty date gives a new VDate holding MAXDATE; any other date is returned as
        /// passed. It is internal static so the fast list state can reuse it.
        /// </summary>
        internal static VDate OrMaxDate(VDate date) {
            return date == null || date.IsEmpty() ? new VDate(VDate.MAXDATE) : date;
        }

        /// <summary>
        /// The filter's from date, or MAXDATE while it is empty: the date the filter lookups use.
        /// </summary>
        private VDate FilterDate() {
            return OrMaxDate(mFrame.FromVDateField.GetVDate());
        }

        public void SearchValueTypeForFilter(bool mustShow, string key) {
            int number;
            // A key that is empty or not a number leaves number at 0, because TryParse sets its
            // out value to 0 on failure, and 0 is then passed to the search form.
            Int32.TryParse(key, out number);
            mController.GetValueTypeUserSearchForm().ShowValueTypes(mustShow, mController.GetCurrentCompany().ObjectID, number, FilterDate());
            // The dialog result is read after ShowValueTypes returns. Only OK replaces the stored
            // key and text.
            if (mController.GetValueTypeUserSearchForm().DialogResult == DialogResult.OK) {
                mFilterValueType = mController.GetValueTypeUserSearchForm().GetSelected().GetRoot().GetVTypeKey().ToString();
                mFilterValueTypeText = mController.GetValueTypeUserSearchForm().GetSelected().GetHistory().GetFoundationGeneral().GetLongDescription();
            }
            // These lines run after OK and after cancel alike. After a cancel, a key typed but not
            // confirmed is overwritten by the last confirmed one, or by empty text if none was
            // confirmed.
            mFrame.ValueTypeVEditPanel.Text = mFilterValueType;
            mFrame.ValueTypeVEdit.Text = mFilterValueTypeText;
        }

        public void SearchCostCenterForFilter(bool mustShow, string key) {
            // Both date arguments get the same filter date.
            mController.GetCostCenterSearchForm().ShowCostCenters(mustShow, mController.GetCurrentCompany().ObjectID, key, "", "", FilterDate(), FilterDate());
            if (mController.GetCostCenterSearchForm().DialogResult == DialogResult.OK) {
                // The new wrapper becomes the filter's cost centre; GetFilter takes its object id
                // from here, not from the panel text.
                mCostCenterVP = new PersonnelWrapper.CostCenter(mController.GetCostCenterSearchForm().GetSelected());
                mFrame.CostCenterVEditPanel.Text = mCostCenterVP.GetRoot().GetCostCenter();
                mFrame.CostCenterDescriptionVEdit.Text = mCostCenterVP.GetHistory().GetLongDescription();
            } else {
                // On cancel, the fields show the previous cost centre again, or stay empty while
                // none has been chosen.
                mFrame.CostCenterVEditPanel.Text = mCostCenterVP == null ? "" : mCostCenterVP.GetRoot().GetCostCenter();
                mFrame.CostCenterDescriptionVEdit.Text = mCostCenterVP == null ? "" : mCostCenterVP.GetHistory().GetLongDescription();
            }
        }

        public void SearchCostUnitForFilter(bool mustShow, string key) {
            // Works like the cost-centre lookup, with mCostUnitVP as the kept choice.
            mController.GetCostUnitSearchForm().ShowCostUnits(mustShow, mController.GetCurrentCompany().ObjectID, key, "", "", FilterDate(), FilterDate());
            if (mController.GetCostUnitSearchForm().DialogResult == DialogResult.OK) {
                mCostUnitVP = new PersonnelWrapper.PCostUnit(mController.GetCostUnitSearchForm().GetSelected());
                mFrame.CostUnitVEditPanel.Text = mCostUnitVP.GetRoot().GetPCostUnit();
                mFrame.CostUnitDescriptionVEdit.Text = mCostUnitVP.GetHistory().GetLongDescription();
            } else {
                mFrame.CostUnitVEditPanel.Text = mCostUnitVP == null ? "" : mCostUnitVP.GetRoot().GetPCostUnit();
                mFrame.CostUnitDescriptionVEdit.Text = mCostUnitVP == null ? "" : mCostUnitVP.GetHistory().GetLongDescription();
            }
        }

        private void SearchValueType(bool mustShow, int key) {
            // The grid lookups only open the form with the row's date; none of them reads a result
            // here.
            mController.GetValueTypeUserSearchForm().ShowValueTypes(mustShow, mController.GetCurrentCompany().ObjectID, key, RowDate());
        }

        private void SearchEmployee(bool mustShow, string pnr, string name) {
            // The employee lookup takes no date, only the company, personnel number and name.
            mController.GetEmployeeSearchForm().ShowEmployees(mustShow, mController.GetCurrentCompany().ObjectID, pnr, name);
        }

        private void SearchCostUnit(bool mustShow, string key) {
            mController.GetCostUnitSearchForm().ShowCostUnits(mustShow, mController.GetCurrentCompany().ObjectID, key, "", "", RowDate(), RowDate());
        }

        private void SearchCostCenter(bool mustShow, string key) {
            mController.GetCostCenterSearchForm().ShowCostCenters(mustShow, mController.GetCurrentCompany().ObjectID, key, "", "", RowDate(), RowDate());
        }
    }
}
