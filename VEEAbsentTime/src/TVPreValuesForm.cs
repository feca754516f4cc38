/*
 * Keeps the preset values for new absence entries: employee, valid-from and valid-until dates,
 * absence type, hours, half-day flag, one carry-over box per field, and an employee filter on the
 * second tab. State is held twice: the remembered values (mPnr, mAbsentTime and so on) and their
 * FromSearch versions, which the employee and absence searches update while the dialog is open. OK
 * runs SetMemory to commit the FromSearch values and the controls, then checks them with
 * EEAbsentTime.CheckPreValues for the company from SetOidPCompany. Cancel copies the remembered
 * values back into the FromSearch fields and refills the controls. Callers read the results
 * through the Get and Transfer methods once the dialog has closed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Burkovsky.Controls;
using ForwardSoftware.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelWrapper;
using PersonnelBosEEWrapper;
using PComponents;
using PForms;
namespace VEEAbsentTime
{
	public partial class TVPreValuesForm : TVForm
	{
		#region Fields
		
		/// <summary>
		/// Built in the constructor over PReportFilterPanel1 and the controller; GetFirstFilter and
		/// GetSecondFilter read the employee filter through it.
		/// </summary>
		public PReportFilterListState mPReportFilterListState;
		private TPReportFilterPanel PReportFilterPanel1;
		
		private TVAbsentTimeSearchForm mTVAbsentTimeSearchForm;
		private TVEmployeeSearchForm mTVEmployeeSearchForm;
		private TVCostUnitSearchForm mTVCostUnitSearchForm;
		private TVCostCenterSearchForm mTVCostCenterSearchForm;
		/// <summary>
		/// Company object ID passed to every employee search and to CheckPreValues; it changes only
		/// through SetOidPCompany.
		/// </summary>
		private string mOidPCompany;
		/// <summary>
		/// mPnr and mName are the committed employee number and name. SetMemory writes them, and
		/// SetPnr can also set mPnr.
		/// </summary>
		private string mPnr;
		private string mName;
		/// <summary>
		/// Readonly, so the same instance lasts for the whole life of the form; new employee data
		/// is copied in with Assign, and Dispose releases it.
		/// </summary>
		private readonly EmployeeShort mEmployeeShort;
		private readonly EmployeeShort mEmployeeShortFromSearch;
		/// <summary>
		/// The five dates are readonly VDate instances that are changed only through op_Assign. The
		/// entry, withdrawal and journalized-until dates come from the committed employee in
		/// SetMemory.
		/// </summary>
		private readonly VDate mValidUntil;
		private readonly VDate mValidFrom;
		private readonly VDate mEEJournalizedUntil;
		private readonly VDate mDateOfWithDrawal;
		private readonly VDate mDateOfEntry;
		private string mOidAbsentTime;
		private string mOidAbsentTimeFromSearch;
		private string mAbsentTimeKey;
		private string mAbsentTime;
		private string mDEUVKey;
		private readonly VFixed mNumberOfHours;
		private readonly VFixed mNumberOfHoursWorking;
		private bool mHalfLeaveDay;
		/// <summary>
		/// The FromSearch fields hold the result of the latest search or cancelled search. They
		/// become the remembered values only when OK runs SetMemory.
		/// </summary>
		private string mPnrFromSearch;
		private string mNameFromSearch;
		private string mAbsentTimeFromSearch;
		private string mAbsentTimeKeyFromSearch;
		private string mDEUVKeyFromSearch;
		/// <summary>
		/// Remembered checkbox states that FillForm puts back into the carry-over boxes. The
		/// Transfer methods read the boxes, not these flags, but after OK or Cancel both agree.
		/// </summary>
		private bool mTransferPnr;
		private bool mTransferValidFrom;
		private bool mTransferValidUntil;
		private bool mTransferAbsentTime;
		private bool mTransferNumberOfHours;
		private bool mTransferNumberOfHoursWorking;
		private bool mTransferHalfLeaveDay;
		public TVPanel Panel1;
		public TVPanel Panel2;
		public Button OKButton;
		public Button CancelButton;
		public Button ClearButton;
		public TVTranslator VTranslator1;
		public TVPageControl tvPageControl1;
		public TabPage tabPage1;
		public TabPage tabPage2;
		public TVLabel PnrLabel;
		public TVCheckBox PnrVCheckBox;
		public TVLabel AbsentTimeVLabel;
		public TVCheckBox AbsentTimeVCheckBox;
		public TVLabel ValidFromVLabel;
		public TVCheckBox ValidFromVCheckBox;
		public TVLabel ValidUntilVLabel;
		public TVCheckBox ValidUntilVCheckBox;
		public TVLabel NumberOfHoursVLabel;
		public TVCheckBox NumberOfHoursVCheckBox;
		public TVLabel NumberOfHoursWorkingVLabel;
		public TVCheckBox NumberOfHoursWorkingVCheckBox;
		public TVLabel HalfLeaveDayLabel;
		public TVCheckBox HalfLeaveDayCheckBox;
		public TVLabel VLabel1;
		public TVEdit NameVEdit;
		public TVEdit AbsentTimeShortVEdit;
		public TVDateField ValidUntilVDateField;
		public TVPanel ValidFromVPanel;
		public TVDateField ValidFromVDateField;
		public TVNumberField NumberOfHoursVNumberField;
		public TVNumberField NumberOfHoursWorkingVNumberField;
		public TVEditPanel PnrVEditPanel;
		public TVEditPanel AbsentTimeKeyVEditPanel;
		public TVCheckBox HalfLeaveDayVEditCheckBox;
	
		private SharedImageList1 sharedImageList11;
		protected internal ImageList BaseImageListSmall;
		private TTntActionList tTntActionList1;
		public TTntAction ReloadAction;
		private Button ReloadButton;
		public TVHelpInfo VHelpInfo1;
		private IContainer components = null;
		
		#endregion
		#region Implementation of methods for TVPreValuesForm

		public string GetPnr()
		{
			string result = this.mPnr;
			return result;
		}
		
		/// <summary>
		/// Replaces the caller's reference with a new VDate built from mValidUntil, so the caller
		/// gets an object separate from the form's own field.
		/// </summary>
		public void GetValidUntil(
			ref VDate b)
		{
			b = new VDate(this.mValidUntil);
		}
		
		public void GetValidFrom(
			ref VDate b)
		{
			b = new VDate(this.mValidFrom);
		}
		
		public void GetEEJournalizedUntil(
			ref VDate b)
		{
			b = new VDate(this.mEEJournalizedUntil);
		}
		
		public void GetDateOfWithDrawal(
			ref VDate b)
		{
			b = new VDate(this.mDateOfWithDrawal);
		}
		
		public void GetDateOfEntry(
			ref VDate b)
		{
			b = new VDate(this.mDateOfEntry);
		}
		
		public string GetName()
		{
			string result = this.mName;
			return result;
		}
		
		
		/// <summary>
		/// Like the date getters, hands back a new EmployeeShort built from the committed employee.
		/// </summary>
		public void GetEmployeeShort(
			ref EmployeeShort b)
		{
			b = new EmployeeShort(this.mEmployeeShort);
		}

		public string GetOidAbsentTime()
		{
			string result = this.mOidAbsentTime;
			return result;
		}
		
		public string GetAbsentTimeKey()
		{
			string result = this.mAbsentTimeKey;
			return result;
		}
		
		public string GetAbsentTime()
		{
			string result = this.mAbsentTime;
			return result;
		}
		
		public string GetDEUVKey()
		{
			string result = this.mDEUVKey;
			return result;
		}
		
		/// <summary>
		/// Sets only the committed number; the FromSearch number and the name keep their values
		/// until the next search, Cancel or OK.
		/// </summary>
		public void SetPnr(
			string pnr)
		{
			this.mPnr = pnr;
		}
		
		
		public void SetOidPCompany(
			string v)
		{
			// The filter panel is reset only when the company really changes, so setting the same
			// company again keeps the user's employee selection.
			if (this.mOidPCompany != v) {
				this.PReportFilterPanel1.ClearBos();
				// Both dates are VDate.MAXDATE here, so the filter panel is initialised with the
				// same date passed as both arguments.
				this.PReportFilterPanel1.InitializePReportFilterPanel(new VDate(VDate.MAXDATE), new VDate(VDate.MAXDATE));
			}
			// Assigned after the comparison, so the check above still sees the old company.
			this.mOidPCompany = v;
		}
		
		public void GetNumberOfHours(
			ref VFixed b)
		{
			b = new VFixed(this.mNumberOfHours);
		}
		
		public void GetNumberOfHoursWorking(
			ref VFixed b)
		{
			b = new VFixed(this.mNumberOfHoursWorking);
		}
		
		public bool GetHalfLeaveDay()
		{
			bool result = this.mHalfLeaveDay;
			return result;
		}
		
		/// <summary>
		/// Each Transfer method reads its checkbox live. While the dialog is open it can therefore
		/// differ from the remembered flag.
		/// </summary>
		public bool TransferPnr()
		{
			bool result = this.PnrVCheckBox.Checked;
			return result;
		}
		
		public bool TransferValidFrom()
		{
			bool result = this.ValidFromVCheckBox.Checked;
			return result;
		}
		
		public bool TransferValidUntil()
		{
			bool result = this.ValidUntilVCheckBox.Checked;
			return result;
		}
		
		public bool TransferAbsentTime()
		{
			bool result = this.AbsentTimeVCheckBox.Checked;
			return result;
		}
		
		public bool TransferNumberOfHours()
		{
			bool result = this.NumberOfHoursVCheckBox.Checked;
			return result;
		}
		
		public bool TransferNumberOfHoursWorking()
		{
			bool result = this.NumberOfHoursWorkingVCheckBox.Checked;
			return result;
		}
		
		public bool TransferHalfLeaveDay()
		{
			bool result = this.HalfLeaveDayCheckBox.Checked;
			return result;
		}
		
		/// <summary>
		/// True when any entry field on the first page holds a value or the half-day box is
		/// checked.
		/// </summary>
		public bool PreValues()
		{
			// Name is included although NameVEdit is disabled, because a search fills it. A zero
			// hour value does not count here: ShowZero is false, so the field shows no text.
			bool result = false;
			if (((this.PnrVEditPanel.Text.Length > 0) ||
			    (this.NameVEdit.Text.Length > 0)) ||
			    (this.ValidUntilVDateField.Text.Length > 0)) {
				result = true;
			}
			else {
				if	(((this.ValidFromVDateField.Text.Length > 0) ||
				     (this.AbsentTimeKeyVEditPanel.Text.Length > 0)) ||
				     (this.NumberOfHoursVNumberField.Text.Length > 0)) {
					result = true;
				}
				else {
					if	((((this.NumberOfHoursWorkingVNumberField.Text.Length > 0) ||
					    this.HalfLeaveDayVEditCheckBox.Checked))) {
						result = true;
					}
					else {
						result = false;
					}
				}
			}
			return result;
		}
		
		/// <summary>
		/// True when at least one carry-over box is checked.
		/// </summary>
		public bool TransferChecked()
		{
			// The seven carry-over boxes are checked in two groups. Any single checked box makes
			// the result true.
			bool result = false;
			if (((((this.PnrVCheckBox.Checked ||
			    this.ValidFromVCheckBox.Checked)) ||
			    this.ValidUntilVCheckBox.Checked) ||
			    this.AbsentTimeVCheckBox.Checked) ||
			    this.NumberOfHoursVCheckBox.Checked) {
				result = true;
			}
			else {
				if	((((this.NumberOfHoursWorkingVCheckBox.Checked ||
				    this.HalfLeaveDayCheckBox.Checked)))) {
					result = true;
				}
				else {
					result = false;
				}
			}
			return result;
		}
		
		/// <summary>
		/// Returns a copy of the first filter only while its tab is active, otherwise null; the
		/// temporary filter is disposed after copying.
		/// </summary>
		public ReportFirstFilter GetFirstFilter()
		{
			ReportFirstFilter result;
			if (this.PReportFilterPanel1.PageControl1.ActivePage == this.PReportFilterPanel1.TabSheet1) {
				// The list state hands over the filter through the ref parameter. A new
				// ReportFirstFilter is built from it before that temporary object is disposed, and
				// the caller owns the returned object.
				ReportFirstFilter filter = null;
				this.mPReportFilterListState.GetFirstFilter(ref filter);
				result = new ReportFirstFilter(filter);
				filter.Dispose();
			}
			else {
				result = null;
			}
			return result;
		}
		
		/// <summary>
		/// Returns the second filter list only while its tab is active, otherwise null.
		/// </summary>
		public System.Collections.Generic.List<ReportSecondFilter> GetSecondFilter()
		{
			System.Collections.Generic.List<ReportSecondFilter> result;
			if (this.PReportFilterPanel1.PageControl1.ActivePage == this.PReportFilterPanel1.TabSheet2) {
				// The list is passed on as the list state returns it; no new list is built here.
				result = this.mPReportFilterListState.GetSecondFilter();
			}
			else {
				result = null;
			}
			return result;
		}
		
		[global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(
			bool disposing)
		{
			// Each nested finally makes sure the next wrapper object is disposed even when an
			// earlier Dispose throws.
			if (disposing) {
				// Order of release: the search forms and the components container first, then the
				// base form, then the readonly wrapper fields, last one first.
				try {
					this.DisposeResources();
				}
				finally {
					try {
						base.Dispose(true);
					}
					finally {
						try {
							this.mNumberOfHoursWorking.Dispose();
						}
						finally {
							try {
								this.mNumberOfHours.Dispose();
							}
							finally {
								try {
									this.mDateOfEntry.Dispose();
								}
								finally {
									try {
										this.mDateOfWithDrawal.Dispose();
									}
									finally {
										try {
											this.mEEJournalizedUntil.Dispose();
										}
										finally {
											try {
												this.mValidFrom.Dispose();
											}
											finally {
												try {
													this.mValidUntil.Dispose();
												}
												finally {
													this.mEmployeeShort.Dispose();
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else {
				// On the finalizer path only the base class is called; the wrapper fields are not
				// touched.
				base.Dispose(false);
			}
		}

		/// <summary>
		/// Only the employee and absent-time search forms are disposed here, along with the
		/// components container.
		/// </summary>
		private void DisposeResources()
		{
			IDisposable disposable = this.mTVEmployeeSearchForm;
			if (disposable != null) {
				disposable.Dispose();
			}
			disposable = this.mTVAbsentTimeSearchForm;
			if (disposable != null) {
				disposable.Dispose();
			}
			// The FromSearch employee is released here, while the committed employee is released
			// last in Dispose.
			this.mEmployeeShortFromSearch.Dispose();
			// components is set in InitializeComponent, so this check covers a form whose setup
			// ended before that point.
			if (this.components != null) {
				disposable = this.components;
				if (disposable != null) {
					disposable.Dispose();
				}
			}
		}
		
		/// <summary>
		/// mustShow is true from the panel button, so the list is always opened, and false on
		/// leaving the field, where the search form decides itself. The company ID limits the
		/// search to that company's employees.
		/// </summary>
		private void SearchEmployee(
			bool mustShow,
			string pnr)
		{
			this.mTVEmployeeSearchForm.ShowEmployees(mustShow, this.mOidPCompany, pnr, "");
			// On cancel the fields are reset to the remembered number and name, so a typed number
			// that found no employee is not left standing. The employee found is remembered with
			// OK of the dialog (SetMemory).
			if (this.mTVEmployeeSearchForm.DialogResult == DialogResult.OK) {
				// The personnel number becomes text for the edit panel. The selection is then
				// copied into mEmployeeShortFromSearch for SetMemory.
				this.mPnrFromSearch = this.mTVEmployeeSearchForm.GetSelected().GetRoot().GetPersonnelNumber().ToString();
				this.PnrVEditPanel.Text = this.mPnrFromSearch;
				this.mEmployeeShortFromSearch.Assign(this.mTVEmployeeSearchForm.GetSelected().GetRoot());
				// Name is shown as "Surname, Firstname".
				this.mNameFromSearch = ((this.mEmployeeShortFromSearch.GetSurname() + ", ") + this.mEmployeeShortFromSearch.GetFirstname());
				this.NameVEdit.Text = this.mNameFromSearch;
			}
			else {
				// Chained assignment: the remembered value goes into both the FromSearch field and
				// the control.
				this.PnrVEditPanel.Text = this.mPnrFromSearch = this.mPnr;
				this.NameVEdit.Text = this.mNameFromSearch = this.mName;
				this.mEmployeeShortFromSearch.Assign(this.mEmployeeShort);
			}
		}
		
		private void SearchAbsentTime(
			bool mustShow,
			string absentTime)
		{
			// validFrom lives only for this search and is disposed when the block ends, also after
			// the early return on OK.
			using (VDate validFrom = new VDate())
			{
				// With no valid-from date the search uses VDate.MAXDATE; the same date is passed
				// as both date arguments of the search.
				if (string.IsNullOrEmpty(this.ValidFromVDateField.Text)) {
					validFrom.op_Assign(VDate.MAXDATE);
				}
				else {
					validFrom.op_Assign(this.ValidFromVDateField.GetVDate());
				}
				this.mTVAbsentTimeSearchForm.ShowAbsentTimes(mustShow, false, absentTime, "", "", validFrom, validFrom);
				// On OK the key, short description, DEUV key and object ID all come from the one
				// selected entry; on cancel they fall back to the last remembered ones.
				if (this.mTVAbsentTimeSearchForm.DialogResult == DialogResult.OK) {
					this.mAbsentTimeKeyFromSearch = this.mTVAbsentTimeSearchForm.GetSelected().GetRoot().GetAbsentTimeKey();
					this.AbsentTimeKeyVEditPanel.Text = this.mAbsentTimeKeyFromSearch;
					this.mAbsentTimeFromSearch = this.mTVAbsentTimeSearchForm.GetSelected().GetHistory().GetShortDescription();
					this.AbsentTimeShortVEdit.Text = this.mAbsentTimeFromSearch;
					this.mDEUVKeyFromSearch = this.mTVAbsentTimeSearchForm.GetSelected().GetRoot().GetDeuvAbsentTimeKey();
					this.mOidAbsentTimeFromSearch = this.mTVAbsentTimeSearchForm.GetSelected().GetRoot().GetObjectID();
					return;
				}
				// The DEUV key and the object ID have no control of their own, so only their
				// FromSearch fields are reset.
				this.AbsentTimeKeyVEditPanel.Text = this.mAbsentTimeKeyFromSearch = this.mAbsentTimeKey;
				this.AbsentTimeShortVEdit.Text = this.mAbsentTimeFromSearch = this.mAbsentTime;
				this.mDEUVKeyFromSearch = this.mDEUVKey;
				this.mOidAbsentTimeFromSearch = this.mOidAbsentTime;
			}
		}
		
		/// <summary>
		/// Shows the committed values and the remembered carry-over flags. The FromSearch fields
		/// are not touched; they are synced with the committed values only by Cancel and by the
		/// cancel path of a search.
		/// </summary>
		private void FillForm()
		{
			this.PnrVEditPanel.Text = this.mPnr;
			this.NameVEdit.Text = this.mName;
			this.ValidUntilVDateField.SetDate(this.mValidUntil);
			this.ValidFromVDateField.SetDate(this.mValidFrom);
			this.AbsentTimeKeyVEditPanel.Text = this.mAbsentTimeKey;
			this.AbsentTimeShortVEdit.Text = this.mAbsentTime;
			this.NumberOfHoursVNumberField.SetFixed(this.mNumberOfHours);
			this.NumberOfHoursWorkingVNumberField.SetFixed(this.mNumberOfHoursWorking);
			this.HalfLeaveDayVEditCheckBox.Checked = this.mHalfLeaveDay;
			this.PnrVCheckBox.Checked = this.mTransferPnr;
			this.ValidFromVCheckBox.Checked = this.mTransferValidFrom;
			this.ValidUntilVCheckBox.Checked = this.mTransferValidUntil;
			this.AbsentTimeVCheckBox.Checked = this.mTransferAbsentTime;
			this.NumberOfHoursVCheckBox.Checked = this.mTransferNumberOfHours;
			this.NumberOfHoursWorkingVCheckBox.Checked = this.mTransferNumberOfHoursWorking;
			this.HalfLeaveDayCheckBox.Checked = this.mTransferHalfLeaveDay;
		}
		
		private void SetMemory()
		{
			// The search results are taken first and then overridden: an empty personnel number
			// wipes the employee, its name and its three dates so that no stale employee survives
			// a cleared field.
			this.mPnr = this.mPnrFromSearch;
			this.mName = this.mNameFromSearch;
			this.mEmployeeShort.Assign(this.mEmployeeShortFromSearch);
			// The three dates are read from mEmployeeShort after the Assign above, so they belong
			// to the employee being committed.
			this.mDateOfEntry.op_Assign(this.mEmployeeShort.GetDateOfEntry());
			this.mDateOfWithDrawal.op_Assign(this.mEmployeeShort.GetDateOfWithDrawal());
			this.mEEJournalizedUntil.op_Assign(this.mEmployeeShort.GetJournalizedUntil());
			this.mAbsentTime = this.mAbsentTimeFromSearch;
			this.mAbsentTimeKey = this.mAbsentTimeKeyFromSearch;
			this.mDEUVKey = this.mDEUVKeyFromSearch;
			this.mOidAbsentTime = this.mOidAbsentTimeFromSearch;
			if (string.IsNullOrEmpty(this.PnrVEditPanel.Text)) {
				this.mPnr = "";
				this.mName = "";
				using (EmployeeShort emptyEmployee = new EmployeeShort()) {
					this.mEmployeeShort.Assign(emptyEmployee);
				}
				this.mEEJournalizedUntil.op_Assign(VDate.EMPTYDATE);
				this.mDateOfWithDrawal.op_Assign(VDate.EMPTYDATE);
				this.mDateOfEntry.op_Assign(VDate.EMPTYDATE);
			}
			// Both dates come straight from the date fields, so an empty field stores an empty
			// date.
			this.mValidUntil.op_Assign(this.ValidUntilVDateField.GetVDate());
			this.mValidFrom.op_Assign(this.ValidFromVDateField.GetVDate());
			// The key is taken from the edit text, not from the search result, so a key typed but
			// never confirmed by a search still ends up in mAbsentTimeKey.
			this.mAbsentTimeKey = this.AbsentTimeKeyVEditPanel.Text;
			// An emptied key drops the absence type taken with the last search.
			if (string.IsNullOrEmpty(this.mAbsentTimeKey)) {
				this.mOidAbsentTime = this.mOidAbsentTimeFromSearch = "";
				this.mAbsentTime = this.mAbsentTimeFromSearch = "";
				this.mDEUVKey = this.mDEUVKeyFromSearch = "";
			}
			// Hours come from the number fields through GetFixed; a field cleared by ClearForm
			// yields the 0 it was set to.
			this.mNumberOfHours.op_Assign(this.NumberOfHoursVNumberField.GetFixed());
			this.mNumberOfHoursWorking.op_Assign(this.NumberOfHoursWorkingVNumberField.GetFixed());
			this.mHalfLeaveDay = this.HalfLeaveDayVEditCheckBox.Checked;
			this.mTransferPnr = this.PnrVCheckBox.Checked;
			this.mTransferValidFrom = this.ValidFromVCheckBox.Checked;
			this.mTransferValidUntil = this.ValidUntilVCheckBox.Checked;
			this.mTransferAbsentTime = this.AbsentTimeVCheckBox.Checked;
			this.mTransferNumberOfHours = this.NumberOfHoursVCheckBox.Checked;
			this.mTransferNumberOfHoursWorking = this.NumberOfHoursWorkingVCheckBox.Checked;
			this.mTransferHalfLeaveDay = this.HalfLeaveDayCheckBox.Checked;
		}
		
		/// <summary>
		/// Clears the visible fields and the absent-time state, but leaves the carry-over boxes and
		/// the employee object untouched.
		/// </summary>
		private void ClearForm()
		{
			// mPnrFromSearch, mNameFromSearch and the DEUV keys are kept. If OK follows a clear,
			// SetMemory still drops the employee and the DEUV key, because the number and key
			// fields are now empty.
			this.PnrVEditPanel.Text = "";
			this.NameVEdit.Text = "";
			this.ValidUntilVDateField.SetDate(VDate.EMPTYDATE);
			this.ValidFromVDateField.SetDate(VDate.EMPTYDATE);
			this.AbsentTimeKeyVEditPanel.Text = "";
			this.AbsentTimeShortVEdit.Text = "";
			// Hour fields are cleared to 0; ShowZero is false, so they appear empty.
			this.NumberOfHoursVNumberField.SetInt(0);
			this.NumberOfHoursWorkingVNumberField.SetInt(0);
			this.HalfLeaveDayVEditCheckBox.Checked = false;
			// The absent-time object ID and its FromSearch value are cleared together, so a clear
			// followed by OK cannot commit the old absence type.
			this.mOidAbsentTime = this.mOidAbsentTimeFromSearch = "";
			this.mAbsentTime = "";
			this.mAbsentTimeKey = "";
			this.mAbsentTimeFromSearch = "";
			this.mAbsentTimeKeyFromSearch = "";
		}
		
		/// <summary>
		/// Resets the stored values and carry-over flags, but not the strings for number, name or
		/// absent time.
		/// </summary>
		private void InitializeFields()
		{
			// Run once by the constructor before ClearForm. Together they give an empty first
			// state.
			this.mEEJournalizedUntil.op_Assign(VDate.EMPTYDATE);
			this.mDateOfWithDrawal.op_Assign(VDate.EMPTYDATE);
			this.mDateOfEntry.op_Assign(VDate.EMPTYDATE);
			this.mValidFrom.op_Assign(VDate.EMPTYDATE);
			this.mValidUntil.op_Assign(VDate.EMPTYDATE);
			this.mNumberOfHours.op_Assign(0);
			this.mNumberOfHoursWorking.op_Assign(0);
			this.mHalfLeaveDay = false;
			this.mTransferPnr = false;
			this.mTransferValidFrom = false;
			this.mTransferValidUntil = false;
			this.mTransferAbsentTime = false;
			this.mTransferNumberOfHours = false;
			this.mTransferNumberOfHoursWorking = false;
			this.mTransferHalfLeaveDay = false;
		}
		
		/// <summary>
		/// Changes only the visible boxes. The remembered flags follow at the next SetMemory, and
		/// Cancel restores them through FillForm.
		/// </summary>
		private void TransferCheckBoxesChecked(
			bool b)
		{
			this.PnrVCheckBox.Checked = b;
			this.ValidFromVCheckBox.Checked = b;
			this.ValidUntilVCheckBox.Checked = b;
			this.AbsentTimeVCheckBox.Checked = b;
			this.NumberOfHoursVCheckBox.Checked = b;
			this.NumberOfHoursWorkingVCheckBox.Checked = b;
			this.HalfLeaveDayCheckBox.Checked = b;
		}
		#endregion
		
		#region Implementation of Windows Forms methods for TVPreValuesForm

		/// <summary>
		/// Builds the two tabs, the button bar, the translator and the help icon, and wires the
		/// handlers. The components container is created first because the action list, image list
		/// and help info are built with it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TVPreValuesForm));
			this.Panel1 = new TVPanel();
			this.tvPageControl1 = new TVPageControl();
			this.tabPage1 = new TabPage();
			this.HalfLeaveDayCheckBox = new TVCheckBox();
			this.PnrLabel = new TVLabel();
			this.PnrVCheckBox = new TVCheckBox();
			this.AbsentTimeVLabel = new TVLabel();
			this.AbsentTimeVCheckBox = new TVCheckBox();
			this.ValidFromVLabel = new TVLabel();
			this.ValidFromVCheckBox = new TVCheckBox();
			this.ValidUntilVLabel = new TVLabel();
			this.ValidUntilVCheckBox = new TVCheckBox();
			this.NumberOfHoursVLabel = new TVLabel();
			this.NumberOfHoursVCheckBox = new TVCheckBox();
			this.NumberOfHoursWorkingVLabel = new TVLabel();
			this.NumberOfHoursWorkingVCheckBox = new TVCheckBox();
			this.HalfLeaveDayLabel = new TVLabel();
			this.VLabel1 = new TVLabel();
			this.NameVEdit = new TVEdit();
			this.AbsentTimeShortVEdit = new TVEdit();
			this.ValidUntilVDateField = new TVDateField();
			this.ValidFromVPanel = new TVPanel();
			this.ValidFromVDateField = new TVDateField();
			this.NumberOfHoursVNumberField = new TVNumberField();
			this.NumberOfHoursWorkingVNumberField = new TVNumberField();
			this.HalfLeaveDayVEditCheckBox = new TVCheckBox();
			this.PnrVEditPanel = new TVEditPanel();
			this.AbsentTimeKeyVEditPanel = new TVEditPanel();
			this.tabPage2 = new TabPage();
			this.ReloadButton = new Button();
			this.tTntActionList1 = new TTntActionList(this.components);
			this.ReloadAction = new TTntAction();
			this.sharedImageList11 = new SharedImageList1(this.components);
			this.BaseImageListSmall = this.sharedImageList11.NewImageList(this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall);
			this.Panel2 = new TVPanel();
			this.OKButton = new Button();
			this.CancelButton = new Button();
			this.ClearButton = new Button();
			this.PReportFilterPanel1 = new TPReportFilterPanel();
			this.VTranslator1 = new TVTranslator();
			this.VHelpInfo1 = new TVHelpInfo(this.components);
			this.Panel1.SuspendLayout();
			this.tvPageControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.ValidFromVPanel.SuspendLayout();
			this.tabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tTntActionList1)).BeginInit();
			this.Panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).BeginInit();
			this.SuspendLayout();
			// 
			// Panel1
			// 
			this.tTntActionList1.SetAction(this.Panel1, null);
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add(this.tvPageControl1);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(0, 0);
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new Size(759, 428);
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			// 
			// tvPageControl1
			// 
			this.tvPageControl1.ActivePage = this.tabPage1;
			this.tvPageControl1.ActivePageIndex = 0;
			this.tvPageControl1.Controls.Add(this.tabPage1);
			this.tvPageControl1.Controls.Add(this.tabPage2);
			this.tvPageControl1.Dock = DockStyle.Fill;
			this.tvPageControl1.Location = new Point(0, 0);
			this.tvPageControl1.Name = "tvPageControl1";
			this.tvPageControl1.SelectedIndex = 0;
			this.tvPageControl1.Size = new Size(759, 428);
			this.tvPageControl1.TabIndex = 31;
			// 
			// tabPage1
			// 
			this.tTntActionList1.SetAction(this.tabPage1, null);
			this.tabPage1.BackColor = SystemColors.Control;
			this.tabPage1.Controls.Add(this.HalfLeaveDayCheckBox);
			this.tabPage1.Controls.Add(this.PnrLabel);
			this.tabPage1.Controls.Add(this.AbsentTimeVLabel);
			this.tabPage1.Controls.Add(this.ValidFromVLabel);
			this.tabPage1.Controls.Add(this.ValidUntilVLabel);
			this.tabPage1.Controls.Add(this.NumberOfHoursVLabel);
			this.tabPage1.Controls.Add(this.NumberOfHoursWorkingVLabel);
			this.tabPage1.Controls.Add(this.HalfLeaveDayLabel);
			this.tabPage1.Controls.Add(this.VLabel1);
			this.tabPage1.Controls.Add(this.NameVEdit);
			this.tabPage1.Controls.Add(this.AbsentTimeShortVEdit);
			this.tabPage1.Controls.Add(this.ValidUntilVDateField);
			this.tabPage1.Controls.Add(this.ValidFromVPanel);
			this.tabPage1.Controls.Add(this.NumberOfHoursVNumberField);
			this.tabPage1.Controls.Add(this.NumberOfHoursWorkingVNumberField);
			this.tabPage1.Controls.Add(this.HalfLeaveDayVEditCheckBox);
			this.tabPage1.Controls.Add(this.PnrVEditPanel);
			this.tabPage1.Controls.Add(this.AbsentTimeKeyVEditPanel);
			this.tabPage1.Controls.Add(this.PnrVCheckBox);
			this.tabPage1.Controls.Add(this.ValidFromVCheckBox);
			this.tabPage1.Controls.Add(this.ValidUntilVCheckBox);
			this.tabPage1.Controls.Add(this.AbsentTimeVCheckBox);
			this.tabPage1.Controls.Add(this.NumberOfHoursVCheckBox);
			this.tabPage1.Controls.Add(this.NumberOfHoursWorkingVCheckBox);
			this.tabPage1.Location = new Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(751, 402);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Vorbelegung";
			// 
			// HalfLeaveDayCheckBox
			// 
			this.tTntActionList1.SetAction(this.HalfLeaveDayCheckBox, null);
			this.HalfLeaveDayCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.HalfLeaveDayCheckBox.Location = new Point(104, 157);
			this.HalfLeaveDayCheckBox.Name = "HalfLeaveDayCheckBox";
			this.HalfLeaveDayCheckBox.Size = new Size(17, 17);
			this.HalfLeaveDayCheckBox.TabIndex = 70;
			this.HalfLeaveDayCheckBox.VLabel = null;
			// 
			// PnrLabel
			// 
			this.PnrLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.PnrLabel.AutoTruncate = false;
			this.PnrLabel.BackColor = Color.Transparent;
			this.PnrLabel.CheckBox = this.PnrVCheckBox;
			this.PnrLabel.FocusControl = null;
			this.PnrLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PnrLabel.Location = new Point(14, 67);
			this.PnrLabel.Margin = new Padding(0);
			this.PnrLabel.Name = "PnrLabel";
			this.PnrLabel.Size = new Size(86, 13);
			this.PnrLabel.TabIndex = 33;
			this.PnrLabel.Text = "Personalnummer";
			this.PnrLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PnrVCheckBox
			// 
			this.tTntActionList1.SetAction(this.PnrVCheckBox, null);
			this.PnrVCheckBox.Location = new Point(104, 65);
			this.PnrVCheckBox.Name = "PnrVCheckBox";
			this.PnrVCheckBox.Size = new Size(17, 17);
			this.PnrVCheckBox.TabIndex = 60;
			this.PnrVCheckBox.VLabel = null;
			// 
			// AbsentTimeVLabel
			// 
			this.AbsentTimeVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.AbsentTimeVLabel.AutoTruncate = false;
			this.AbsentTimeVLabel.BackColor = Color.Transparent;
			this.AbsentTimeVLabel.CheckBox = this.AbsentTimeVCheckBox;
			this.AbsentTimeVLabel.FocusControl = null;
			this.AbsentTimeVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.AbsentTimeVLabel.Location = new Point(56, 136);
			this.AbsentTimeVLabel.Margin = new Padding(0);
			this.AbsentTimeVLabel.Name = "AbsentTimeVLabel";
			this.AbsentTimeVLabel.Size = new Size(44, 13);
			this.AbsentTimeVLabel.TabIndex = 35;
			this.AbsentTimeVLabel.Text = "Fehlzeit";
			this.AbsentTimeVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// AbsentTimeVCheckBox
			// 
			this.tTntActionList1.SetAction(this.AbsentTimeVCheckBox, null);
			this.AbsentTimeVCheckBox.Location = new Point(104, 134);
			this.AbsentTimeVCheckBox.Name = "AbsentTimeVCheckBox";
			this.AbsentTimeVCheckBox.Size = new Size(17, 17);
			this.AbsentTimeVCheckBox.TabIndex = 63;
			this.AbsentTimeVCheckBox.VLabel = null;
			// 
			// ValidFromVLabel
			// 
			this.ValidFromVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ValidFromVLabel.AutoTruncate = false;
			this.ValidFromVLabel.BackColor = Color.Transparent;
			this.ValidFromVLabel.CheckBox = this.ValidFromVCheckBox;
			this.ValidFromVLabel.FocusControl = null;
			this.ValidFromVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ValidFromVLabel.Location = new Point(52, 90);
			this.ValidFromVLabel.Margin = new Padding(0);
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Size = new Size(48, 13);
			this.ValidFromVLabel.TabIndex = 36;
			this.ValidFromVLabel.Text = "gültig ab";
			this.ValidFromVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// ValidFromVCheckBox
			// 
			this.tTntActionList1.SetAction(this.ValidFromVCheckBox, null);
			this.ValidFromVCheckBox.Location = new Point(104, 88);
			this.ValidFromVCheckBox.Name = "ValidFromVCheckBox";
			this.ValidFromVCheckBox.Size = new Size(17, 17);
			this.ValidFromVCheckBox.TabIndex = 61;
			this.ValidFromVCheckBox.VLabel = null;
			// 
			// ValidUntilVLabel
			// 
			this.ValidUntilVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.ValidUntilVLabel.AutoTruncate = false;
			this.ValidUntilVLabel.BackColor = Color.Transparent;
			this.ValidUntilVLabel.CheckBox = this.ValidUntilVCheckBox;
			this.ValidUntilVLabel.FocusControl = null;
			this.ValidUntilVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ValidUntilVLabel.Location = new Point(51, 113);
			this.ValidUntilVLabel.Margin = new Padding(0);
			this.ValidUntilVLabel.Name = "ValidUntilVLabel";
			this.ValidUntilVLabel.Size = new Size(49, 13);
			this.ValidUntilVLabel.TabIndex = 38;
			this.ValidUntilVLabel.Text = "gültig bis";
			this.ValidUntilVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// ValidUntilVCheckBox
			// 
			this.tTntActionList1.SetAction(this.ValidUntilVCheckBox, null);
			this.ValidUntilVCheckBox.Location = new Point(104, 111);
			this.ValidUntilVCheckBox.Name = "ValidUntilVCheckBox";
			this.ValidUntilVCheckBox.Size = new Size(17, 17);
			this.ValidUntilVCheckBox.TabIndex = 62;
			this.ValidUntilVCheckBox.VLabel = null;
			// 
			// NumberOfHoursVLabel
			// 
			this.NumberOfHoursVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.NumberOfHoursVLabel.AutoTruncate = false;
			this.NumberOfHoursVLabel.BackColor = Color.Transparent;
			this.NumberOfHoursVLabel.CheckBox = this.NumberOfHoursVCheckBox;
			this.NumberOfHoursVLabel.FocusControl = null;
			this.NumberOfHoursVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.NumberOfHoursVLabel.Location = new Point(34, 182);
			this.NumberOfHoursVLabel.Margin = new Padding(0);
			this.NumberOfHoursVLabel.Name = "NumberOfHoursVLabel";
			this.NumberOfHoursVLabel.Size = new Size(66, 13);
			this.NumberOfHoursVLabel.TabIndex = 44;
			this.NumberOfHoursVLabel.Text = "Fehlstunden";
			this.NumberOfHoursVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// NumberOfHoursVCheckBox
			// 
			this.tTntActionList1.SetAction(this.NumberOfHoursVCheckBox, null);
			this.NumberOfHoursVCheckBox.Location = new Point(104, 180);
			this.NumberOfHoursVCheckBox.Name = "NumberOfHoursVCheckBox";
			this.NumberOfHoursVCheckBox.Size = new Size(17, 17);
			this.NumberOfHoursVCheckBox.TabIndex = 66;
			this.NumberOfHoursVCheckBox.VLabel = null;
			// 
			// NumberOfHoursWorkingVLabel
			// 
			this.NumberOfHoursWorkingVLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.NumberOfHoursWorkingVLabel.AutoTruncate = false;
			this.NumberOfHoursWorkingVLabel.BackColor = Color.Transparent;
			this.NumberOfHoursWorkingVLabel.CheckBox = this.NumberOfHoursWorkingVCheckBox;
			this.NumberOfHoursWorkingVLabel.FocusControl = null;
			this.NumberOfHoursWorkingVLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.NumberOfHoursWorkingVLabel.Location = new Point(20, 205);
			this.NumberOfHoursWorkingVLabel.Margin = new Padding(0);
			this.NumberOfHoursWorkingVLabel.Name = "NumberOfHoursWorkingVLabel";
			this.NumberOfHoursWorkingVLabel.Size = new Size(80, 13);
			this.NumberOfHoursWorkingVLabel.TabIndex = 44;
			this.NumberOfHoursWorkingVLabel.Text = "Arbeitsstunden";
			this.NumberOfHoursWorkingVLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// NumberOfHoursWorkingVCheckBox
			// 
			this.tTntActionList1.SetAction(this.NumberOfHoursWorkingVCheckBox, null);
			this.NumberOfHoursWorkingVCheckBox.Location = new Point(104, 203);
			this.NumberOfHoursWorkingVCheckBox.Name = "NumberOfHoursWorkingVCheckBox";
			this.NumberOfHoursWorkingVCheckBox.Size = new Size(17, 17);
			this.NumberOfHoursWorkingVCheckBox.TabIndex = 66;
			this.NumberOfHoursWorkingVCheckBox.VLabel = null;
			// 
			// HalfLeaveDayLabel
			// 
			this.HalfLeaveDayLabel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.HalfLeaveDayLabel.AutoTruncate = false;
			this.HalfLeaveDayLabel.BackColor = Color.Transparent;
			this.HalfLeaveDayLabel.CheckBox = this.HalfLeaveDayCheckBox;
			this.HalfLeaveDayLabel.FocusControl = null;
			this.HalfLeaveDayLabel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.HalfLeaveDayLabel.Location = new Point(42, 159);
			this.HalfLeaveDayLabel.Margin = new Padding(0);
			this.HalfLeaveDayLabel.Name = "HalfLeaveDayLabel";
			this.HalfLeaveDayLabel.Size = new Size(58, 13);
			this.HalfLeaveDayLabel.TabIndex = 53;
			this.HalfLeaveDayLabel.Text = "halber Tag";
			this.HalfLeaveDayLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// VLabel1
			// 
			this.VLabel1.AutoSize = false;
			this.VLabel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = false;
			this.VLabel1.BackColor = Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.VLabel1.Location = new Point(102, 18);
			this.VLabel1.Margin = new Padding(0);
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new Size(74, 42);
			this.VLabel1.TabIndex = 57;
			this.VLabel1.Text = "letzte Eingabe übernehmen";
			// 
			// NameVEdit
			// 
			this.NameVEdit.Enabled = false;
			this.NameVEdit.Location = new Point(212, 63);
			this.NameVEdit.Name = "NameVEdit";
			this.NameVEdit.Required = false;
			this.NameVEdit.RequiredColor = SystemColors.ActiveCaption;
			this.NameVEdit.Size = new Size(238, 21);
			this.NameVEdit.TabIndex = 52;
			// 
			// AbsentTimeShortVEdit
			// 
			this.AbsentTimeShortVEdit.Enabled = false;
			this.AbsentTimeShortVEdit.Location = new Point(212, 132);
			this.AbsentTimeShortVEdit.Name = "AbsentTimeShortVEdit";
			this.AbsentTimeShortVEdit.Required = false;
			this.AbsentTimeShortVEdit.RequiredColor = SystemColors.ActiveCaption;
			this.AbsentTimeShortVEdit.Size = new Size(238, 21);
			this.AbsentTimeShortVEdit.TabIndex = 54;
			// 
			// ValidUntilVDateField
			// 
			this.ValidUntilVDateField.Location = new Point(126, 109);
			this.ValidUntilVDateField.Name = "ValidUntilVDateField";
			this.ValidUntilVDateField.Required = false;
			this.ValidUntilVDateField.RequiredColor = SystemColors.ActiveCaption;
			this.ValidUntilVDateField.Size = new Size(65, 21);
			this.ValidUntilVDateField.TabIndex = 34;
			// 
			// ValidFromVPanel
			// 
			this.tTntActionList1.SetAction(this.ValidFromVPanel, null);
			this.ValidFromVPanel.Caption = null;
			this.ValidFromVPanel.Controls.Add(this.ValidFromVDateField);
			this.ValidFromVPanel.Location = new Point(126, 86);
			this.ValidFromVPanel.Name = "ValidFromVPanel";
			this.ValidFromVPanel.ShouldTranslate = true;
			this.ValidFromVPanel.Size = new Size(65, 21);
			this.ValidFromVPanel.TabIndex = 32;
			this.ValidFromVPanel.Text = null;
			// 
			// ValidFromVDateField
			// 
			this.ValidFromVDateField.Location = new Point(0, 0);
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = false;
			this.ValidFromVDateField.RequiredColor = SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new Size(65, 21);
			this.ValidFromVDateField.TabIndex = 0;
			// 
			// NumberOfHoursVNumberField
			// 
			this.NumberOfHoursVNumberField.DecimalPlaces = 2;
			this.NumberOfHoursVNumberField.EmptyValueAllowed = false;
			this.NumberOfHoursVNumberField.IntegerOnly = false;
			this.NumberOfHoursVNumberField.Location = new Point(126, 178);
			this.NumberOfHoursVNumberField.MinDigits = 0;
			this.NumberOfHoursVNumberField.Name = "NumberOfHoursVNumberField";
			this.NumberOfHoursVNumberField.Required = false;
			this.NumberOfHoursVNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.NumberOfHoursVNumberField.ShowThousandSeparator = true;
			this.NumberOfHoursVNumberField.ShowZero = false;
			this.NumberOfHoursVNumberField.Size = new Size(65, 21);
			this.NumberOfHoursVNumberField.TabIndex = 43;
			this.NumberOfHoursVNumberField.TextAlign = HorizontalAlignment.Right;
			// 
			// NumberOfHoursWorkingVNumberField
			// 
			this.NumberOfHoursWorkingVNumberField.DecimalPlaces = 2;
			this.NumberOfHoursWorkingVNumberField.EmptyValueAllowed = false;
			this.NumberOfHoursWorkingVNumberField.IntegerOnly = false;
			this.NumberOfHoursWorkingVNumberField.Location = new Point(126, 201);
			this.NumberOfHoursWorkingVNumberField.MinDigits = 0;
			this.NumberOfHoursWorkingVNumberField.Name = "NumberOfHoursWorkingVNumberField";
			this.NumberOfHoursWorkingVNumberField.Required = false;
			this.NumberOfHoursWorkingVNumberField.RequiredColor = SystemColors.ActiveCaption;
			this.NumberOfHoursWorkingVNumberField.ShowThousandSeparator = true;
			this.NumberOfHoursWorkingVNumberField.ShowZero = false;
			this.NumberOfHoursWorkingVNumberField.Size = new Size(65, 21);
			this.NumberOfHoursWorkingVNumberField.TabIndex = 43;
			this.NumberOfHoursWorkingVNumberField.TextAlign = HorizontalAlignment.Right;
			// 
			// HalfLeaveDayVEditCheckBox
			// 
			this.tTntActionList1.SetAction(this.HalfLeaveDayVEditCheckBox, null);
			this.HalfLeaveDayVEditCheckBox.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.HalfLeaveDayVEditCheckBox.Location = new Point(126, 157);
			this.HalfLeaveDayVEditCheckBox.Name = "HalfLeaveDayVEditCheckBox";
			this.HalfLeaveDayVEditCheckBox.Size = new Size(17, 17);
			this.HalfLeaveDayVEditCheckBox.TabIndex = 69;
			this.HalfLeaveDayVEditCheckBox.VLabel = null;
			// 
			// PnrVEditPanel
			// 
			this.PnrVEditPanel.Bitmap = null;
			this.PnrVEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PnrVEditPanel.Location = new Point(126, 63);
			this.PnrVEditPanel.MaxLength = 32767;
			this.PnrVEditPanel.Name = "PnrVEditPanel";
			this.PnrVEditPanel.Required = false;
			this.PnrVEditPanel.RequiredColor = SystemColors.ActiveCaption;
			this.PnrVEditPanel.Size = new Size(84, 21);
			this.PnrVEditPanel.TabIndex = 31;
			this.PnrVEditPanel.OnPanelExit += new PanelExitEventHandler(this.PnrVEditPanelPanelExit);
			this.PnrVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.PnrVEditPanelButtonClick);
			// 
			// AbsentTimeKeyVEditPanel
			// 
			this.AbsentTimeKeyVEditPanel.Bitmap = null;
			this.AbsentTimeKeyVEditPanel.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.AbsentTimeKeyVEditPanel.Location = new Point(126, 132);
			this.AbsentTimeKeyVEditPanel.MaxLength = 32767;
			this.AbsentTimeKeyVEditPanel.Name = "AbsentTimeKeyVEditPanel";
			this.AbsentTimeKeyVEditPanel.Required = false;
			this.AbsentTimeKeyVEditPanel.RequiredColor = SystemColors.ActiveCaption;
			this.AbsentTimeKeyVEditPanel.Size = new Size(84, 21);
			this.AbsentTimeKeyVEditPanel.TabIndex = 37;
			this.AbsentTimeKeyVEditPanel.OnPanelExit += new PanelExitEventHandler(this.AbsentTimeVEditPanelPanelExit);
			this.AbsentTimeKeyVEditPanel.OnButtonClick += new ButtonClickEventHandler(this.AbsentTimeVEditPanelButtonClick);
			// 
			// tabPage2
			// 
			this.tTntActionList1.SetAction(this.tabPage2, null);
			this.tabPage2.Controls.Add(this.ReloadButton);
			this.tabPage2.Controls.Add(this.tTntActionList1);
			this.tabPage2.Controls.Add(this.PReportFilterPanel1);
			this.tabPage2.Location = new Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(751, 402);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Mitarbeiterauswahl";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// ReloadButton
			// 
			this.tTntActionList1.SetAction(this.ReloadButton, this.ReloadAction);
			this.ReloadButton.Image = ((Image)(resources.GetObject("ReloadButton.Image")));
			this.ReloadButton.Location = new Point(251, 1);
			this.ReloadButton.Name = "ReloadButton";
			this.ReloadButton.Size = new Size(23, 23);
			this.ReloadButton.TabIndex = 5;
			this.ReloadButton.UseVisualStyleBackColor = true;
			this.ReloadButton.Visible = false;
			// 
			// tTntActionList1
			// 
			this.tTntActionList1.ActionImages = this.BaseImageListSmall;
			this.tTntActionList1.Actions.Add(this.ReloadAction);
			this.tTntActionList1.BackgroundImage = ((Image)(resources.GetObject("tTntActionList1.BackgroundImage")));
			this.tTntActionList1.BackgroundImageLayout = ImageLayout.Center;
			this.tTntActionList1.Location = new Point(460, 35);
			this.tTntActionList1.MaximumSize = new Size(26, 26);
			this.tTntActionList1.MinimumSize = new Size(26, 26);
			this.tTntActionList1.Name = "tTntActionList1";
			this.tTntActionList1.Size = new Size(26, 26);
			this.tTntActionList1.TabIndex = 4;
			this.tTntActionList1.Text = "tTntActionList1";
			this.tTntActionList1.Visible = false;
			// 
			// ReloadAction
			// 
			this.ReloadAction.Category = "";
			this.ReloadAction.Checked = false;
			this.ReloadAction.ID = "";
			this.ReloadAction.ImageIndex = 45;
			this.ReloadAction.ShortcutKeys = Keys.None;
			this.ReloadAction.Text = "";
			this.ReloadAction.ToolTipText = "";
			this.ReloadAction.Execute += new EventHandler(this.ReloadAction_Execute);
			// 
			// Panel2
			// 
			this.tTntActionList1.SetAction(this.Panel2, null);
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add(this.OKButton);
			this.Panel2.Controls.Add(this.CancelButton);
			this.Panel2.Controls.Add(this.ClearButton);
			this.Panel2.Dock = DockStyle.Bottom;
			this.Panel2.Location = new Point(0, 428);
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new Size(759, 45);
			this.Panel2.TabIndex = 1;
			this.Panel2.Text = null;
			// 
			// OKButton
			// 
			this.tTntActionList1.SetAction(this.OKButton, null);
			this.OKButton.Location = new Point(265, 10);
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new Size(75, 25);
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new EventHandler(this.OKButtonClick);
			// 
			// CancelButton
			// 
			this.tTntActionList1.SetAction(this.CancelButton, null);
			this.CancelButton.Location = new Point(346, 10);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new Size(75, 25);
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Abbrechen";
			this.CancelButton.Click += new EventHandler(this.CancelButtonClick);
			// 
			// ClearButton
			// 
			this.tTntActionList1.SetAction(this.ClearButton, null);
			this.ClearButton.Location = new Point(427, 10);
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new Size(80, 25);
			this.ClearButton.TabIndex = 2;
			this.ClearButton.Text = "Felder leeren";
			this.ClearButton.Click += new EventHandler(this.ClearButtonClick);
			// 
			// PReportFilterPanel1
			// 
			this.PReportFilterPanel1.Dock = DockStyle.Fill;
			this.PReportFilterPanel1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.PReportFilterPanel1.Left0 = 0;
			this.PReportFilterPanel1.Location = new Point(3, 3);
			this.PReportFilterPanel1.Name = "PReportFilterPanel1";
			this.PReportFilterPanel1.Size = new Size(745, 396);
			this.PReportFilterPanel1.TabIndex = 0;
			this.PReportFilterPanel1.Width0 = 0;
			this.PReportFilterPanel1.OnChange += new EventHandler(this.PReportFilterPanel1_OnChange);
			// 
			// VTranslator1
			// 
			this.VTranslator1.BackgroundImage = ((Image)(resources.GetObject("VTranslator1.BackgroundImage")));
			this.VTranslator1.BackgroundImageLayout = ImageLayout.Center;
			this.VTranslator1.BorderStyle = BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new Point(8, 32690);
			this.VTranslator1.MaximumSize = new Size(26, 26);
			this.VTranslator1.MinimumSize = new Size(26, 26);
			this.VTranslator1.Module = "PYPreValues";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new Size(26, 26);
			this.VTranslator1.TabIndex = 2;
			// 
			// VHelpInfo1
			// 
			this.VHelpInfo1.BackgroundImage = ((Image)(resources.GetObject("VHelpInfo1.BackgroundImage")));
			this.VHelpInfo1.BackgroundImageLayout = ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Personnel";
			this.VHelpInfo1.HelpPage = "GeneralSearchForm";
			this.VHelpInfo1.Location = new Point(10, 10);
			this.VHelpInfo1.MaximumSize = new Size(26, 26);
			this.VHelpInfo1.MinimumSize = new Size(26, 26);
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new Size(26, 26);
			this.VHelpInfo1.TabIndex = 3;
			// 
			// TVPreValuesForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.ClientSize = new Size(759, 473);
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this.Panel2);
			this.Controls.Add(this.VTranslator1);
			this.Controls.Add(this.VHelpInfo1);
			this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = SystemColors.ControlText;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ID = "VPreValuesForm";
			this.Location = new Point(257, 197);
			this.MinimumSize = new Size(478, 39);
			this.Name = "TVPreValuesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Vorbelegung neuer Fehlzeiten";
			this.Shown += new EventHandler(this.FormShow);
			this.Panel1.ResumeLayout(false);
			this.tvPageControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.ValidFromVPanel.ResumeLayout(false);
			this.ValidFromVPanel.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tTntActionList1)).EndInit();
			this.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.VTranslator1)).EndInit();
			this.ResumeLayout(false);
		}
		
		private void CancelButtonClick(
			object Sender,
			EventArgs e)
		{
			// Cancel restores the controls and the search results from the remembered fields, so
			// edits and searches made since the last OK are discarded and the form shows the old
			// values when it is opened again.
			this.mPnrFromSearch = this.mPnr;
			this.mNameFromSearch = this.mName;
			this.mEmployeeShortFromSearch.Assign(this.mEmployeeShort);
			this.mAbsentTimeFromSearch = this.mAbsentTime;
			this.mAbsentTimeKeyFromSearch = this.mAbsentTimeKey;
			this.mDEUVKeyFromSearch = this.mDEUVKey;
			this.mOidAbsentTimeFromSearch = this.mOidAbsentTime;
			this.FillForm();
			// Setting DialogResult on a modal form closes it with Cancel.
			this.DialogResult = DialogResult.Cancel;
		}
		
		private void OKButtonClick(
			object Sender,
			EventArgs e)
		{
			// SetMemory runs before the check, so the remembered values are updated even when the
			// check then rejects the entry and the dialog stays open.
			this.SetMemory();
			// Only the committed values go into the check: employee and absence object ID on the
			// root, both dates on the entry, and a new empty history.
			EEAbsentTime absentTime = new EEAbsentTime();
			using (EEAbsentTimeRoot root = new EEAbsentTimeRoot())
			using (EEAbsentTimeTP history = new EEAbsentTimeTP())
			{
				root.SetEmployeeShort(this.mEmployeeShort);
				root.SetOidAbsentTime(this.mOidAbsentTime);
				absentTime.SetHistory(history);
				absentTime.SetRoot(root);
				absentTime.SetInternalValidFrom(this.mValidFrom);
				absentTime.SetValidUntil(this.mValidUntil);
				try {
					// The check runs on a copy, so the local absentTime stays owned here and is
					// disposed below; DialogResult becomes OK only when CheckPreValues throws no
					// VException, otherwise the message is shown and the dialog stays open.
					EEAbsentTime.CheckPreValues(new EEAbsentTime(absentTime), this.mOidPCompany);
					// Reached only when the check returns normally; setting DialogResult closes
					// the modal dialog with OK.
					this.DialogResult = DialogResult.OK;
				}
				catch (BaseWrapper.VException exception) {
					TVMessageForm.ShowException(exception);
				}
				// Disposed inside the using block, before root and history are released.
				absentTime.Dispose();
			}
		}
		
		private void AbsentTimeVEditPanelPanelExit(
			object Sender)
		{
			// Leaving the field without a change keeps the current selection and triggers no
			// search.
			if (!this.AbsentTimeKeyVEditPanel.IsChanged()) {
				return ;
			}
			// Only a non-empty key is searched, without forcing the list; an empty key just clears
			// the description.
			if (this.AbsentTimeKeyVEditPanel.Text.Length > 0) {
				this.SearchAbsentTime(false, this.AbsentTimeKeyVEditPanel.Text.Trim());
			}
			else {
				this.AbsentTimeShortVEdit.Text = "";
			}
		}
		
		/// <summary>
		/// The button always forces the search list, using the trimmed key as the start value.
		/// </summary>
		private void AbsentTimeVEditPanelButtonClick(
			object Sender)
		{
			this.SearchAbsentTime(true, this.AbsentTimeKeyVEditPanel.Text.Trim());
		}
		
		/// <summary>
		/// Hooked to the Leave event of ValidFromVDateField in the constructor.
		/// </summary>
		private void ValidFromVPanelExit(
			object Sender,
			EventArgs e)
		{
			// A changed valid-from date clears the absent time, because the absent-time search
			// depends on that date.
			if (this.ValidFromVDateField.IsChanged()) {
				// Only the texts are cleared. The FromSearch absence values stay, but SetMemory
				// empties them on OK because the key field is empty.
				this.AbsentTimeKeyVEditPanel.Text = "";
				this.AbsentTimeShortVEdit.Text = "";
			}
		}
		
		/// <summary>
		/// Hooked to the Enter event of ValidUntilVDateField in the constructor. It runs on every
		/// entry, so any date already typed in valid-until is replaced.
		/// </summary>
		private void ValidUntilVDateFieldVOnEnter(
			object sender,
			EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.ValidFromVDateField.Text)) {
				// Entering valid-until presets it to the last day of the month of the valid-from
				// text; a valid-from in mid-March gives the end of March.
				this.ValidUntilVDateField.SetDate(DateHelper._GuessDate(this.ValidFromVDateField.Text).GetLastDayOfMonth());
			}
		}
		
		/// <summary>
		/// Runs through ReloadAction, which is the action bound to ReloadButton.
		/// </summary>
		private void ReloadAction_Execute(object sender, EventArgs e)
		{
			this.PReportFilterPanel1.Reload();
		}
		
		/// <summary>
		/// Called whenever the filter panel raises OnChange.
		/// </summary>
		private void PReportFilterPanel1_OnChange(object sender, EventArgs e)
		{
			// The reload button is shown only while the filter panel reports that it can reload.
			this.ReloadButton.Visible = PReportFilterPanel1.IsReloadable();
		}
		#endregion
	}
}
