/*
 * Holds the pre-values dialog's state and controls: the committed presets, the pending search
 * results, the carry-over flags, and the layout built by InitializeComponent. Values move through
 * three layers. Lookups fill the "FromSearch" fields, SetMemory commits them together with the
 * control contents into the remembered fields, and FillForm copies the remembered fields back into
 * the controls; cancel rolls the pending layer back to the committed one. Callers read the
 * committed presets through getters that hand out copies, the carry-over choices straight from the
 * checkboxes, and the employee filter from whichever filter sheet is active. Dispose frees the
 * search forms and value wrappers in one chain of finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VarCom10;

namespace VEEVarPayment
{
	
	public partial class TVPreValuesForm : VarCom10.TVForm
	{
		/// <summary>
		/// Set by the constructor; it receives the multi-month choice on OK and is passed to the
		/// filter state.
		/// </summary>
		private EEVarPaymentController mController;
		/// <summary>
		/// Created in the constructor over PReportFilterPanel1; GetFirstFilter and GetSecondFilter
		/// read the employee selection from it.
		/// </summary>
		public PComponents.PReportFilterListState mPReportFilterListState;
		
		/// <summary>
		/// Each search form is created once in the constructor and reused for every lookup; after a
		/// Show call, its DialogResult decides whether a selection is taken.
		/// </summary>
		private PForms.TVValueTypeUserSearchForm mTVValueTypeUserSearchForm;
		private PForms.TVEmployeeSearchForm mTVEmployeeSearchForm;
		private PForms.TVCostUnitSearchForm mTVCostUnitSearchForm;
		private PForms.TVCostCenterSearchForm mTVCostCenterSearchForm;
		/// <summary>
		/// Passed to every search form as the company scope; it changes only through SetOidPCompany
		/// and starts as null.
		/// </summary>
		private string mOidPCompany;
		private string mPnr;
		private string mName;
		/// <summary>
		/// The committed employee record; it is readonly and only changed through Assign, so the
		/// copies that getters hand out stay separate from it.
		/// </summary>
		private readonly PersonnelBosEEWrapper.EmployeeShort mEmployeeShort;
		/// <summary>
		/// The pending employee: SearchEmployee writes it, SetMemory commits it, and
		/// CancelButtonClick resets it to the committed one.
		/// </summary>
		private readonly PersonnelBosEEWrapper.EmployeeShort mEmployeeShortFromSearch;
		/// <summary>
		/// The readonly date wrappers are changed only through op_Assign; SetMemory copies the
		/// entry, withdrawal and journalized dates from mEmployeeShort.
		/// </summary>
		private readonly BaseWrapper.VDate mValidUntil;
		private readonly BaseWrapper.VDate mValidFrom;
		private readonly BaseWrapper.VDate mEEJournalizedUntil;
		private readonly BaseWrapper.VDate mDateOfWithDrawal;
		private readonly BaseWrapper.VDate mDateOfEntry;
		/// <summary>
		/// The committed value type key, description and object ID; SetMemory blanks the ID
		/// whenever the key is empty.
		/// </summary>
		private string mOidValueType;
		private string mValueTypeDescription;
		private string mValueType;
		/// <summary>
		/// The committed numeric presets; SetMemory reads them from the number fields and FillForm
		/// writes them back.
		/// </summary>
		private readonly BaseWrapper.VFixed mFactor1;
		private readonly BaseWrapper.VFixed mFactor2;
		private readonly BaseWrapper.VFixed mResult;
		private readonly BaseWrapper.VFixed mPercentage;
		private readonly BaseWrapper.VFixed mPerformanceFactor;
		/// <summary>
		/// The committed cost unit and cost center keys, descriptions and IDs, plus the note text;
		/// each ID is blanked in SetMemory when its key is empty.
		/// </summary>
		private string mCostUnit;
		private string mCostUnitDescription;
		private string mOidCostUnit;
		private string mCostCenter;
		private string mCostCenterDescription;
		private string mOidCostCenter;
		private string mAdditionalInformation;
		
		/// <summary>
		/// Pending lookup results: Search methods and Clear methods write them, SetMemory commits
		/// them, and CancelButtonClick rolls them back to the committed values.
		/// </summary>
		private string mPnrFromSearch;
		private string mNameFromSearch;
		private string mValueTypeFromSearch;
		private string mValueTypeDescriptionFromSearch;
		private string mCostUnitFromSearch;
		private string mCostUnitDescriptionFromSearch;
		private string mCostCenterFromSearch;
		private string mCostCenterDescriptionFromSearch;
		private string mOidValueTypeFromSearch;
		private string mOidCostUnitFromSearch;
		private string mOidCostCenterFromSearch;
		
		/// <summary>
		/// The committed carry-over flags. FillForm copies them into the checkboxes, while the
		/// public Transfer getters read the checkboxes directly.
		/// </summary>
		private bool mTransferPnr;
		private bool mTransferValidFrom;
		private bool mTransferValidUntil;
		private bool mTransferValueType;
		private bool mTransferFactor1;
		private bool mTransferFactor2;
		private bool mTransferResult;
		private bool mTransferPercentage;
		private bool mTransferPerformanceFactor;
		private bool mTransferCostUnit;
		private bool mTransferCostCenter;		
		private bool mTransferAdditionalInformation;
		
		public VarCom10.TVPanel Panel1;
		public VarCom10.TVPanel Panel2;
		public System.Windows.Forms.Button OKButton;
		public System.Windows.Forms.Button CancelButton;
		public System.Windows.Forms.Button ClearButton;
		public VarCom10.TVTranslator VTranslator1;
		public VarCom10.TVPageControl PreValuesVPageControl;
		public System.Windows.Forms.TabPage tabPage1;
		private PComponents.TPReportFilterPanel PReportFilterPanel1;
		public System.Windows.Forms.TabPage tabPage2;
		public VarCom10.TVLabel PnrLabel;
		public VarCom10.TVCheckBox PnrVCheckBox;
		public VarCom10.TVLabel ValueTypeVLabel;
		public VarCom10.TVCheckBox ValueTypeVCheckBox;
		public VarCom10.TVLabel ValidFromVLabel;
		public VarCom10.TVCheckBox ValidFromVCheckBox;
		public VarCom10.TVLabel ValidUntilVLabel;
		public VarCom10.TVCheckBox ValidUntilVCheckBox;
		public VarCom10.TVLabel Factor1VLabel;
		public VarCom10.TVCheckBox Factor1VCheckBox;
		public VarCom10.TVLabel Factor2VLabel;
		public VarCom10.TVCheckBox Factor2VCheckBox;
		public VarCom10.TVLabel ResultVLabel;
		public VarCom10.TVCheckBox ResultVCheckBox;
		public VarCom10.TVLabel PercentageVLabel;
		public VarCom10.TVCheckBox PercentageVCheckBox;
		public VarCom10.TVLabel PerformanceFactorVLabel;
		public VarCom10.TVCheckBox PerformanceFactorVCheckBox;
		public VarCom10.TVLabel CostUnitVLabel;
		public VarCom10.TVCheckBox CostUnitVCheckBox;
		public VarCom10.TVLabel CostCenterVLabel;
		public VarCom10.TVCheckBox CostCenterVCheckBox;
		public VarCom10.TVLabel AdditionalInformationVLabel;
		public VarCom10.TVCheckBox AdditionalInformationVCheckBox;
		public VarCom10.TVLabel VLabel1;
		public VarCom10.TVEdit NameVEdit;
		public VarCom10.TVEdit ValueTypeDescriptionVEdit;
		public VarCom10.TVDateField ValidUntilVDateField;
		public VarCom10.TVPanel ValidFromVPanel;
		public VarCom10.TVDateField ValidFromVDateField;
		public VarCom10.TVNumberField Factor1VNumberField;
		public VarCom10.TVNumberField Factor2VNumberField;
		public VarCom10.TVNumberField ResultVNumberField;
		public VarCom10.TVNumberField PercentageVNumberField;
		public VarCom10.TVNumberField PerformanceFactorVNumberField;
		public VarCom10.TVEdit CostUnitDescriptionVEdit;
		public VarCom10.TVEdit CostCenterDescriptionVEdit;
		public VarCom10.TVEditPanel PnrVEditPanel;
		public VarCom10.TVEditPanel ValueTypeVEditPanel;
		public VarCom10.TVEditPanel CostUnitVEditPanel;
		public VarCom10.TVEditPanel CostCenterVEditPanel;
		public VarCom10.TVEdit AdditionalInformationVEdit;
		
		/// <summary>
		/// These capture boxes are disabled in the layout, so only SearchValueType and
		/// ClearErfassungsfields set them; SetEnabledFactors follows them to enable or lock the
		/// numeric fields.
		/// </summary>
		public VarCom10.TVCheckBox ErfassungFaktor1VCheckBox;
		public VarCom10.TVCheckBox ErfassungFaktor2VCheckBox;
		public VarCom10.TVCheckBox ErfassungResultVCheckBox;
		protected internal System.Windows.Forms.ImageList BaseImageListSmall = null;
		private VarCom10.TTntActionList tTntActionList1;
		private VarCom10.SharedImageList1 sharedImageList11;
		/// <summary>
		/// Runs ReloadAction_Execute; the button that carries it stays hidden until the filter
		/// panel reports that it can reload.
		/// </summary>
		public Burkovsky.Controls.TTntAction ReloadAction;
		private System.Windows.Forms.Button ReloadButton;
		
		public VarCom10.TVHelpInfo VHelpInfo1;
		
		public string GetPnr() {return mPnr;}
		
		/// <summary>
		/// The date getters hand out fresh copies, so callers cannot change the remembered presets
		/// through the returned object.
		/// </summary>
		public void GetValidUntil(ref BaseWrapper.VDate b)
		{
		    // The ref argument is overwritten with a new wrapper and the object it held before is
		    // left alone; the caller owns the returned copy.
		    b = new BaseWrapper.VDate(mValidUntil);
		}
		
		public void GetValidFrom(ref BaseWrapper.VDate b)
		{
		    b = new BaseWrapper.VDate(mValidFrom);
		}
		
		public void GetEEJournalizedUntil(ref BaseWrapper.VDate b)
		{
		    b = new BaseWrapper.VDate(mEEJournalizedUntil);
		}
		
		public void GetDateOfWithDrawal(ref BaseWrapper.VDate b)
		{
		    b = new BaseWrapper.VDate(mDateOfWithDrawal);
		}
		
		public void GetDateOfEntry(ref BaseWrapper.VDate b)
		{
		    b = new BaseWrapper.VDate(mDateOfEntry);
		}
		
		public string GetName() {return mName;}
		
		/// <summary>
		/// Hands out a copy of the cached employee record for the same reason.
		/// </summary>
		public void GetEmployeeShort(ref PersonnelBosEEWrapper.EmployeeShort b)
		{
		    b = new PersonnelBosEEWrapper.EmployeeShort(mEmployeeShort);
		}
		
		public string GetOidValueType() {return mOidValueType;}
		
		public string GetValueTypeDescription() {return mValueTypeDescription;}
		
		public string GetValueType() {return mValueType;}
		
		public void SetPnr(string pnr)
		{
			// Only the committed number changes; the name, the cached employee and the pending
			// search number stay as they are.
			mPnr = pnr;
		}
		
		
		/// <summary>
		/// Changing the company invalidates the current employee filter, so the filter panel is
		/// cleared and reinitialised; nothing is reset when the same company is set again.
		/// </summary>
		public void SetOidPCompany(string v)
		{
			// mOidPCompany starts as null, so the first call with a non-null company always resets
			// the filter panel.
			if (mOidPCompany != v)
			{
				// The old company's filter selection is dropped before the panel is reinitialised.
				PReportFilterPanel1.ClearBos();
				// Both bounds use MAXDATE, so the filter panel starts with a single-date range
				// rather than a period.
				BaseWrapper.VDate validUntil = new BaseWrapper.VDate(BaseWrapper.VDate.MAXDATE);
				BaseWrapper.VDate validFrom = new BaseWrapper.VDate(BaseWrapper.VDate.MAXDATE);
				PReportFilterPanel1.InitializePReportFilterPanel(validFrom, validUntil);
			}
			// Assigned after the comparison, so the check above sees the previous company.
			mOidPCompany = v;
		}
		
		/// <summary>
		/// The numeric getters also return copies of the remembered values.
		/// </summary>
		public void GetFactor1(ref BaseWrapper.VFixed b)
		{
		    // Each getter allocates a fresh VFixed from the remembered value and replaces the
		    // caller's reference.
		    b = new BaseWrapper.VFixed(mFactor1);
		}
		
		public void GetFactor2(ref BaseWrapper.VFixed b)
		{
		    b = new BaseWrapper.VFixed(mFactor2);
		}
		
		public void GetResult(ref BaseWrapper.VFixed b)
		{
		    b = new BaseWrapper.VFixed(mResult);
		}
		
		public void GetPercentage(ref BaseWrapper.VFixed b)
		{
		    b = new BaseWrapper.VFixed(mPercentage);
		}
		
		public void GetPerformanceFactor(ref BaseWrapper.VFixed b)
		{
		    b = new BaseWrapper.VFixed(mPerformanceFactor);
		}
		
		public string GetCostUnit() {return mCostUnit;}
		
		public string GetOidCostUnit() {return mOidCostUnit;}
		
		public string GetCostUnitText() {return mCostUnitDescription;}
		
		public string GetCostCenter() {return mCostCenter;}
		
		public string GetOidCostCenter() {return mOidCostCenter;}
		
		public string GetCostCenterText() {return mCostCenterDescription;}
		
		public string GetAdditionalInformation() {return mAdditionalInformation;}
		
		/// <summary>
		/// The Transfer getters read the live checkbox state; after a cancel, FillForm has already
		/// set the boxes back to the committed flags.
		/// </summary>
		public bool TransferPnr() {return this.PnrVCheckBox.Checked;}
		
		public bool TransferValidFrom() {return this.ValidFromVCheckBox.Checked;}
		
		public bool TransferValidUntil() {return this.ValidUntilVCheckBox.Checked;}
		
		public bool TransferValueType() {return this.ValueTypeVCheckBox.Checked;}
		
		public bool TransferFactor1() {return this.Factor1VCheckBox.Checked;}
		
		public bool TransferFactor2() {return this.Factor2VCheckBox.Checked;}
		
		public bool TransferResult() {return this.ResultVCheckBox.Checked;}
		
		public bool TransferPercentage() {return this.PercentageVCheckBox.Checked;}
		
		public bool TransferPerformanceFactor() {return this.PerformanceFactorVCheckBox.Checked;}
		
		public bool TransferCostUnit() {return this.CostUnitVCheckBox.Checked;}
		
		public bool TransferCostCenter() {return this.CostCenterVCheckBox.Checked;}
		
		public bool TransferAdditionalInformation() {return this.AdditionalInformationVCheckBox.Checked;}
		
		/// <summary>
		/// True as soon as any field on the preset tab has text, even if no transfer box is
		/// checked.
		/// </summary>
		public bool PreValues()
		{
			bool PreValues_result = false;
			// Lengths are not trimmed, so a field that holds only spaces counts as filled.
			if ((this.PnrVEditPanel.Text.Length > 0) || (this.NameVEdit.Text.Length > 0) || (this.ValidUntilVDateField.Text.Length > 0) || (this.ValidFromVDateField.Text.Length > 0) || (this.ValueTypeVEditPanel.Text.Length > 0) || (this.Factor1VNumberField.Text.Length > 0) || (this.Factor2VNumberField.Text.Length > 0) || (this.ResultVNumberField.Text.Length > 0) || (this.PercentageVNumberField.Text.Length > 0) || (this.PerformanceFactorVNumberField.Text.Length > 0) || (this.CostUnitVEditPanel.Text.Length > 0) || (this.CostCenterVEditPanel.Text.Length > 0) || (this.AdditionalInformationVEdit.Text.Length > 0))
			{
				PreValues_result = true;
			}
			return PreValues_result ;
		}
		
		/// <summary>
		/// True when at least one field is marked for carry-over.
		/// </summary>
		public bool TransferChecked()
		{
			bool TransferChecked_result = false;
			// Covers the same twelve carry-over boxes that TransferCheckBoxesChecked sets.
			if ((this.PnrVCheckBox.Checked) || (this.ValidFromVCheckBox.Checked) || (this.ValidUntilVCheckBox.Checked) || (this.ValueTypeVCheckBox.Checked) || (this.Factor1VCheckBox.Checked) || (this.Factor2VCheckBox.Checked) || (this.ResultVCheckBox.Checked) || (this.PercentageVCheckBox.Checked) || (this.PerformanceFactorVCheckBox.Checked) || (this.CostUnitVCheckBox.Checked) || (this.CostCenterVCheckBox.Checked) || (this.AdditionalInformationVCheckBox.Checked))
			{
				TransferChecked_result = true;
			}
			return TransferChecked_result ;
		}
		
		/// <summary>
		/// With no wage type entered, capture of the quantity counts as on exactly when its field
		/// holds a value above zero; with a wage type, the capture checkbox decides.
		/// </summary>
		public bool GetErfassungFaktor1()
		{
			bool GetErfassungFaktor1_result;
			// An empty value type field means no value type: a quantity of 2.5 gives true, while 0
			// or a negative value gives false.
			if (this.ValueTypeVEditPanel.Text.Length == 0)
			{
				BaseWrapper.VFixed factor1 = new BaseWrapper.VFixed(this.Factor1VNumberField.GetFixed());
				if (factor1 > 0)
					GetErfassungFaktor1_result = true;
				else
					GetErfassungFaktor1_result = false;
			}
			else
			{
				// With a value type entered, the capture box set from that value type decides,
				// whatever the field holds.
				GetErfassungFaktor1_result = this.ErfassungFaktor1VCheckBox.Checked;
			}
			return GetErfassungFaktor1_result ;
		}
		
		/// <summary>
		/// Same rule as GetErfassungFaktor1, applied to the rate field.
		/// </summary>
		public bool GetErfassungFaktor2()
		{
			bool GetErfassungFaktor2_result;
			if (this.ValueTypeVEditPanel.Text.Length == 0)
			{
				BaseWrapper.VFixed factor2 = new BaseWrapper.VFixed(this.Factor2VNumberField.GetFixed());
				if (factor2 > 0)
					GetErfassungFaktor2_result = true;
				else
					GetErfassungFaktor2_result = false;
			}
			else
			{
				GetErfassungFaktor2_result = this.ErfassungFaktor2VCheckBox.Checked;
			}
			return GetErfassungFaktor2_result ;
		}
		
		/// <summary>
		/// Same rule as GetErfassungFaktor1, applied to the result field.
		/// </summary>
		public bool GetErfassungResult()
		{
			bool GetErfassungResult_result;
			if (this.ValueTypeVEditPanel.Text.Length == 0)
			{
				BaseWrapper.VFixed result = new BaseWrapper.VFixed(this.ResultVNumberField.GetFixed());
				if (result > 0)
					GetErfassungResult_result = true;
				else
					GetErfassungResult_result = false;
			}
			else
			{
				GetErfassungResult_result = this.ErfassungResultVCheckBox.Checked;
			}
			return GetErfassungResult_result ;
		}
		
		/// <summary>
		/// Returns a filter only while the first filter sheet is active, otherwise null. The
		/// state's filter is copied and then disposed, so the caller owns the returned copy.
		/// </summary>
		public PersonnelWrapper.ReportFirstFilter GetFirstFilter()
		{
			PersonnelWrapper.ReportFirstFilter GetFirstFilter_result = null;
			// The check compares the active page with TabSheet1 by reference, so any other sheet
			// yields null.
			if (this.PReportFilterPanel1.PageControl1.ActivePage == this.PReportFilterPanel1.TabSheet1)
			{
				PersonnelWrapper.ReportFirstFilter filter = null;
				mPReportFilterListState.GetFirstFilter(ref filter);
				try
				{
					// The copy is made before the finally block disposes the state's filter, so
					// the returned object does not depend on it.
					GetFirstFilter_result = new PersonnelWrapper.ReportFirstFilter(filter);
				}
				finally
				{
					// Runs even when the copy constructor throws, so the fetched filter is
					// released either way.
					filter.Dispose();
				}
			}
			return GetFirstFilter_result ;
		}
		
		/// <summary>
		/// Returns null unless the second filter sheet is active, so at most one of the two filter
		/// getters yields a value.
		/// </summary>
		public List<PersonnelWrapper.ReportSecondFilter> GetSecondFilter()
		{
			List<PersonnelWrapper.ReportSecondFilter> GetSecondFilter_result = null;
			if (this.PReportFilterPanel1.PageControl1.ActivePage == this.PReportFilterPanel1.TabSheet2)
			{
				// The list is returned as the state hands it out, without a copy.
				GetSecondFilter_result = mPReportFilterListState.GetSecondFilter();
			}
			return GetSecondFilter_result ;
		}
		
		#region "Search-Methods"
		/// <summary>
		/// On OK, the number, name and the employee are taken from the selected record as search
		/// results, which SetMemory commits with the employee's entry, withdrawal and journalized
		/// dates. On cancel, the committed number, name and employee are written back.
		/// </summary>
		private void SearchEmployee(bool mustShow,string pnr)
		{
			mTVEmployeeSearchForm.ShowEmployees(mustShow, mOidPCompany, pnr, "");
			if (this.mTVEmployeeSearchForm.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				int personnelNumber = default(int);
				// The number comes back as an int and is turned into text, so a typed "0042" shows
				// as "42" after the lookup.
				personnelNumber = mTVEmployeeSearchForm.GetSelected().GetRoot().GetPersonnelNumber();
				this.mPnrFromSearch = personnelNumber.ToString();
				this.PnrVEditPanel.Text = this.mPnrFromSearch;
				// The pending employee takes the selected root here; SetMemory later commits it
				// and takes its three dates.
				this.mEmployeeShortFromSearch.Assign(mTVEmployeeSearchForm.GetSelected().GetRoot());
				// The displayed name has the form "Surname, Firstname".
				this.mNameFromSearch = mEmployeeShortFromSearch.GetSurname() + ", " + mEmployeeShortFromSearch.GetFirstname();
				this.NameVEdit.Text = this.mNameFromSearch;
			}
			else
			{
				// The chained assignment writes the committed number into both the field and the
				// pending value, so a cancelled lookup leaves no unresolved key behind.
				this.PnrVEditPanel.Text = this.mPnrFromSearch = mPnr;
				this.NameVEdit.Text = this.mNameFromSearch = mName;
				this.mEmployeeShortFromSearch.Assign(mEmployeeShort);
			}
		}
		
		/// <summary>
		/// Cost units are looked up for the single day given by valid-from, with from and until set
		/// to the same date. An empty valid-from falls back to MAXDATE.
		/// </summary>
		private void SearchCostUnit(bool mustShow, string key)
		{
			// This wrapper only supplies the lookup date; the finally block disposes it once the
			// search has finished.
			BaseWrapper.VDate date = new BaseWrapper.VDate();
			try
			{
				// Emptiness is checked on the field text, not on GetVDate.
				if (string.IsNullOrEmpty(this.ValidFromVDateField.Text) == true)
				{
					date.op_Assign(BaseWrapper.VDate.MAXDATE);
				}
				else
				{
					date.op_Assign(this.ValidFromVDateField.GetVDate());
				}
				
				// Separate copies are handed to the search form, so it never shares the instance
				// that is disposed in the finally block.
				BaseWrapper.VDate dateUntil = new BaseWrapper.VDate(date);
				BaseWrapper.VDate dateFrom = new BaseWrapper.VDate(date);
				// The search gets a one-day range built from two separate copies of date, with
				// empty strings as the two text arguments after the key.
				mTVCostUnitSearchForm.ShowCostUnits(mustShow,mOidPCompany, key, "", "",  dateFrom, dateUntil);
				if ( this.mTVCostUnitSearchForm.DialogResult == System.Windows.Forms.DialogResult.OK)
				{
					// Key, description and ID all come from the same selected entry; the ID is
					// taken from the selection itself, not from its root.
					this.mCostUnitFromSearch = mTVCostUnitSearchForm.GetSelected().GetRoot().GetPCostUnit();
					CostUnitVEditPanel.Text = mCostUnitFromSearch;
					this.CostUnitDescriptionVEdit.Text = mTVCostUnitSearchForm.GetSelected().GetHistory().GetLongDescription();
					this.mCostUnitDescriptionFromSearch = mTVCostUnitSearchForm.GetSelected().GetHistory().GetLongDescription();
					this.mOidCostUnitFromSearch = mTVCostUnitSearchForm.GetSelected().GetObjectID();
				}
				else
				{
					// On cancel, the committed cost unit, description and ID replace both the
					// controls and the pending values.
					this.CostUnitVEditPanel.Text = this.mCostUnitFromSearch = mCostUnit;
					this.CostUnitDescriptionVEdit.Text = this.mCostUnitDescriptionFromSearch = mCostUnitDescription;
					this.mOidCostUnitFromSearch = mOidCostUnit;
				}
			}
			finally
			{
				date.Dispose();
			}
		}
		
		/// <summary>
		/// Same date rule as SearchCostUnit: the lookup covers only the valid-from day, or MAXDATE
		/// when valid-from is empty.
		/// </summary>
		private void SearchCostCenter(bool mustShow, string key)
		{
			BaseWrapper.VDate date = new BaseWrapper.VDate();
			try
			{
				if (string.IsNullOrEmpty(this.ValidFromVDateField.Text) == true)
				{
					date.op_Assign(BaseWrapper.VDate.MAXDATE);
				}
				else
				{
					date.op_Assign(this.ValidFromVDateField.GetVDate());
				}
				
				BaseWrapper.VDate dateUntil = new BaseWrapper.VDate(date);
				BaseWrapper.VDate dateFrom = new BaseWrapper.VDate(date);
				// Same call shape as the cost unit search: key, two empty texts, then from and
				// until for the same day.
				mTVCostCenterSearchForm.ShowCostCenters(mustShow, mOidPCompany, key, "", "",  dateFrom, dateUntil);
				if ( this.mTVCostCenterSearchForm.DialogResult == System.Windows.Forms.DialogResult.OK)
				{
					this.mCostCenterFromSearch = mTVCostCenterSearchForm.GetSelected().GetRoot().GetCostCenter();
					CostCenterVEditPanel.Text = mCostCenterFromSearch;
					this.CostCenterDescriptionVEdit.Text = mTVCostCenterSearchForm.GetSelected().GetHistory().GetLongDescription();
					this.mCostCenterDescriptionFromSearch = mTVCostCenterSearchForm.GetSelected().GetHistory().GetLongDescription();
					this.mOidCostCenterFromSearch = mTVCostCenterSearchForm.GetSelected().GetObjectID();
				}
				else
				{
					// On cancel, the committed cost center is written back exactly as for the cost
					// unit.
					this.CostCenterVEditPanel.Text = this.mCostCenterFromSearch = mCostCenter;
					this.CostCenterDescriptionVEdit.Text = this.mCostCenterDescriptionFromSearch = mCostCenterDescription;
					this.mOidCostCenterFromSearch = mOidCostCenter;
				}
			}
			finally
			{
				date.Dispose();
			}
		}
		#endregion
		
		#region "Fill and Clear-Methods"
		private void FillForm()
		{
			// Only committed values are shown; pending search results that were never confirmed
			// with OK do not appear.
			this.PnrVEditPanel.Text = this.mPnr;
			this.NameVEdit.Text = this.mName;
			this.ValidUntilVDateField.SetDate(mValidUntil);
			this.ValidFromVDateField.SetDate(mValidFrom);
			this.ValueTypeDescriptionVEdit.Text = this.mValueTypeDescription;
			this.ValueTypeVEditPanel.Text = mValueType;
			this.Factor1VNumberField.SetFixed(mFactor1);
			this.Factor2VNumberField.SetFixed(mFactor2);
			this.ResultVNumberField.SetFixed(mResult);
			this.PercentageVNumberField.SetFixed(mPercentage);
			this.PerformanceFactorVNumberField.SetFixed(mPerformanceFactor);
			this.CostUnitVEditPanel.Text = mCostUnit;
			this.CostUnitDescriptionVEdit.Text = mCostUnitDescription;
			this.CostCenterVEditPanel.Text = mCostCenter;
			this.CostCenterDescriptionVEdit.Text = this.mCostCenterDescription;
			this.AdditionalInformationVEdit.Text = mAdditionalInformation;
			
			// The carry-over boxes are restored from the committed flags, so unchecking a box and
			// then cancelling undoes the change.
			this.PnrVCheckBox.Checked = mTransferPnr;
			this.ValidFromVCheckBox.Checked=mTransferValidFrom;
			this.ValidUntilVCheckBox.Checked=mTransferValidUntil;
			this.ValueTypeVCheckBox.Checked=mTransferValueType;
			this.Factor1VCheckBox.Checked=mTransferFactor1;
			this.Factor2VCheckBox.Checked=mTransferFactor2;
			this.ResultVCheckBox.Checked=mTransferResult;
			this.PercentageVCheckBox.Checked=mTransferPercentage;
			this.PerformanceFactorVCheckBox.Checked=mTransferPerformanceFactor;
			this.CostUnitVCheckBox.Checked=mTransferCostUnit;
			this.CostCenterVCheckBox.Checked=mTransferCostCenter;
			this.AdditionalInformationVCheckBox.Checked=mTransferAdditionalInformation;
		}
		
		/// <summary>
		/// Commits the dialog state to the member fields. Code and description values come from the
		/// last successful search, not from the edit text, so a typed key that never went through a
		/// search is not kept.
		/// </summary>
		private void SetMemory()
		{
			// The pending lookup results are committed first, so the empty-number check further
			// down can still override the employee.
			this.mPnr = this.mPnrFromSearch;
			this.mName = this.mNameFromSearch;
			this.mEmployeeShort.Assign(this.mEmployeeShortFromSearch);
			// These three dates must follow the Assign above, because they are read from the
			// freshly committed employee.
			this.mDateOfEntry.op_Assign(mEmployeeShort.GetDateOfEntry());
			this.mDateOfWithDrawal.op_Assign(mEmployeeShort.GetDateOfWithDrawal());
			this.mEEJournalizedUntil.op_Assign(mEmployeeShort.GetJournalizedUntil());
			this.mValueType = this.mValueTypeFromSearch;
			this.mValueTypeDescription = this.mValueTypeDescriptionFromSearch;
			this.mOidValueType = this.mOidValueTypeFromSearch;
			this.mCostUnit = this.mCostUnitFromSearch;
			this.mCostUnitDescription = mCostUnitDescriptionFromSearch;
			this.mOidCostUnit = this.mOidCostUnitFromSearch;
			this.mCostCenter = this.mCostCenterFromSearch;
			this.mCostCenterDescription = this.mCostCenterDescriptionFromSearch;
			this.mOidCostCenter = this.mOidCostCenterFromSearch;
			// An empty personnel number drops the whole employee, including the cached entry,
			// withdrawal and journalized dates, so a stale employee is not carried into the next
			// entry.
			if (string.IsNullOrEmpty(PnrVEditPanel.Text))
			{
				this.mPnr = "";
				this.mName = ""; 
				// The temporary empty record is disposed in the finally block even if Assign
				// throws.
				PersonnelBosEEWrapper.EmployeeShort empty = new PersonnelBosEEWrapper.EmployeeShort();
				try
				{
					this.mEmployeeShort.Assign(empty);
				}
				finally
				{
					empty.Dispose();
				}
				this.mEEJournalizedUntil.op_Assign(BaseWrapper.VDate.EMPTYDATE);
				this.mDateOfWithDrawal.op_Assign(BaseWrapper.VDate.EMPTYDATE);
				this.mDateOfEntry.op_Assign(BaseWrapper.VDate.EMPTYDATE);
			}
			// The validity dates come straight from the date fields; they do not go through a
			// lookup.
			this.mValidUntil.op_Assign(ValidUntilVDateField.GetVDate());
			this.mValidFrom.op_Assign(ValidFromVDateField.GetVDate());
			// The displayed description overwrites the one taken from the search result a few
			// steps earlier.
			mValueTypeDescription = ValueTypeDescriptionVEdit.Text;
			// An object ID without its key would point at a record the user no longer sees, so the
			// ID is blanked whenever the key is empty.
			if (string.IsNullOrEmpty(this.mValueType) || (this.mValueType.Length == 0))
			{
				this.mOidValueType ="";
			}
			// The five numeric presets are read from the fields, including those that
			// SetEnabledFactors disabled and set to 0.
			this.mFactor1.op_Assign(this.Factor1VNumberField.GetFixed());
			this.mFactor2.op_Assign(this.Factor2VNumberField.GetFixed());
			this.mResult.op_Assign(this.ResultVNumberField.GetFixed());
			this.mPercentage.op_Assign(this.PercentageVNumberField.GetFixed());
			this.mPerformanceFactor.op_Assign(this.PerformanceFactorVNumberField.GetFixed());
			if (string.IsNullOrEmpty(this.mCostUnit) || (this.mCostUnit.Length == 0))
			{
				this.mOidCostUnit ="";
			}
			if (string.IsNullOrEmpty(this.mCostCenter) || (this.mCostCenter.Length == 0))
			{
				this.mOidCostCenter ="";
			}
			// The note text is committed as typed, with no lookup.
			this.mAdditionalInformation = this.AdditionalInformationVEdit.Text;
			
			// The flags are committed last, from the current checkbox state.
			this.mTransferPnr = this.PnrVCheckBox.Checked;
			this.mTransferValidFrom=this.ValidFromVCheckBox.Checked;
			this.mTransferValidUntil=this.ValidUntilVCheckBox.Checked;
			this.mTransferValueType=this.ValueTypeVCheckBox.Checked;
			this.mTransferFactor1=this.Factor1VCheckBox.Checked;
			this.mTransferFactor2=this.Factor2VCheckBox.Checked;
			this.mTransferResult=this.ResultVCheckBox.Checked;
			this.mTransferPercentage=this.PercentageVCheckBox.Checked;
			this.mTransferPerformanceFactor=this.PerformanceFactorVCheckBox.Checked;
			this.mTransferCostUnit=this.CostUnitVCheckBox.Checked;
			this.mTransferCostCenter=this.CostCenterVCheckBox.Checked;
			this.mTransferAdditionalInformation=this.AdditionalInformationVCheckBox.Checked;
		}
		
		/// <summary>
		/// Clears the search results as well as the controls, so a later SetMemory cannot bring
		/// back an old employee.
		/// </summary>
		private void ClearForm()
		{
			// The carry-over boxes and flags are left untouched here; ClearButtonClick unchecks
			// the boxes separately.
			this.PnrVEditPanel.Text = "";
			this.NameVEdit.Text = "";
			this.mPnrFromSearch = "";
			this.mNameFromSearch = "";
			// Only the date controls are emptied here; mValidFrom and mValidUntil keep their
			// values until the next SetMemory.
			this.ValidUntilVDateField.SetDate(BaseWrapper.VDate.EMPTYDATE);
			this.ValidFromVDateField.SetDate(BaseWrapper.VDate.EMPTYDATE);
			// ClearValueType, ClearCostUnit and ClearCostCenter reset the committed values as well
			// as the controls, so a cancel after a clear cannot bring those three back.
			ClearValueType();
			this.Factor1VNumberField.SetInt(0);
			this.Factor2VNumberField.SetInt(0);
			this.ResultVNumberField.SetInt(0);
			this.PercentageVNumberField.SetInt(0);
			this.PerformanceFactorVNumberField.SetInt(0);
			ClearCostUnit();
			ClearCostCenter();
			this.AdditionalInformationVEdit.Text = "";
			// The capture boxes are reset last, so the numeric fields just set to 0 are enabled
			// again.
			ClearErfassungsfields();
		}
		
		/// <summary>
		/// Puts the remembered dates, object IDs, quantity, rate, result and note into their empty
		/// state and unchecks every carry-over flag.
		/// </summary>
		private void InitializeFields()
		{
			// Called once from the constructor before ClearForm, so FillForm then shows empty
			// dates and unchecked boxes.
			this.mEEJournalizedUntil.op_Assign(BaseWrapper.VDate.EMPTYDATE);
			this.mDateOfWithDrawal.op_Assign(BaseWrapper.VDate.EMPTYDATE);
			this.mDateOfEntry.op_Assign(BaseWrapper.VDate.EMPTYDATE);
			this.mValidFrom.op_Assign(BaseWrapper.VDate.EMPTYDATE);
			this.mValidUntil.op_Assign(BaseWrapper.VDate.EMPTYDATE);
			this.mOidCostUnit = "";
			this.mOidCostCenter = "";
			this.mOidValueType = "";
			this.mResult.op_Assign(0);
			this.mFactor1.op_Assign(0);
			this.mFactor2.op_Assign(0);
			this.mAdditionalInformation = "";
			this.mTransferPnr = false;
			this.mTransferValidFrom = false;
			this.mTransferValidUntil = false;
			this.mTransferValueType = false;
			this.mTransferFactor1 = false;
			this.mTransferFactor2 = false;
			this.mTransferResult = false;
			this.mTransferPercentage = false;
			this.mTransferPerformanceFactor = false;
			this.mTransferCostUnit = false;
			this.mTransferCostCenter = false;
			this.mTransferAdditionalInformation = false;
		}
		
		private void TransferCheckBoxesChecked(bool b)
		{
			// Only the checkboxes change; the mTransfer flags follow at the next SetMemory.
			this.PnrVCheckBox.Checked = b;
			this.ValidFromVCheckBox.Checked=b;
			this.ValidUntilVCheckBox.Checked=b;
			this.ValueTypeVCheckBox.Checked=b;
			this.Factor1VCheckBox.Checked=b;
			this.Factor2VCheckBox.Checked=b;
			this.ResultVCheckBox.Checked=b;
			this.PercentageVCheckBox.Checked=b;
			this.PerformanceFactorVCheckBox.Checked=b;
			this.CostUnitVCheckBox.Checked=b;
			this.CostCenterVCheckBox.Checked=b;
			this.AdditionalInformationVCheckBox.Checked=b;
		}
		
		/// <summary>
		/// A field whose capture box is unchecked is disabled and forced to zero, so a hidden value
		/// cannot leak into the result.
		/// </summary>
		private void SetEnabledFactors()
		{
			// For example, a value type whose Factor2 flag is off leaves Factor2VNumberField
			// disabled and set to 0, while the other two fields stay editable.
			this.Factor1VNumberField.Enabled = this.ErfassungFaktor1VCheckBox.Checked;
			this.Factor2VNumberField.Enabled = this.ErfassungFaktor2VCheckBox.Checked;
			this.ResultVNumberField.Enabled = this.ErfassungResultVCheckBox.Checked;
			if (!(this.ErfassungFaktor1VCheckBox.Checked))
				this.Factor1VNumberField.SetInt(0);
			if (!(this.ErfassungFaktor2VCheckBox.Checked))
				this.Factor2VNumberField.SetInt(0);
			if (!(this.ErfassungResultVCheckBox.Checked))
				this.ResultVNumberField.SetInt(0);
		}
		
		/// <summary>
		/// Resets all capture boxes to checked, which re-enables and keeps the three numeric
		/// fields.
		/// </summary>
		private void ClearErfassungsfields()
		{
			this.ErfassungFaktor1VCheckBox.Checked = true;
			this.ErfassungFaktor2VCheckBox.Checked = true;
			this.ErfassungResultVCheckBox.Checked = true;
			SetEnabledFactors();
		}
		
		private void ClearValueType()
		{
			// Both the pending and the committed value type are emptied, unlike a search cancel,
			// which restores the committed one.
			this.ValueTypeDescriptionVEdit.Text = "";
			this.ValueTypeVEditPanel.Text = "";
			this.mValueTypeFromSearch = "";
			this.mValueTypeDescriptionFromSearch = "";
			this.mOidValueType = this.mOidValueTypeFromSearch = "";
			this.mValueType = "";
			this.mValueTypeDescription = "";
		}
		
		private void ClearCostUnit()
		{
			this.CostUnitVEditPanel.Text = "";
			this.CostUnitDescriptionVEdit.Text = "";
			this.mCostUnitFromSearch = "";
			this.mCostUnitDescriptionFromSearch = "";
			this.mOidCostUnit = this.mOidCostUnitFromSearch = "";
			this.mCostUnit = "";
			this.mCostUnitDescription = "";
		}
		
		private void ClearCostCenter()
		{
			this.CostCenterVEditPanel.Text = "";
			this.CostCenterDescriptionVEdit.Text = "";
			this.mCostCenterFromSearch = "";
			this.mCostCenterDescriptionFromSearch = "";
			this.mOidCostCenter = this.mOidCostCenterFromSearch = "";
			this.mCostCenter = "";
			this.mCostCenterDescription = "";
		}
		#endregion
		#region "Functions"
		/// <summary>
		/// Owns the action list, the shared image list and the help info component;
		/// ReleaseComponents disposes it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Lays out two tabs: index 0 holds the preset fields with their carry-over boxes and
		/// capture boxes, and index 1 holds the report filter panel with a hidden reload button. It
		/// also hooks the edit panels' exit and button events, the three dialog buttons, the tab
		/// change, the filter panel's change event and the form's Shown event, which runs FormShow
		/// and therefore FillForm every time the dialog is shown. The capture boxes are created
		/// disabled, and the number fields get fixed decimal places per value.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = null;
			this.components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager( typeof(TVPreValuesForm ) );
			this.Panel1 = new VarCom10.TVPanel();
			this.PreValuesVPageControl = new VarCom10.TVPageControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.PnrLabel = new VarCom10.TVLabel();
			this.PnrVCheckBox = new VarCom10.TVCheckBox();
			this.ValueTypeVLabel = new VarCom10.TVLabel();
			this.ValueTypeVCheckBox = new VarCom10.TVCheckBox();
			this.ValidFromVLabel = new VarCom10.TVLabel();
			this.ValidFromVCheckBox = new VarCom10.TVCheckBox();
			this.ValidUntilVLabel = new VarCom10.TVLabel();
			this.ValidUntilVCheckBox = new VarCom10.TVCheckBox();
			this.Factor1VLabel = new VarCom10.TVLabel();
			this.Factor1VCheckBox = new VarCom10.TVCheckBox();
			this.Factor2VLabel = new VarCom10.TVLabel();
			this.Factor2VCheckBox = new VarCom10.TVCheckBox();
			this.ResultVLabel = new VarCom10.TVLabel();
			this.ResultVCheckBox = new VarCom10.TVCheckBox();
			this.PercentageVLabel = new VarCom10.TVLabel();
			this.PercentageVCheckBox = new VarCom10.TVCheckBox();
			this.PerformanceFactorVLabel = new VarCom10.TVLabel();
			this.PerformanceFactorVCheckBox = new VarCom10.TVCheckBox();
			this.CostUnitVLabel = new VarCom10.TVLabel();
			this.CostUnitVCheckBox = new VarCom10.TVCheckBox();
			this.CostCenterVLabel = new VarCom10.TVLabel();
			this.CostCenterVCheckBox = new VarCom10.TVCheckBox();
			this.AdditionalInformationVLabel = new VarCom10.TVLabel();
			this.AdditionalInformationVCheckBox = new VarCom10.TVCheckBox();
			this.VLabel1 = new VarCom10.TVLabel();
			this.NameVEdit = new VarCom10.TVEdit();
			this.ValueTypeDescriptionVEdit = new VarCom10.TVEdit();
			this.ValidUntilVDateField = new VarCom10.TVDateField();
			this.ValidFromVPanel = new VarCom10.TVPanel();
			this.ValidFromVDateField = new VarCom10.TVDateField();
			this.Factor1VNumberField = new VarCom10.TVNumberField();
			this.Factor2VNumberField = new VarCom10.TVNumberField();
			this.ResultVNumberField = new VarCom10.TVNumberField();
			this.PercentageVNumberField = new VarCom10.TVNumberField();
			this.PerformanceFactorVNumberField = new VarCom10.TVNumberField();
			this.CostUnitDescriptionVEdit = new VarCom10.TVEdit();
			this.CostCenterDescriptionVEdit = new VarCom10.TVEdit();
			this.PnrVEditPanel = new VarCom10.TVEditPanel();
			this.ValueTypeVEditPanel = new VarCom10.TVEditPanel();
			this.CostUnitVEditPanel = new VarCom10.TVEditPanel();
			this.CostCenterVEditPanel = new VarCom10.TVEditPanel();
			this.AdditionalInformationVEdit = new VarCom10.TVEdit();
			this.ErfassungFaktor1VCheckBox = new VarCom10.TVCheckBox();
			this.ErfassungFaktor2VCheckBox = new VarCom10.TVCheckBox();
			this.ErfassungResultVCheckBox = new VarCom10.TVCheckBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.ReloadButton = new System.Windows.Forms.Button();
			this.tTntActionList1 = new VarCom10.TTntActionList( this.components );
			this.ReloadAction = new Burkovsky.Controls.TTntAction();
			this.sharedImageList11 = new VarCom10.SharedImageList1( this.components );
			this.BaseImageListSmall = this.sharedImageList11.NewImageList( this.components, this.sharedImageList11.GetSharedImageLists().BaseImageListSmall );
			this.Panel2 = new VarCom10.TVPanel();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.ClearButton = new System.Windows.Forms.Button();
			this.PReportFilterPanel1 = new PComponents.TPReportFilterPanel();
			this.VTranslator1 = new VarCom10.TVTranslator();
			this.VHelpInfo1 = new VarCom10.TVHelpInfo( this.components );
			this.Panel1.SuspendLayout();
			this.PreValuesVPageControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.ValidFromVPanel.SuspendLayout();
			this.tabPage2.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.tTntActionList1 ) ).BeginInit();
			this.Panel2.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.VTranslator1 ) ).BeginInit();
			this.SuspendLayout();
			this.tTntActionList1.SetAction( this.Panel1, null );
			this.Panel1.Caption = null;
			this.Panel1.Controls.Add( this.PreValuesVPageControl );
			this.Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point( 0, 0 );
			this.Panel1.Name = "Panel1";
			this.Panel1.ShouldTranslate = true;
			this.Panel1.Size = new System.Drawing.Size( 759, 428 );
			this.Panel1.TabIndex = 0;
			this.Panel1.Text = null;
			this.PreValuesVPageControl.ActivePage = this.tabPage1;
			this.PreValuesVPageControl.ActivePageIndex = 0;
			this.PreValuesVPageControl.Controls.Add( this.tabPage1 );
			this.PreValuesVPageControl.Controls.Add( this.tabPage2 );
			this.PreValuesVPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PreValuesVPageControl.Location = new System.Drawing.Point( 0, 0 );
			this.PreValuesVPageControl.Name = "PreValuesVPageControl";
			this.PreValuesVPageControl.SelectedIndex = 0;
			this.PreValuesVPageControl.Size = new System.Drawing.Size( 759, 428 );
			this.PreValuesVPageControl.TabIndex = 31;
			this.PreValuesVPageControl.SelectedIndexChanged += new System.EventHandler( this.PreValuesVPageControl_SelectedIndexChanged );
			this.tTntActionList1.SetAction( this.tabPage1, null );
			this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
			this.tabPage1.Controls.Add( this.PnrLabel );
			this.tabPage1.Controls.Add( this.ValueTypeVLabel );
			this.tabPage1.Controls.Add( this.ValidFromVLabel );
			this.tabPage1.Controls.Add( this.ValidUntilVLabel );
			this.tabPage1.Controls.Add( this.Factor1VLabel );
			this.tabPage1.Controls.Add( this.Factor2VLabel );
			this.tabPage1.Controls.Add( this.ResultVLabel );
			this.tabPage1.Controls.Add( this.PercentageVLabel );
			this.tabPage1.Controls.Add( this.PerformanceFactorVLabel );
			this.tabPage1.Controls.Add( this.CostUnitVLabel );
			this.tabPage1.Controls.Add( this.CostCenterVLabel );
			this.tabPage1.Controls.Add( this.AdditionalInformationVLabel );
			this.tabPage1.Controls.Add( this.VLabel1 );
			this.tabPage1.Controls.Add( this.NameVEdit );
			this.tabPage1.Controls.Add( this.ValueTypeDescriptionVEdit );
			this.tabPage1.Controls.Add( this.ValidUntilVDateField );
			this.tabPage1.Controls.Add( this.ValidFromVPanel );
			this.tabPage1.Controls.Add( this.Factor1VNumberField );
			this.tabPage1.Controls.Add( this.Factor2VNumberField );
			this.tabPage1.Controls.Add( this.ResultVNumberField );
			this.tabPage1.Controls.Add( this.PercentageVNumberField );
			this.tabPage1.Controls.Add( this.PerformanceFactorVNumberField );
			this.tabPage1.Controls.Add( this.CostUnitDescriptionVEdit );
			this.tabPage1.Controls.Add( this.CostCenterDescriptionVEdit );
			this.tabPage1.Controls.Add( this.PnrVEditPanel );
			this.tabPage1.Controls.Add( this.ValueTypeVEditPanel );
			this.tabPage1.Controls.Add( this.CostUnitVEditPanel );
			this.tabPage1.Controls.Add( this.CostCenterVEditPanel );
			this.tabPage1.Controls.Add( this.AdditionalInformationVEdit );
			this.tabPage1.Controls.Add( this.PnrVCheckBox );
			this.tabPage1.Controls.Add( this.ValidFromVCheckBox );
			this.tabPage1.Controls.Add( this.ValidUntilVCheckBox );
			this.tabPage1.Controls.Add( this.ValueTypeVCheckBox );
			this.tabPage1.Controls.Add( this.Factor1VCheckBox );
			this.tabPage1.Controls.Add( this.Factor2VCheckBox );
			this.tabPage1.Controls.Add( this.ResultVCheckBox );
			this.tabPage1.Controls.Add( this.PercentageVCheckBox );
			this.tabPage1.Controls.Add( this.PerformanceFactorVCheckBox );
			this.tabPage1.Controls.Add( this.CostUnitVCheckBox );
			this.tabPage1.Controls.Add( this.CostCenterVCheckBox );
			this.tabPage1.Controls.Add( this.AdditionalInformationVCheckBox );
			this.tabPage1.Controls.Add( this.ErfassungFaktor1VCheckBox );
			this.tabPage1.Controls.Add( this.ErfassungFaktor2VCheckBox );
			this.tabPage1.Controls.Add( this.ErfassungResultVCheckBox );
			this.tabPage1.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage1.Size = new System.Drawing.Size( 751, 402 );
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Vorbelegung";
			this.PnrLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PnrLabel.AutoTruncate = false;
			this.PnrLabel.BackColor = System.Drawing.Color.Transparent;
			this.PnrLabel.CheckBox = this.PnrVCheckBox;
			this.PnrLabel.FocusControl = null;
			this.PnrLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.PnrLabel.Location = new System.Drawing.Point( 14, 67 );
			this.PnrLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.PnrLabel.Name = "PnrLabel";
			this.PnrLabel.Size = new System.Drawing.Size( 86, 13 );
			this.PnrLabel.TabIndex = 33;
			this.PnrLabel.Text = "Personalnummer";
			this.PnrLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.PnrVCheckBox, null );
			this.PnrVCheckBox.Location = new System.Drawing.Point( 104, 65 );
			this.PnrVCheckBox.Name = "PnrVCheckBox";
			this.PnrVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.PnrVCheckBox.TabIndex = 60;
			this.PnrVCheckBox.VLabel = null;
			this.ValueTypeVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValueTypeVLabel.AutoTruncate = false;
			this.ValueTypeVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValueTypeVLabel.CheckBox = this.ValueTypeVCheckBox;
			this.ValueTypeVLabel.FocusControl = null;
			this.ValueTypeVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ValueTypeVLabel.Location = new System.Drawing.Point( 55, 136 );
			this.ValueTypeVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.ValueTypeVLabel.Name = "ValueTypeVLabel";
			this.ValueTypeVLabel.Size = new System.Drawing.Size( 45, 13 );
			this.ValueTypeVLabel.TabIndex = 35;
			this.ValueTypeVLabel.Text = "Wertart";
			this.ValueTypeVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.ValueTypeVCheckBox, null );
			this.ValueTypeVCheckBox.Location = new System.Drawing.Point( 104, 134 );
			this.ValueTypeVCheckBox.Name = "ValueTypeVCheckBox";
			this.ValueTypeVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.ValueTypeVCheckBox.TabIndex = 63;
			this.ValueTypeVCheckBox.VLabel = null;
			this.ValidFromVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidFromVLabel.AutoTruncate = false;
			this.ValidFromVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValidFromVLabel.CheckBox = this.ValidFromVCheckBox;
			this.ValidFromVLabel.FocusControl = null;
			this.ValidFromVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ValidFromVLabel.Location = new System.Drawing.Point( 52, 90 );
			this.ValidFromVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.ValidFromVLabel.Name = "ValidFromVLabel";
			this.ValidFromVLabel.Size = new System.Drawing.Size( 48, 13 );
			this.ValidFromVLabel.TabIndex = 36;
			this.ValidFromVLabel.Text = "gültig ab";
			this.ValidFromVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.ValidFromVCheckBox, null );
			this.ValidFromVCheckBox.Location = new System.Drawing.Point( 104, 88 );
			this.ValidFromVCheckBox.Name = "ValidFromVCheckBox";
			this.ValidFromVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.ValidFromVCheckBox.TabIndex = 61;
			this.ValidFromVCheckBox.VLabel = null;
			this.ValidUntilVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ValidUntilVLabel.AutoTruncate = false;
			this.ValidUntilVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ValidUntilVLabel.CheckBox = this.ValidUntilVCheckBox;
			this.ValidUntilVLabel.FocusControl = null;
			this.ValidUntilVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ValidUntilVLabel.Location = new System.Drawing.Point( 51, 113 );
			this.ValidUntilVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.ValidUntilVLabel.Name = "ValidUntilVLabel";
			this.ValidUntilVLabel.Size = new System.Drawing.Size( 49, 13 );
			this.ValidUntilVLabel.TabIndex = 38;
			this.ValidUntilVLabel.Text = "gültig bis";
			this.ValidUntilVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.ValidUntilVCheckBox, null );
			this.ValidUntilVCheckBox.Location = new System.Drawing.Point( 104, 111 );
			this.ValidUntilVCheckBox.Name = "ValidUntilVCheckBox";
			this.ValidUntilVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.ValidUntilVCheckBox.TabIndex = 62;
			this.ValidUntilVCheckBox.VLabel = null;
			this.Factor1VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Factor1VLabel.AutoTruncate = false;
			this.Factor1VLabel.BackColor = System.Drawing.Color.Transparent;
			this.Factor1VLabel.CheckBox = this.Factor1VCheckBox;
			this.Factor1VLabel.FocusControl = null;
			this.Factor1VLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Factor1VLabel.Location = new System.Drawing.Point( 61, 159 );
			this.Factor1VLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.Factor1VLabel.Name = "Factor1VLabel";
			this.Factor1VLabel.Size = new System.Drawing.Size( 39, 13 );
			this.Factor1VLabel.TabIndex = 41;
			this.Factor1VLabel.Text = "Menge";
			this.Factor1VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.Factor1VCheckBox, null );
			this.Factor1VCheckBox.Location = new System.Drawing.Point( 104, 157 );
			this.Factor1VCheckBox.Name = "Factor1VCheckBox";
			this.Factor1VCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.Factor1VCheckBox.TabIndex = 64;
			this.Factor1VCheckBox.VLabel = null;
			this.Factor2VLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Factor2VLabel.AutoTruncate = false;
			this.Factor2VLabel.BackColor = System.Drawing.Color.Transparent;
			this.Factor2VLabel.CheckBox = this.Factor2VCheckBox;
			this.Factor2VLabel.FocusControl = null;
			this.Factor2VLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.Factor2VLabel.Location = new System.Drawing.Point( 50, 182 );
			this.Factor2VLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.Factor2VLabel.Name = "Factor2VLabel";
			this.Factor2VLabel.Size = new System.Drawing.Size( 50, 13 );
			this.Factor2VLabel.TabIndex = 42;
			this.Factor2VLabel.Text = "Lohnsatz";
			this.Factor2VLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.Factor2VCheckBox, null );
			this.Factor2VCheckBox.Location = new System.Drawing.Point( 104, 180 );
			this.Factor2VCheckBox.Name = "Factor2VCheckBox";
			this.Factor2VCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.Factor2VCheckBox.TabIndex = 65;
			this.Factor2VCheckBox.VLabel = null;
			this.ResultVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ResultVLabel.AutoTruncate = false;
			this.ResultVLabel.BackColor = System.Drawing.Color.Transparent;
			this.ResultVLabel.CheckBox = this.ResultVCheckBox;
			this.ResultVLabel.FocusControl = null;
			this.ResultVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ResultVLabel.Location = new System.Drawing.Point( 53, 205 );
			this.ResultVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.ResultVLabel.Name = "ResultVLabel";
			this.ResultVLabel.Size = new System.Drawing.Size( 47, 13 );
			this.ResultVLabel.TabIndex = 44;
			this.ResultVLabel.Text = "Resultat";
			this.ResultVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.ResultVCheckBox, null );
			this.ResultVCheckBox.Location = new System.Drawing.Point( 104, 203 );
			this.ResultVCheckBox.Name = "ResultVCheckBox";
			this.ResultVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.ResultVCheckBox.TabIndex = 66;
			this.ResultVCheckBox.VLabel = null;
			this.PercentageVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PercentageVLabel.AutoTruncate = false;
			this.PercentageVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PercentageVLabel.CheckBox = this.PercentageVCheckBox;
			this.PercentageVLabel.FocusControl = null;
			this.PercentageVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.PercentageVLabel.Location = new System.Drawing.Point( 36, 228 );
			this.PercentageVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.PercentageVLabel.Name = "PercentageVLabel";
			this.PercentageVLabel.Size = new System.Drawing.Size( 64, 13 );
			this.PercentageVLabel.TabIndex = 47;
			this.PercentageVLabel.Text = "Prozentsatz";
			this.PercentageVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.PercentageVCheckBox, null );
			this.PercentageVCheckBox.Location = new System.Drawing.Point( 104, 226 );
			this.PercentageVCheckBox.Name = "PercentageVCheckBox";
			this.PercentageVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.PercentageVCheckBox.TabIndex = 67;
			this.PercentageVCheckBox.VLabel = null;
			this.PerformanceFactorVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.PerformanceFactorVLabel.AutoTruncate = false;
			this.PerformanceFactorVLabel.BackColor = System.Drawing.Color.Transparent;
			this.PerformanceFactorVLabel.CheckBox = this.PerformanceFactorVCheckBox;
			this.PerformanceFactorVLabel.FocusControl = null;
			this.PerformanceFactorVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.PerformanceFactorVLabel.Location = new System.Drawing.Point( 19, 251 );
			this.PerformanceFactorVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.PerformanceFactorVLabel.Name = "PerformanceFactorVLabel";
			this.PerformanceFactorVLabel.Size = new System.Drawing.Size( 81, 13 );
			this.PerformanceFactorVLabel.TabIndex = 49;
			this.PerformanceFactorVLabel.Text = "Leistungsfaktor";
			this.PerformanceFactorVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.PerformanceFactorVCheckBox, null );
			this.PerformanceFactorVCheckBox.Location = new System.Drawing.Point( 104, 249 );
			this.PerformanceFactorVCheckBox.Name = "PerformanceFactorVCheckBox";
			this.PerformanceFactorVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.PerformanceFactorVCheckBox.TabIndex = 68;
			this.PerformanceFactorVCheckBox.VLabel = null;
			this.CostUnitVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostUnitVLabel.AutoTruncate = false;
			this.CostUnitVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostUnitVLabel.CheckBox = this.CostUnitVCheckBox;
			this.CostUnitVLabel.FocusControl = null;
			this.CostUnitVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.CostUnitVLabel.Location = new System.Drawing.Point( 30, 297 );
			this.CostUnitVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.CostUnitVLabel.Name = "CostUnitVLabel";
			this.CostUnitVLabel.Size = new System.Drawing.Size( 70, 13 );
			this.CostUnitVLabel.TabIndex = 51;
			this.CostUnitVLabel.Text = "Kostenträger";
			this.CostUnitVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.CostUnitVCheckBox, null );
			this.CostUnitVCheckBox.Location = new System.Drawing.Point( 104, 295 );
			this.CostUnitVCheckBox.Name = "CostUnitVCheckBox";
			this.CostUnitVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.CostUnitVCheckBox.TabIndex = 70;
			this.CostUnitVCheckBox.VLabel = null;
			this.CostCenterVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.CostCenterVLabel.AutoTruncate = false;
			this.CostCenterVLabel.BackColor = System.Drawing.Color.Transparent;
			this.CostCenterVLabel.CheckBox = this.CostCenterVCheckBox;
			this.CostCenterVLabel.FocusControl = null;
			this.CostCenterVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.CostCenterVLabel.Location = new System.Drawing.Point( 35, 274 );
			this.CostCenterVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.CostCenterVLabel.Name = "CostCenterVLabel";
			this.CostCenterVLabel.Size = new System.Drawing.Size( 65, 13 );
			this.CostCenterVLabel.TabIndex = 53;
			this.CostCenterVLabel.Text = "Kostenstelle";
			this.CostCenterVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.CostCenterVCheckBox, null );
			this.CostCenterVCheckBox.Location = new System.Drawing.Point( 104, 272 );
			this.CostCenterVCheckBox.Name = "CostCenterVCheckBox";
			this.CostCenterVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.CostCenterVCheckBox.TabIndex = 69;
			this.CostCenterVCheckBox.VLabel = null;
			this.AdditionalInformationVLabel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.AdditionalInformationVLabel.AutoTruncate = false;
			this.AdditionalInformationVLabel.BackColor = System.Drawing.Color.Transparent;
			this.AdditionalInformationVLabel.CheckBox = this.AdditionalInformationVCheckBox;
			this.AdditionalInformationVLabel.FocusControl = null;
			this.AdditionalInformationVLabel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.AdditionalInformationVLabel.Location = new System.Drawing.Point( 37, 320 );
			this.AdditionalInformationVLabel.Margin = new System.Windows.Forms.Padding( 0 );
			this.AdditionalInformationVLabel.Name = "AdditionalInformationVLabel";
			this.AdditionalInformationVLabel.Size = new System.Drawing.Size( 63, 13 );
			this.AdditionalInformationVLabel.TabIndex = 55;
			this.AdditionalInformationVLabel.Text = "Information";
			this.AdditionalInformationVLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tTntActionList1.SetAction( this.AdditionalInformationVCheckBox, null );
			this.AdditionalInformationVCheckBox.Location = new System.Drawing.Point( 104, 318 );
			this.AdditionalInformationVCheckBox.Name = "AdditionalInformationVCheckBox";
			this.AdditionalInformationVCheckBox.Size = new System.Drawing.Size( 17, 17 );
			this.AdditionalInformationVCheckBox.TabIndex = 71;
			this.AdditionalInformationVCheckBox.VLabel = null;
			this.VLabel1.AutoSize = false;
			this.VLabel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.VLabel1.AutoTruncate = false;
			this.VLabel1.BackColor = System.Drawing.Color.Transparent;
			this.VLabel1.CheckBox = null;
			this.VLabel1.FocusControl = null;
			this.VLabel1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.VLabel1.Location = new System.Drawing.Point( 104, 18 );
			this.VLabel1.Margin = new System.Windows.Forms.Padding( 0 );
			this.VLabel1.Name = "VLabel1";
			this.VLabel1.Size = new System.Drawing.Size( 74, 42 );
			this.VLabel1.TabIndex = 57;
			this.VLabel1.Text = "letzte Eingabe übernehmen";
			this.NameVEdit.Enabled = false;
			this.NameVEdit.Location = new System.Drawing.Point( 210, 63 );
			this.NameVEdit.Name = "NameVEdit";
			this.NameVEdit.Required = false;
			this.NameVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.NameVEdit.Size = new System.Drawing.Size( 238, 21 );
			this.NameVEdit.TabIndex = 52;
			this.ValueTypeDescriptionVEdit.Enabled = false;
			this.ValueTypeDescriptionVEdit.Location = new System.Drawing.Point( 210, 132 );
			this.ValueTypeDescriptionVEdit.Name = "ValueTypeDescriptionVEdit";
			this.ValueTypeDescriptionVEdit.Required = false;
			this.ValueTypeDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValueTypeDescriptionVEdit.Size = new System.Drawing.Size( 238, 21 );
			this.ValueTypeDescriptionVEdit.TabIndex = 54;
			this.ValidUntilVDateField.Location = new System.Drawing.Point( 126, 109 );
			this.ValidUntilVDateField.Name = "ValidUntilVDateField";
			this.ValidUntilVDateField.Required = false;
			this.ValidUntilVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidUntilVDateField.Size = new System.Drawing.Size( 65, 21 );
			this.ValidUntilVDateField.TabIndex = 34;
			this.tTntActionList1.SetAction( this.ValidFromVPanel, null );
			this.ValidFromVPanel.Caption = null;
			this.ValidFromVPanel.Controls.Add( this.ValidFromVDateField );
			this.ValidFromVPanel.Location = new System.Drawing.Point( 126, 86 );
			this.ValidFromVPanel.Name = "ValidFromVPanel";
			this.ValidFromVPanel.ShouldTranslate = true;
			this.ValidFromVPanel.Size = new System.Drawing.Size( 65, 21 );
			this.ValidFromVPanel.TabIndex = 32;
			this.ValidFromVPanel.Text = null;
			this.ValidFromVDateField.Location = new System.Drawing.Point( 0, 0 );
			this.ValidFromVDateField.Name = "ValidFromVDateField";
			this.ValidFromVDateField.Required = false;
			this.ValidFromVDateField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValidFromVDateField.Size = new System.Drawing.Size( 65, 21 );
			this.ValidFromVDateField.TabIndex = 0;
			this.Factor1VNumberField.DecimalPlaces = 4;
			this.Factor1VNumberField.EmptyValueAllowed = false;
			this.Factor1VNumberField.IntegerOnly = false;
			this.Factor1VNumberField.Location = new System.Drawing.Point( 126, 155 );
			this.Factor1VNumberField.MinDigits = 0;
			this.Factor1VNumberField.Name = "Factor1VNumberField";
			this.Factor1VNumberField.Required = false;
			this.Factor1VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Factor1VNumberField.ShowThousandSeparator = true;
			this.Factor1VNumberField.ShowZero = false;
			this.Factor1VNumberField.Size = new System.Drawing.Size( 65, 21 );
			this.Factor1VNumberField.TabIndex = 39;
			this.Factor1VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.Factor2VNumberField.DecimalPlaces = 5;
			this.Factor2VNumberField.EmptyValueAllowed = false;
			this.Factor2VNumberField.IntegerOnly = false;
			this.Factor2VNumberField.Location = new System.Drawing.Point( 126, 178 );
			this.Factor2VNumberField.MinDigits = 0;
			this.Factor2VNumberField.Name = "Factor2VNumberField";
			this.Factor2VNumberField.Required = false;
			this.Factor2VNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.Factor2VNumberField.ShowThousandSeparator = true;
			this.Factor2VNumberField.ShowZero = false;
			this.Factor2VNumberField.Size = new System.Drawing.Size( 65, 21 );
			this.Factor2VNumberField.TabIndex = 40;
			this.Factor2VNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.ResultVNumberField.DecimalPlaces = 2;
			this.ResultVNumberField.EmptyValueAllowed = false;
			this.ResultVNumberField.IntegerOnly = false;
			this.ResultVNumberField.Location = new System.Drawing.Point( 126, 201 );
			this.ResultVNumberField.MinDigits = 0;
			this.ResultVNumberField.Name = "ResultVNumberField";
			this.ResultVNumberField.Required = false;
			this.ResultVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ResultVNumberField.ShowThousandSeparator = true;
			this.ResultVNumberField.ShowZero = false;
			this.ResultVNumberField.Size = new System.Drawing.Size( 65, 21 );
			this.ResultVNumberField.TabIndex = 43;
			this.ResultVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PercentageVNumberField.DecimalPlaces = 3;
			this.PercentageVNumberField.EmptyValueAllowed = false;
			this.PercentageVNumberField.IntegerOnly = false;
			this.PercentageVNumberField.Location = new System.Drawing.Point( 126, 224 );
			this.PercentageVNumberField.MinDigits = 0;
			this.PercentageVNumberField.Name = "PercentageVNumberField";
			this.PercentageVNumberField.Required = false;
			this.PercentageVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PercentageVNumberField.ShowThousandSeparator = true;
			this.PercentageVNumberField.ShowZero = false;
			this.PercentageVNumberField.Size = new System.Drawing.Size( 65, 21 );
			this.PercentageVNumberField.TabIndex = 45;
			this.PercentageVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.PerformanceFactorVNumberField.DecimalPlaces = 6;
			this.PerformanceFactorVNumberField.EmptyValueAllowed = false;
			this.PerformanceFactorVNumberField.IntegerOnly = false;
			this.PerformanceFactorVNumberField.Location = new System.Drawing.Point( 126, 247 );
			this.PerformanceFactorVNumberField.MinDigits = 0;
			this.PerformanceFactorVNumberField.Name = "PerformanceFactorVNumberField";
			this.PerformanceFactorVNumberField.Required = false;
			this.PerformanceFactorVNumberField.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PerformanceFactorVNumberField.ShowThousandSeparator = true;
			this.PerformanceFactorVNumberField.ShowZero = false;
			this.PerformanceFactorVNumberField.Size = new System.Drawing.Size( 65, 21 );
			this.PerformanceFactorVNumberField.TabIndex = 46;
			this.PerformanceFactorVNumberField.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.CostUnitDescriptionVEdit.Enabled = false;
			this.CostUnitDescriptionVEdit.Location = new System.Drawing.Point( 223, 293 );
			this.CostUnitDescriptionVEdit.Name = "CostUnitDescriptionVEdit";
			this.CostUnitDescriptionVEdit.Required = false;
			this.CostUnitDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitDescriptionVEdit.Size = new System.Drawing.Size( 224, 21 );
			this.CostUnitDescriptionVEdit.TabIndex = 58;
			this.CostCenterDescriptionVEdit.Enabled = false;
			this.CostCenterDescriptionVEdit.Location = new System.Drawing.Point( 223, 270 );
			this.CostCenterDescriptionVEdit.Name = "CostCenterDescriptionVEdit";
			this.CostCenterDescriptionVEdit.Required = false;
			this.CostCenterDescriptionVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterDescriptionVEdit.Size = new System.Drawing.Size( 224, 21 );
			this.CostCenterDescriptionVEdit.TabIndex = 56;
			this.PnrVEditPanel.Bitmap = null;
			this.PnrVEditPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.PnrVEditPanel.Location = new System.Drawing.Point( 126, 63 );
			this.PnrVEditPanel.MaxLength = 32767;
			this.PnrVEditPanel.Name = "PnrVEditPanel";
			this.PnrVEditPanel.Required = false;
			this.PnrVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.PnrVEditPanel.Size = new System.Drawing.Size( 82, 21 );
			this.PnrVEditPanel.TabIndex = 31;
			this.PnrVEditPanel.OnPanelExit += new PanelExitEventHandler( this.PnrVEditPanelPanelExit );
			this.PnrVEditPanel.OnButtonClick += new ButtonClickEventHandler( this.PnrVEditPanelButtonClick );
			this.ValueTypeVEditPanel.Bitmap = null;
			this.ValueTypeVEditPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ValueTypeVEditPanel.Location = new System.Drawing.Point( 126, 132 );
			this.ValueTypeVEditPanel.MaxLength = 32767;
			this.ValueTypeVEditPanel.Name = "ValueTypeVEditPanel";
			this.ValueTypeVEditPanel.Required = false;
			this.ValueTypeVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.ValueTypeVEditPanel.Size = new System.Drawing.Size( 82, 21 );
			this.ValueTypeVEditPanel.TabIndex = 37;
			this.ValueTypeVEditPanel.OnPanelExit += new PanelExitEventHandler( this.ValueTypeVEditPanelPanelExit );
			this.ValueTypeVEditPanel.OnButtonClick += new ButtonClickEventHandler( this.ValueTypeVEditPanelButtonClick );
			this.CostUnitVEditPanel.Bitmap = null;
			this.CostUnitVEditPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.CostUnitVEditPanel.Location = new System.Drawing.Point( 126, 293 );
			this.CostUnitVEditPanel.MaxLength = 32767;
			this.CostUnitVEditPanel.Name = "CostUnitVEditPanel";
			this.CostUnitVEditPanel.Required = false;
			this.CostUnitVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostUnitVEditPanel.Size = new System.Drawing.Size( 95, 21 );
			this.CostUnitVEditPanel.TabIndex = 50;
			this.CostUnitVEditPanel.OnPanelExit += new PanelExitEventHandler( this.CostUnitVEditPanelPanelExit );
			this.CostUnitVEditPanel.OnButtonClick += new ButtonClickEventHandler( this.CostUnitVEditPanelButtonClick );
			this.CostCenterVEditPanel.Bitmap = null;
			this.CostCenterVEditPanel.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.CostCenterVEditPanel.Location = new System.Drawing.Point( 126, 270 );
			this.CostCenterVEditPanel.MaxLength = 32767;
			this.CostCenterVEditPanel.Name = "CostCenterVEditPanel";
			this.CostCenterVEditPanel.Required = false;
			this.CostCenterVEditPanel.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.CostCenterVEditPanel.Size = new System.Drawing.Size( 95, 21 );
			this.CostCenterVEditPanel.TabIndex = 48;
			this.CostCenterVEditPanel.OnPanelExit += new PanelExitEventHandler( this.CostCenterVEditPanelPanelExit );
			this.CostCenterVEditPanel.OnButtonClick += new ButtonClickEventHandler( this.CostCenterVEditPanelButtonClick );
			this.AdditionalInformationVEdit.Location = new System.Drawing.Point( 126, 316 );
			this.AdditionalInformationVEdit.Name = "AdditionalInformationVEdit";
			this.AdditionalInformationVEdit.Required = false;
			this.AdditionalInformationVEdit.RequiredColor = System.Drawing.SystemColors.ActiveCaption;
			this.AdditionalInformationVEdit.Size = new System.Drawing.Size( 321, 21 );
			this.AdditionalInformationVEdit.TabIndex = 59;
			this.tTntActionList1.SetAction( this.ErfassungFaktor1VCheckBox, null );
			this.ErfassungFaktor1VCheckBox.Enabled = false;
			this.ErfassungFaktor1VCheckBox.Location = new System.Drawing.Point( 210, 157 );
			this.ErfassungFaktor1VCheckBox.Name = "ErfassungFaktor1VCheckBox";
			this.ErfassungFaktor1VCheckBox.Size = new System.Drawing.Size( 84, 17 );
			this.ErfassungFaktor1VCheckBox.TabIndex = 72;
			this.ErfassungFaktor1VCheckBox.Text = "Erfassung";
			this.ErfassungFaktor1VCheckBox.VLabel = null;
			this.tTntActionList1.SetAction( this.ErfassungFaktor2VCheckBox, null );
			this.ErfassungFaktor2VCheckBox.Enabled = false;
			this.ErfassungFaktor2VCheckBox.Location = new System.Drawing.Point( 210, 180 );
			this.ErfassungFaktor2VCheckBox.Name = "ErfassungFaktor2VCheckBox";
			this.ErfassungFaktor2VCheckBox.Size = new System.Drawing.Size( 84, 17 );
			this.ErfassungFaktor2VCheckBox.TabIndex = 73;
			this.ErfassungFaktor2VCheckBox.Text = "Erfassung";
			this.ErfassungFaktor2VCheckBox.VLabel = null;
			this.tTntActionList1.SetAction( this.ErfassungResultVCheckBox, null );
			this.ErfassungResultVCheckBox.Enabled = false;
			this.ErfassungResultVCheckBox.Location = new System.Drawing.Point( 210, 203 );
			this.ErfassungResultVCheckBox.Name = "ErfassungResultVCheckBox";
			this.ErfassungResultVCheckBox.Size = new System.Drawing.Size( 84, 17 );
			this.ErfassungResultVCheckBox.TabIndex = 74;
			this.ErfassungResultVCheckBox.Text = "Erfassung";
			this.ErfassungResultVCheckBox.VLabel = null;
			this.tTntActionList1.SetAction( this.tabPage2, null );
			this.tabPage2.Controls.Add( this.ReloadButton );
			this.tabPage2.Controls.Add( this.tTntActionList1 );
			this.tabPage2.Controls.Add( this.PReportFilterPanel1 );
			this.tabPage2.Location = new System.Drawing.Point( 4, 22 );
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage2.Size = new System.Drawing.Size( 751, 402 );
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Mitarbeiterauswahl";
			this.tabPage2.UseVisualStyleBackColor = true;
			this.tTntActionList1.SetAction( this.ReloadButton, this.ReloadAction );
			this.ReloadButton.Image = ( (System.Drawing.Image)( resources.GetObject( "ReloadButton.Image" ) ) );
			this.ReloadButton.Location = new System.Drawing.Point( 251, 1 );
			this.ReloadButton.Name = "ReloadButton";
			this.ReloadButton.Size = new System.Drawing.Size( 23, 23 );
			this.ReloadButton.TabIndex = 5;
			this.ReloadButton.UseVisualStyleBackColor = true;
			this.ReloadButton.Visible = false;
			this.tTntActionList1.ActionImages = this.BaseImageListSmall;
			this.tTntActionList1.Actions.Add( this.ReloadAction );
			this.tTntActionList1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "tTntActionList1.BackgroundImage" ) ) );
			this.tTntActionList1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tTntActionList1.Location = new System.Drawing.Point( 460, 35 );
			this.tTntActionList1.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.tTntActionList1.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.tTntActionList1.Name = "tTntActionList1";
			this.tTntActionList1.Size = new System.Drawing.Size( 26, 26 );
			this.tTntActionList1.TabIndex = 4;
			this.tTntActionList1.Text = "tTntActionList1";
			this.tTntActionList1.Visible = false;
			this.ReloadAction.Category = "";
			this.ReloadAction.Checked = false;
			this.ReloadAction.ID = "";
			this.ReloadAction.ImageIndex = 45;
			this.ReloadAction.ShortcutKeys = System.Windows.Forms.Keys.None;
			this.ReloadAction.Text = "";
			this.ReloadAction.ToolTipText = "";
			this.ReloadAction.Execute += new System.EventHandler( this.ReloadAction_Execute );
			this.tTntActionList1.SetAction( this.Panel2, null );
			this.Panel2.Caption = null;
			this.Panel2.Controls.Add( this.OKButton );
			this.Panel2.Controls.Add( this.CancelButton );
			this.Panel2.Controls.Add( this.ClearButton );
			this.Panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Panel2.Location = new System.Drawing.Point( 0, 428 );
			this.Panel2.Name = "Panel2";
			this.Panel2.ShouldTranslate = true;
			this.Panel2.Size = new System.Drawing.Size( 759, 45 );
			this.Panel2.TabIndex = 1;
			this.Panel2.Text = null;
			this.tTntActionList1.SetAction( this.OKButton, null );
			this.OKButton.Location = new System.Drawing.Point( 265, 10 );
			this.OKButton.Name = "OKButton";
			this.OKButton.Size = new System.Drawing.Size( 75, 25 );
			this.OKButton.TabIndex = 0;
			this.OKButton.Text = "OK";
			this.OKButton.Click += new System.EventHandler( this.OKButtonClick );
			this.tTntActionList1.SetAction( this.CancelButton, null );
			this.CancelButton.Location = new System.Drawing.Point( 346, 10 );
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Size = new System.Drawing.Size( 75, 25 );
			this.CancelButton.TabIndex = 1;
			this.CancelButton.Text = "Abbrechen";
			this.CancelButton.Click += new System.EventHandler( this.CancelButtonClick );
			this.tTntActionList1.SetAction( this.ClearButton, null );
			this.ClearButton.Location = new System.Drawing.Point( 427, 10 );
			this.ClearButton.Name = "ClearButton";
			this.ClearButton.Size = new System.Drawing.Size( 80, 25 );
			this.ClearButton.TabIndex = 2;
			this.ClearButton.Text = "Felder leeren";
			this.ClearButton.Click += new System.EventHandler( this.ClearButtonClick );
			this.PReportFilterPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PReportFilterPanel1.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.PReportFilterPanel1.Left0 = 0;
			this.PReportFilterPanel1.Location = new System.Drawing.Point( 3, 3 );
			this.PReportFilterPanel1.Name = "PReportFilterPanel1";
			this.PReportFilterPanel1.Size = new System.Drawing.Size( 745, 396 );
			this.PReportFilterPanel1.TabIndex = 0;
			this.PReportFilterPanel1.Width0 = 0;
			this.PReportFilterPanel1.OnChange += new System.EventHandler( this.PReportFilterPanel1_OnChange );
			this.VTranslator1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "VTranslator1.BackgroundImage" ) ) );
			this.VTranslator1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VTranslator1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VTranslator1.DifferentParent = null;
			this.VTranslator1.Location = new System.Drawing.Point( 8, 32690 );
			this.VTranslator1.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.VTranslator1.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.VTranslator1.Module = "PYPreValues";
			this.VTranslator1.Name = "VTranslator1";
			this.VTranslator1.ParentControl = this;
			this.VTranslator1.Size = new System.Drawing.Size( 26, 26 );
			this.VTranslator1.TabIndex = 2;
			this.VHelpInfo1.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject( "VHelpInfo1.BackgroundImage" ) ) );
			this.VHelpInfo1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.VHelpInfo1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.VHelpInfo1.HelpFile = "Personnel";
			this.VHelpInfo1.HelpPage = "GeneralSearchForm";
			this.VHelpInfo1.Location = new System.Drawing.Point( 10, 10 );
			this.VHelpInfo1.MaximumSize = new System.Drawing.Size( 26, 26 );
			this.VHelpInfo1.MinimumSize = new System.Drawing.Size( 26, 26 );
			this.VHelpInfo1.Name = "VHelpInfo1";
			this.VHelpInfo1.Size = new System.Drawing.Size( 26, 26 );
			this.VHelpInfo1.TabIndex = 3;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size( 759, 473 );
			this.Controls.Add( this.Panel1 );
			this.Controls.Add( this.Panel2 );
			this.Controls.Add( this.VTranslator1 );
			this.Controls.Add( this.VHelpInfo1 );
			this.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.ID = "VPreValuesForm";
			this.Location = new System.Drawing.Point( 257, 197 );
			this.MinimumSize = new System.Drawing.Size( 478, 39 );
			this.Name = "TVPreValuesForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Vorbelegung neuer Bewegungen";
			this.Shown += new System.EventHandler( this.FormShow );
			this.Panel1.ResumeLayout( false );
			this.PreValuesVPageControl.ResumeLayout( false );
			this.tabPage1.ResumeLayout( false );
			this.tabPage1.PerformLayout();
			this.ValidFromVPanel.ResumeLayout( false );
			this.ValidFromVPanel.PerformLayout();
			this.tabPage2.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.tTntActionList1 ) ).EndInit();
			this.Panel2.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.VTranslator1 ) ).EndInit();
			this.ResumeLayout( false );
		}
		
		/// <summary>
		/// Cancel reloads the last committed values into the controls, so the next opening shows
		/// the state of the last OK, not the discarded edits.
		/// </summary>
		void CancelButtonClick(object Sender, System.EventArgs e)
		{
			// The search results since the last OK are dropped with the edits.
			this.mPnrFromSearch = this.mPnr;
			this.mNameFromSearch = this.mName;
			this.mEmployeeShortFromSearch.Assign(this.mEmployeeShort);
			this.mValueTypeFromSearch = this.mValueType;
			this.mValueTypeDescriptionFromSearch = this.mValueTypeDescription;
			this.mOidValueTypeFromSearch = this.mOidValueType;
			this.mCostUnitFromSearch = this.mCostUnit;
			this.mCostUnitDescriptionFromSearch = this.mCostUnitDescription;
			this.mOidCostUnitFromSearch = this.mOidCostUnit;
			this.mCostCenterFromSearch = this.mCostCenter;
			this.mCostCenterDescriptionFromSearch = this.mCostCenterDescription;
			this.mOidCostCenterFromSearch = this.mOidCostCenter;
			// FillForm runs after the pending values are reset, so the controls and carry-over
			// boxes show the last committed state.
			FillForm();
			// Setting Cancel closes the modal dialog without calling SetMemory.
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
		}
		
		/// <summary>
		/// Runs only when the text changed. A non-empty key is resolved without showing the list if
		/// it matches uniquely, and an empty key clears both the key and its ID.
		/// </summary>
		private void CostCenterVEditPanelPanelExit(object Sender)
		{
			if (!this.CostCenterVEditPanel.IsChanged())
				return;
			// The text is not trimmed here, unlike the personnel number and value type, so a field
			// that holds only a space is still sent to the search.
			if (this.CostCenterVEditPanel.Text.Length > 0)
				SearchCostCenter(false,this.CostCenterVEditPanel.Text);
			else
				ClearCostCenter();
		}
		
		private void CostCenterVEditPanelButtonClick(object Sender)
		{
			// The button always opens the list, with the untrimmed text as key.
			SearchCostCenter(true, this.CostCenterVEditPanel.Text);
		}
		
		/// <summary>
		/// Same exit rule as for the cost center.
		/// </summary>
		private void CostUnitVEditPanelPanelExit(object Sender)
		{
			if (!this.CostUnitVEditPanel.IsChanged())
				return;
			if (this.CostUnitVEditPanel.Text.Length > 0)
				SearchCostUnit(false,this.CostUnitVEditPanel.Text);
			else
				ClearCostUnit();
		}
		
		private void CostUnitVEditPanelButtonClick(object Sender)
		{
			SearchCostUnit(true,this.CostUnitVEditPanel.Text);
		}
		
		/// <summary>
		/// Wage type, cost unit and cost center are looked up for the valid-from date, so a changed
		/// date clears their displayed keys and descriptions.
		/// </summary>
		private void ValidFromVPanelExit(object Sender, System.EventArgs e)
		{
			// Only an actual change clears anything; tabbing through the date field without
			// editing keeps the lookups.
			if (ValidFromVDateField.IsChanged())
			{
				// Only the controls are emptied; the pending and committed lookup values are not
				// touched here.
				this.ValueTypeVEditPanel.Text = "";
				this.ValueTypeDescriptionVEdit.Text = "";
				this.CostUnitVEditPanel.Text = "";
				this.CostUnitDescriptionVEdit.Text = "";
				this.CostCenterVEditPanel.Text = "";
				this.CostCenterDescriptionVEdit.Text = "";
			}
		}
		
		/// <summary>
		/// Entering valid-until proposes the last day of the valid-from month, for example a
		/// valid-from in mid-March gives March 31. Nothing is proposed while valid-from is empty.
		/// </summary>
		void ValidUntilVDateFieldVOnEnter(object sender, System.EventArgs e)
		{
			if (!( string.IsNullOrEmpty(this.ValidFromVDateField.Text) == true))
			{
				// The proposal overwrites any valid-until already entered, every time the field is
				// entered while valid-from has text.
				this.ValidUntilVDateField.SetDate(DateHelper._GuessDate(this.ValidFromVDateField.Text).GetLastDayOfMonth());
			}
			
		}
		
		void ReloadAction_Execute(object sender, System.EventArgs e)
		{
			// The reload is handed to the filter panel itself.
			this.PReportFilterPanel1.Reload();
		}
		
		/// <summary>
		/// The reload button is shown only while the filter panel reports that it can reload.
		/// </summary>
		void PReportFilterPanel1_OnChange(object sender, System.EventArgs e)
		{
			// Raised on every filter panel change, so the button's visibility follows the panel's
			// state.
			this.ReloadButton.Visible = PReportFilterPanel1.IsReloadable();
		}
		
		/// <summary>
		/// Clearing applies only to the preset tab, so the button is disabled on the employee
		/// selection tab.
		/// </summary>
		void PreValuesVPageControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Index 0 is the preset tab and index 1 the employee selection tab.
			if (this.PreValuesVPageControl.SelectedIndex == 0)
			{
				this.ClearButton.Enabled = true;
			}
			else
			{
				this.ClearButton.Enabled = false;
			}
		}
		/// <summary>
		/// Each release sits in a finally block so that a failure in one Dispose still lets the
		/// later wrappers free their resources.
		/// </summary>
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{
		    // Only the disposing path frees the search forms and value wrappers; the finaliser
		    // path passes straight to the base class.
		    if (disposing)
		    {
		        try
		        {
		            // The search forms, the pending employee and the component container go first,
		            // before the base form disposes its controls.
		            ReleaseComponents();
		        }
		        finally
		        {
		            try
		            {
		                // The base form is disposed before the value wrappers, and each later step
		                // sits in a finally block so that it still runs if this one throws.
		                base.Dispose(true);
		            }
		            finally
		            {
		                try
		                {
		                    mPerformanceFactor.Dispose();
		                }
		                finally
		                {
		                    try
		                    {
		                        mPercentage.Dispose();
		                    }
		                    finally
		                    {
		                        try
		                        {
		                            mResult.Dispose();
		                        }
		                        finally
		                        {
		                            try
		                            {
		                                mFactor2.Dispose();
		                            }
		                            finally
		                            {
		                                try
		                                {
		                                    mFactor1.Dispose();
		                                }
		                                finally
		                                {
		                                    try
		                                    {
		                                        mDateOfEntry.Dispose();
		                                    }
		                                    finally
		                                    {
		                                        try
		                                        {
		                                            mDateOfWithDrawal.Dispose();
		                                        }
		                                        finally
		                                        {
		                                            try
		                                            {
		                                                mEEJournalizedUntil.Dispose();
		                                            }
		                                            finally
		                                            {
		                                                try
		                                                {
		                                                    mValidFrom.Dispose();
		                                                }
		                                                finally
		                                                {
		                                                    try
		                                                    {
		                                                        mValidUntil.Dispose();
		                                                    }
		                                                    finally
		                                                    {
		                                                        // The committed employee record is released last,
		                                                        // after all the date and number wrappers.
		                                                        mEmployeeShort.Dispose();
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
		            }
		        }
		    }
		    else
		    {
		        // With disposing false, the managed wrappers and search forms are not touched.
		        base.Dispose(false);
		    }
		}

		/// <summary>
		/// The search forms are checked for null because they may never have been created during
		/// the dialog's lifetime.
		/// </summary>
		void ReleaseComponents() {
			if ( this.mTVEmployeeSearchForm != null )
				this.mTVEmployeeSearchForm.Dispose();
			if ( this.mTVValueTypeUserSearchForm != null )
				this.mTVValueTypeUserSearchForm.Dispose();
			if ( this.mTVCostUnitSearchForm != null )
				this.mTVCostUnitSearchForm.Dispose();
			if ( this.mTVCostCenterSearchForm != null )
				this.mTVCostCenterSearchForm.Dispose();
			// The pending employee is disposed here rather than in the Dispose chain.
			this.mEmployeeShortFromSearch.Dispose();
			// The container then disposes the action list, the image list and the help info that
			// it owns.
			if ( components != null ) {
				this.components.Dispose();
			}
		}
		#endregion
	}
}
