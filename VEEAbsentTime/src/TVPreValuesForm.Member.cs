using System;
using System.Windows.Forms;
using BaseWrapper;
using PComponents;
using PersonnelBosEEWrapper;
using PForms;
using VarCom10;

namespace VEEAbsentTime
{
	public partial class TVPreValuesForm
	{
		/// <summary>
		/// The employee selection reads the employees of the controller's company.
		/// </summary>
		public TVPreValuesForm(VDocumentController controller)
		{
			mEmployeeShort = new EmployeeShort();
			mEmployeeShortFromSearch = new EmployeeShort();
			mValidFrom = new VDate(VDate.EMPTYDATE);
			mValidUntil = new VDate(VDate.EMPTYDATE);
			mEEJournalizedUntil = new VDate(VDate.EMPTYDATE);
			mDateOfWithDrawal = new VDate(VDate.EMPTYDATE);
			mDateOfEntry = new VDate(VDate.EMPTYDATE);
			mNumberOfHours = new VFixed();
			mNumberOfHoursWorking = new VFixed();
			mOidPCompany = "";
			mPnr = mName = mPnrFromSearch = mNameFromSearch = "";
			mDEUVKey = mDEUVKeyFromSearch = "";
			InitializeComponent();
			mTVEmployeeSearchForm = new TVEmployeeSearchForm();
			mTVAbsentTimeSearchForm = new TVAbsentTimeSearchForm();
			mPReportFilterListState = new PReportFilterListState(PReportFilterPanel1, controller, null);
			ValidFromVDateField.Leave += ValidFromVPanelExit;
			ValidUntilVDateField.Enter += ValidUntilVDateFieldVOnEnter;
			InitializeFields();
			ClearForm();
		}

		/// <summary>
		/// A changed personnel number is looked up; an emptied one clears the name.
		/// </summary>
		private void PnrVEditPanelPanelExit(object sender)
		{
			if (!PnrVEditPanel.IsChanged())
				return;
			if (PnrVEditPanel.Text.Trim().Length > 0)
				SearchEmployee(false, PnrVEditPanel.Text.Trim());
			else
				NameVEdit.Text = "";
		}

		private void PnrVEditPanelButtonClick(object sender)
		{
			SearchEmployee(true, PnrVEditPanel.Text.Trim());
		}

		/// <summary>
		/// Empties the presets and the carry-over boxes.
		/// </summary>
		private void ClearButtonClick(object sender, EventArgs e)
		{
			ClearForm();
			TransferCheckBoxesChecked(false);
		}

		/// <summary>
		/// Shows the presets last taken with OK.
		/// </summary>
		private void FormShow(object sender, EventArgs e)
		{
			FillForm();
			PnrVEditPanel.Focus();
		}
	}
}
