/*
 * Builds the pre-values dialog and handles its OK, clear and show events and the employee and
 * value type lookups. The constructor creates every value wrapper and search form, builds the
 * controls, binds the filter state to the filter panel, resets the remembered values, and then
 * clears and refills the controls before it hooks the date events. A lookup writes its selection
 * into the pending "FromSearch" fields and into the controls. OKButtonClick then commits them
 * through SetMemory, and FillForm shows the committed values again the next time the dialog opens.
 */
using System;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace VEEVarPayment
{
	/// <summary>
	/// The other half of the pre-values dialog: construction, the OK, clear and show handlers,
	/// and the employee and value type lookups.
	/// </summary>
	public partial class TVPreValuesForm
	{
		public TVPreValuesForm(EEVarPaymentController controller)
		{
			mController = controller;
			mEmployeeShort = new PersonnelBosEEWrapper.EmployeeShort();
			mEmployeeShortFromSearch = new PersonnelBosEEWrapper.EmployeeShort();
			mValidFrom = new VDate();
			mValidUntil = new VDate();
			mEEJournalizedUntil = new VDate();
			mDateOfEntry = new VDate();
			mDateOfWithDrawal = new VDate();
			mFactor1 = new VFixed();
			mFactor2 = new VFixed();
			mResult = new VFixed();
			mPercentage = new VFixed();
			mPerformanceFactor = new VFixed();
			mTVValueTypeUserSearchForm = new PForms.TVValueTypeUserSearchForm();
			mTVEmployeeSearchForm = new PForms.TVEmployeeSearchForm();
			mTVCostUnitSearchForm = new PForms.TVCostUnitSearchForm();
			mTVCostCenterSearchForm = new PForms.TVCostCenterSearchForm();
			InitializeComponent();
			// Created only after InitializeComponent, because it needs PReportFilterPanel1, which
			// that call creates.
			mPReportFilterListState = new PComponents.PReportFilterListState(PReportFilterPanel1, controller, null);
			InitializeFields();
			// ClearForm also wipes the pending search values and resets the capture boxes;
			// FillForm then writes the remembered values that InitializeFields just reset back
			// into the controls.
			ClearForm();
			FillForm();
			ValidFromVPanel.Leave += ValidFromVPanelExit;
			ValidUntilVDateField.Enter += ValidUntilVDateFieldVOnEnter;
		}

		/// <summary>
		/// Takes the values. For the employee selection, a range over more than one month makes
		/// the mass creation give one row per employee and month.
		/// </summary>
		void OKButtonClick(object sender, EventArgs e)
		{
			// SetMemory runs before DialogResult is set, so the remembered values are already
			// committed when the caller reads them.
			SetMemory();
			VDate from = ValidFromVDateField.GetVDate();
			VDate until = ValidUntilVDateField.GetVDate();
			// Only on the employee selection tab (index 1) with both dates set: from 15 March and
			// until 20 April gives 31 March < 20 April, so true; until 31 March gives false,
			// because the range stays inside one month.
			mController.SetCreateMoreMonths(PreValuesVPageControl.ActivePageIndex == 1 && from != null && until != null
				&& from.GetLastDayOfMonth().op_LessThan(until));
			DialogResult = DialogResult.OK;
		}

		void ClearButtonClick(object sender, EventArgs e)
		{
			ClearForm();
			// ClearForm leaves the carry-over boxes as they are, so they are unchecked here
			// separately.
			TransferCheckBoxesChecked(false);
		}

		void FormShow(object sender, EventArgs e)
		{
			FillForm();
			// Both dates pass through EEVarPaymentCBListState.OrMaxDate before they reach the
			// filter panel, so an empty date field does not hand the panel a null.
			PReportFilterPanel1.InitializePReportFilterPanel(EEVarPaymentCBListState.OrMaxDate(ValidFromVDateField.GetVDate()), EEVarPaymentCBListState.OrMaxDate(ValidUntilVDateField.GetVDate()));
			ActiveControl = PnrVEditPanel;
		}

		private void PnrVEditPanelPanelExit(object sender)
		{
			// Leaving the field unchanged keeps the current search result and opens no search.
			if (!PnrVEditPanel.IsChanged())
				return;
			if (PnrVEditPanel.Text.Trim().Length > 0)
				SearchEmployee(false, PnrVEditPanel.Text.Trim());
			else
				NameVEdit.Text = "";
		}

		private void PnrVEditPanelButtonClick(object sender)
		{
			// The button always passes mustShow true, unlike the exit handler.
			SearchEmployee(true, PnrVEditPanel.Text.Trim());
		}

		private void ValueTypeVEditPanelPanelExit(object sender)
		{
			if (!ValueTypeVEditPanel.IsChanged())
				return;
			if (ValueTypeVEditPanel.Text.Trim().Length > 0)
				SearchValueType(false, ValueTypeVEditPanel.Text.Trim());
			else
			{
				// Clearing the key also resets the capture boxes to checked, so the three numeric
				// fields that a previous value type disabled become editable again.
				ClearValueType();
				ClearErfassungsfields();
			}
		}

		private void ValueTypeVEditPanelButtonClick(object sender)
		{
			SearchValueType(true, ValueTypeVEditPanel.Text.Trim());
		}

		/// <summary>
		/// Value types are looked up for the valid-from date, or MAXDATE when it is empty. The
		/// value type's entry flags decide which amounts can be entered.
		/// </summary>
		private void SearchValueType(bool mustShow, string key)
		{
			int number;
			// A key that is not a number leaves number at 0, so "A1" reaches the search form as 0.
			int.TryParse(key, out number);
			mTVValueTypeUserSearchForm.ShowValueTypes(mustShow, mOidPCompany, number, EEVarPaymentCBListState.OrMaxDate(ValidFromVDateField.GetVDate()));
			if (mTVValueTypeUserSearchForm.DialogResult == DialogResult.OK)
			{
				PersonnelWrapper.ValueTypeShort selected = mTVValueTypeUserSearchForm.GetSelected();
				mValueTypeFromSearch = selected.GetRoot().GetVTypeKey().ToString();
				mValueTypeDescriptionFromSearch = selected.GetHistory().GetFoundationGeneral().GetLongDescription();
				mOidValueTypeFromSearch = selected.GetRoot().GetObjectID();
				ValueTypeVEditPanel.Text = mValueTypeFromSearch;
				ValueTypeDescriptionVEdit.Text = mValueTypeDescriptionFromSearch;
				// The three capture flags of the chosen value type are copied before
				// SetEnabledFactors, which disables and zeroes every field whose flag is off.
				ErfassungFaktor1VCheckBox.Checked = selected.GetHistory().GetErfassungFaktor1();
				ErfassungFaktor2VCheckBox.Checked = selected.GetHistory().GetErfassungFaktor2();
				ErfassungResultVCheckBox.Checked = selected.GetHistory().GetErfassungResult();
				SetEnabledFactors();
			}
			else
			{
				// On cancel, the committed value type replaces the typed text and the pending
				// result, so the dialog never shows an unresolved key.
				ValueTypeVEditPanel.Text = mValueTypeFromSearch = mValueType;
				ValueTypeDescriptionVEdit.Text = mValueTypeDescriptionFromSearch = mValueTypeDescription;
				mOidValueTypeFromSearch = mOidValueType;
			}
		}
	}
}
