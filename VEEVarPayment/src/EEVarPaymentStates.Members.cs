/*
 * Constructors of four list states, which pass the controller and the frame's grid to the base,
 * keep the frame, controller and data source, and make a new string list. The fast list state also
 * has grid lookups that match the CB list's, except that the row date comes from column 6. The
 * controller's GetFilter builds the current list's filter from the CB list frame and from the cost
 * centre and cost unit last confirmed in its state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using PersonnelBosEEWrapper;
using VarCom10;

namespace VEEVarPayment
{
	public partial class EEVarPaymentListState
	{
		/// <summary>
		/// Unlike the CB list state's constructor, this one and the two below clear no filter
		/// fields.
		/// </summary>
		public EEVarPaymentListState(TVEEVarPaymentListFrame frame, EEVarPaymentController controller, DataSource<VarPayment, EmptyData> dataSource)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
		}
	}

	public partial class EEVarPaymentEvaListState
	{
		public EEVarPaymentEvaListState(TVEEVarPaymentEvaListFrame frame, EEVarPaymentController controller, DataSource<VarPayment, EmptyData> dataSource)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
		}
	}

	public partial class EvaVarPaymentListState
	{
		public EvaVarPaymentListState(TVEvaVarPaymentListFrame frame, EEVarPaymentController controller, DataSource<VarPayment, EmptyData> dataSource)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
		}
	}

	/// <summary>
	/// Construction and the lookups of the fast entry grid (gültig ab in column 6).
	/// </summary>
	public partial class EEVarPaymentFastListState
	{
		public EEVarPaymentFastListState(TVEEVarPaymentFastListFrame frame, EEVarPaymentController controller, DataSource<VarPayment, EmptyData> dataSource)
			: base(controller, frame.Grid)
		{
			mFrame = frame;
			mController = controller;
			mDataSource = dataSource;
			mStringList = new TTntStringList();
		}

		private VDate RowDate()
		{
			// An empty valid-from cell, such as on a row not yet filled in, gives MAXDATE, so the
			// lookups still get a date.
			return EEVarPaymentCBListState.OrMaxDate(mGrid.GetCellValueAsVDate(6, mPos));
		}

		private void SearchValueType(bool mustShow, int key)
		{
			// The lookups below open the controller's search forms for the current company; the
			// cost unit and cost centre ones pass the row date as both dates.
			mController.GetValueTypeUserSearchForm().ShowValueTypes(mustShow, mController.GetCurrentCompany().ObjectID, key, RowDate());
		}

		private void SearchEmployee(bool mustShow, string pnr, string name)
		{
			mController.GetEmployeeSearchForm().ShowEmployees(mustShow, mController.GetCurrentCompany().ObjectID, pnr, name);
		}

		private void SearchCostUnit(bool mustShow, string key)
		{
			mController.GetCostUnitSearchForm().ShowCostUnits(mustShow, mController.GetCurrentCompany().ObjectID, key, "", "", RowDate(), RowDate());
		}

		private void SearchCostCenter(bool mustShow, string key)
		{
			mController.GetCostCenterSearchForm().ShowCostCenters(mustShow, mController.GetCurrentCompany().ObjectID, key, "", "", RowDate(), RowDate());
		}
	}

	public partial class EEVarPaymentController
	{
		/// <summary>
		/// The filter of the current list as its fields say; each call gives a new list, which
		/// the caller releases.
		/// </summary>
		public List<VarPaymentFilter> GetFilter()
		{
			// The frame and state are read straight from the form, so the filter reflects what the
			// fields hold when GetFilter is called.
			TVEEVarPaymentCBListFrame frame = mForm.VEEVarPaymentCBListFrame1;
			EEVarPaymentCBListState state = mForm.mEEVarPaymentCBListState;
			VarPaymentFilter filter = new VarPaymentFilter();
			filter.SetOidPCompany(GetCurrentCompany().ObjectID);
			// An empty or blank personnel-number field gives 0 without calling GetInt; for
			// example, "  " trims to length 0.
			filter.SetPersonnelNumber(frame.PersNumberVNumberField.Text.Trim().Length > 0 ? frame.PersNumberVNumberField.GetInt() : 0);
			filter.SetSurname(frame.SurnameVEdit.Text.Trim());
			filter.SetFixedDateOfWithDrawal(frame.FixedDateOfWithDrawalVDateField.GetVDate());
			// The value-type key is the panel's text as it stands; after a lookup it matches the
			// confirmed key, because the lookup writes that key back.
			filter.SetValueTypeKey(frame.ValueTypeVEditPanel.Text);
			// The cost centre and cost unit come from the state's last confirmed choices, or empty
			// when there are none; their panel text is not read here.
			filter.SetOidCostCenter(state.mCostCenterVP == null ? "" : state.mCostCenterVP.GetObjectID());
			filter.SetOidCostUnit(state.mCostUnitVP == null ? "" : state.mCostUnitVP.GetObjectID());
			filter.SetAfterJournalized(frame.AfterJournalizedVCheckBox.Checked);
			filter.SetFrom(frame.FromVDateField.GetVDate());
			filter.SetUntil(frame.UntilVDateField.GetVDate());
			filter.SetExtendedFilter(frame.TPEmployeeExtendedFilterPanel1.GetFilter());
			// The single filter is wrapped in a new one-element list.
			return new List<VarPaymentFilter> { filter };
		}
	}
}
