/*
 * Drives an employee absent-time document form. The constructor builds the search forms and
 * registers two of them with the base controller. The controller keeps per-document state
 * (absent-time oid, personnel number, an until date) that other code reads and writes through
 * getters and setters. Save is routed according to the current list state. Birth flags are encoded
 * to and from an integer type, and an end date is computed from them. The controller owns its
 * disposable members and releases them in Dispose.
 */
using System;
using BaseWrapper;
using VarCom10;
using PersonnelBosEEWrapper;
using PersonnelStringLists;
using PersonnelGui;
using PForms;

namespace VEEAbsentTime { 
public class EEAbsentTimeController : VPWfDocumentController {

	private TVEEAbsentTimeForm mForm;
	/// <summary>
	/// Starts as an empty date and is disposed last in Dispose.
	/// </summary>
	private readonly VDate mVDate;
	private TVEmployeeSearchForm mTVEmployeeSearchForm;
	private TVAbsentTimeSearchForm mTVAbsentTimeSearchForm;
	private TVEEAbsentTimeSearchForm mTVEEAbsentTimeSearchForm;
	private TVCostUnitSearchForm mTVCostUnitSearchForm;
	private TVCostCenterSearchForm mTVCostCenterSearchForm;
	private string mOid;
	private TVPreValuesForm mTVPreValuesForm;
	/// <summary>
	/// Owned by the controller: SetUntilVDate copies a value into it, and GetUntilVDate hands out a
	/// fresh copy, so callers never hold this instance.
	/// </summary>
	private readonly VDate mUntilVDate;
	private string mOidAbsentTime;
	private int mPersonnelnumber;
	private EERelativeStringList mEERelativeStringList;
	private ReasonOfInterruptEnumStringList mReasonOfInterruptEnumStringList;

///////////////////////////////////////////////////////////////////////////////

	public EEAbsentTimeController(TVEEAbsentTimeForm document) : base(document) {
		mForm = document;
		mVDate = new VDate(VDate.EMPTYDATE);
		mUntilVDate = new VDate(VDate.EMPTYDATE);
		mOid = "";
		mOidAbsentTime = "";
		mTVEmployeeSearchForm = new TVEmployeeSearchForm();
		mTVAbsentTimeSearchForm = new TVAbsentTimeSearchForm();
		mTVEEAbsentTimeSearchForm = new TVEEAbsentTimeSearchForm();
		mTVCostUnitSearchForm = new TVCostUnitSearchForm();
		mTVCostCenterSearchForm = new TVCostCenterSearchForm();
		// Two of the five search forms are registered with the base controller; the others are
		// reached only through their getters.
		RegisterSearchForm(mTVEmployeeSearchForm);
		RegisterSearchForm(mTVAbsentTimeSearchForm);
		mTVPreValuesForm = new TVPreValuesForm(this);
		mReasonOfInterruptEnumStringList = new ReasonOfInterruptEnumStringList();
	}

///////////////////////////////////////////////////////////////////////////////

	protected override void Dispose(bool disposing) {
		// Members are disposed first, then the base, then the two dates. Each step sits in a
		// finally, so a throw in an earlier step still lets the later ones run.
		if (disposing) {
			try {
				DisposeMembers();
			}
			finally {
				try {
					base.Dispose(disposing);
				}
				finally {
					try {
						this.mUntilVDate.Dispose();
					}
					finally {
						this.mVDate.Dispose();
					}
				}
			}
		}
		else {
			base.Dispose(disposing);
		}
	}

///////////////////////////////////////////////////////////////////////////////

	private void DisposeMembers() {
		// The null-conditional calls matter because mEERelativeStringList stays null until
		// GetNewEERelativeStringList builds it.
		mTVEmployeeSearchForm?.Dispose();

		mTVAbsentTimeSearchForm?.Dispose();

		mTVCostUnitSearchForm?.Dispose();

		mTVCostCenterSearchForm?.Dispose();

		mTVPreValuesForm?.Dispose();

		mEERelativeStringList?.Dispose();

		mReasonOfInterruptEnumStringList?.Dispose();
	}

///////////////////////////////////////////////////////////////////////////////
	public static void GetSortierung(ref Sortierung ret) {
		// A temporary Sortierung with null elements is copied into a new instance for the caller.
		// The using block disposes only the temporary, so the caller owns the returned copy.
		using (Sortierung s = new Sortierung()) {
			s.SetSortierungElements(null);
			Sortierung rSortierung = new Sortierung(s);
			ret = rSortierung;
		}
	}
///////////////////////////////////////////////////////////////////////////////

	public override bool IsCompanySelectionEnabled() {
		return true;
	}

///////////////////////////////////////////////////////////////////////////////

	public bool IsHEEnabled() {
		bool rIsHEEnabled;
		// True only in the CB list state with a valid state and not when opened from an entry. The
		// cast relies on the state id string matching the state's type.
		if (this.mState != null && this.mState.GetId() == "EEAbsentTimeCBListState0" && !this.IsFromEntry) {
			rIsHEEnabled = ((EEAbsentTimeCBListState)this.mState).IsValid();
		} else
			rIsHEEnabled = false;

		return rIsHEEnabled;
	}

///////////////////////////////////////////////////////////////////////////////

	public TVEmployeeSearchForm GetEmployeeSearchForm() {
		TVEmployeeSearchForm rGetEmployeeSearchForm = this.mTVEmployeeSearchForm;
		return rGetEmployeeSearchForm;
	}

///////////////////////////////////////////////////////////////////////////////

	public TVAbsentTimeSearchForm GetAbsentTimeSearchForm() {
		TVAbsentTimeSearchForm rGetAbsentTimeSearchForm = this.mTVAbsentTimeSearchForm;
		return rGetAbsentTimeSearchForm;
	}

///////////////////////////////////////////////////////////////////////////////

	public TVEEAbsentTimeSearchForm GetEEAbsentTimeSearchForm() {
		TVEEAbsentTimeSearchForm rGetEEAbsentTimeSearchForm = this.mTVEEAbsentTimeSearchForm;
		return rGetEEAbsentTimeSearchForm;
	}

///////////////////////////////////////////////////////////////////////////////

	public TVCostUnitSearchForm GetCostUnitSearchForm() {
		TVCostUnitSearchForm rGetCostUnitSearchForm = this.mTVCostUnitSearchForm;
		return rGetCostUnitSearchForm;
	}

///////////////////////////////////////////////////////////////////////////////

	public TVCostCenterSearchForm GetCostCenterSearchForm() {
		TVCostCenterSearchForm rGetCostCenterSearchForm = this.mTVCostCenterSearchForm;
		return rGetCostCenterSearchForm;
	}

///////////////////////////////////////////////////////////////////////////////

public TVPreValuesForm GetPreValuesForm() {
   // The company oid is refreshed on every call, so the form always follows the currently selected
   // company.
   this.mTVPreValuesForm.SetOidPCompany(this.GetCurrentCompany().ObjectID);
   TVPreValuesForm rTVPreValuesForm = this.mTVPreValuesForm;
   return rTVPreValuesForm;
}

///////////////////////////////////////////////////////////////////////////////

	public void StopExecuted() {
		if (this.mState != null && this.mState.GetId() == "EEAbsentTimeCBListState0") {
			((EEAbsentTimeCBListState)this.mState).StopCallback();
		}
	}

///////////////////////////////////////////////////////////////////////////////

	public void ShowPreValuesForm() {
		// Mass data is created only when the dialog closes with OK and both the pre-values form
		// and the document are on page index 1. Because of short-circuiting, the page checks run
		// only after an OK result.
		if (this.GetPreValuesForm().ShowDialog() == System.Windows.Forms.DialogResult.OK && 
			this.mTVPreValuesForm.tvPageControl1.ActivePageIndex == 1 && 
			this.GetActivePage() == 1) {
				this.mForm.mEEAbsentTimeFastListState.CreateMassdata();
		}
	}

///////////////////////////////////////////////////////////////////////////////

	public override void Save() {
		// If the state reports a date error, nothing is saved. Otherwise a fast save is used when
		// the state asks for one. Any other state, or no CB list state at all, falls through to
		// the base save.
		EEAbsentTimeCBListState EEAbsentTimeState = this.mState as EEAbsentTimeCBListState;
		if (EEAbsentTimeState!= null && EEAbsentTimeState.DateHasError()) {
		}
		else if ( EEAbsentTimeState != null && EEAbsentTimeState.IsFastSave()) {
			EEAbsentTimeState.FastSave();
		}
		else {
			base.Save();
		}
	}

///////////////////////////////////////////////////////////////////////////////

	public void GetUntilVDate(ref VDate rVDate) {
		VDate rGetUntilVDate = new VDate(this.mUntilVDate);
		rVDate = rGetUntilVDate;
	}

/////////////////////////////////////////////////////////////////////////////

	public void SetUntilVDate(VDate v) {
		try {
			// Takes ownership of v: its value is copied and then v is disposed, even if the
			// assignment throws, so callers must not use v afterwards.
			this.mUntilVDate.op_Assign(v);
		}
		finally {
			v?.Dispose();
		}
	}

///////////////////////////////////////////////////////////////////////////////

	public string GetOidAbsentTime() {
		string rGetOidAbsentTime = this.mOidAbsentTime;
		return rGetOidAbsentTime;
	}

///////////////////////////////////////////////////////////////////////////////

	public void SetOidAbsentTime(string v) {
		this.mOidAbsentTime = v;
	}

///////////////////////////////////////////////////////////////////////////////

	public int GetPersonnelnumber() {
		int rGetPersonnelnumber = this.mPersonnelnumber;
		return rGetPersonnelnumber;
	}

///////////////////////////////////////////////////////////////////////////////

	public void SetPersonnelnumber(int v) {
		this.mPersonnelnumber = v;
	}

///////////////////////////////////////////////////////////////////////////////
	public int GetActivePage() {
		// The active page is read straight from the form's list frame, so it reflects the current
		// UI selection.
		return this.mForm.VEEAbsentTimeCBListFrame1.VPageControl1.ActivePageIndex;
	}
///////////////////////////////////////////////////////////////////////////////
	public EERelativeStringList GetNewEERelativeStringList(string oidPCompany, int pnr) {
		// The list is rebuilt only for a positive personnel number and a non-empty company oid.
		// Otherwise the previous list, possibly null, is returned unchanged.
		if (pnr > 0 && !String.IsNullOrEmpty(oidPCompany)) {
			this.mEERelativeStringList?.Dispose();
			try {
				this.mEERelativeStringList = new EERelativeStringList(oidPCompany, pnr, 1, true);
			}
			catch (VException vEx) {
			// A VException is shown to the user rather than rethrown, and the method still returns
			// the field.
			this.ShowException(vEx);
			}
		}
		EERelativeStringList rRelativeStringList = this.mEERelativeStringList;
		return rRelativeStringList;
	}
	
///////////////////////////////////////////////////////////////////////////////
	public bool IsDueDateAbsentTime(string absKey) {
		bool rIsDueDateAbsentTime;
		// The match is an exact, case-sensitive comparison against five keys, so a null key
		// returns false.
		if (absKey == "BTG" || 
			absKey == "BTI" || 
			absKey == "BIT" || 
			absKey == "BGT" || 
			absKey == "BGI") 
			rIsDueDateAbsentTime = true;
		else
			rIsDueDateAbsentTime = false;

		return rIsDueDateAbsentTime;

	}
///////////////////////////////////////////////////////////////////////////////

	public int GetTypeOfBirth(String kind, Boolean early, Boolean multi) {
		// Only kind "M" gives a nonzero result: early only gives 1, multi only gives 2, both give
		// 4, and neither gives 0. Value 3 is never produced here.
		int rGetTypeOfBirth = 0;
		if (kind == "M") {
			if (early && !multi) 
				rGetTypeOfBirth = 1;
			if (!early && multi) 
				rGetTypeOfBirth = 2;
			if (early && multi) 
				rGetTypeOfBirth = 4;
		}
		return rGetTypeOfBirth;
	}

///////////////////////////////////////////////////////////////////////////////

	public bool SetEarly(int typeOfBirth) {
		// Decodes the early flag from the value GetTypeOfBirth produces: true for 1 and 4 only.
		bool rSetEarly = false;
		switch (typeOfBirth) {
			case 0 :
				rSetEarly = false;
				break;
			case 1 :
				rSetEarly = true;
				break;
			case 2 :
				rSetEarly = false;
				break;
			case 3 :
				rSetEarly = false;
				break;
			case 4 :
				rSetEarly = true;
				break;
			default:
				rSetEarly = false;
				break;
		}
		return rSetEarly;
	}

///////////////////////////////////////////////////////////////////////////////

	public bool SetMulti(int typeOfBirth) {

		// Decodes the multi flag: true for 2, 3 and 4. Value 3 counts as multi but not early.
		bool rSetMulti = false;
		switch (typeOfBirth) {
			case 0 :
				rSetMulti = false;
				break;
			case 1 :
				rSetMulti = false;
				break;
			case 2 :
				rSetMulti = true;
				break;
			case 3 :
				rSetMulti = true;
				break;
			case 4 :
				rSetMulti = true;
				break;
			default:
				rSetMulti = false;
				break;
		}
		return rSetMulti;
	}

///////////////////////////////////////////////////////////////////////////////

	public void GetEndAbsentTimeM(ref VDate rEndDate, VDate validFrom, VDate dueDate, bool early, bool multi) {
		try {
			// The period is 8 weeks when neither flag is set and 12 weeks otherwise.
			int weeks = 0;
			if (this.GetTypeOfBirth("M", early, multi) == 0)
				weeks = 8;
			else
				weeks = 12;

			// The limit is validFrom plus 42 days. A due date before the limit gives validFrom +
			// (weeks+6)*7 days; otherwise the result is dueDate + weeks*7 days. Example with
			// weeks=8 and validFrom at day 0: dueDate at day 30 gives day 98, while dueDate at day
			// 50 gives day 106.
			using (VDate limitDate = new VDate(validFrom.AddDay(42))) {
				using (VDate endDate = new VDate()) {
					if (dueDate.op_LessThan(limitDate))
						endDate.op_Assign(validFrom.AddDay((weeks + 6) * 7));
					else
						endDate.op_Assign(dueDate.AddDay(weeks * 7));
					// A new copy is handed out because endDate is disposed when its using block
					// ends.
					VDate rDate = new VDate(endDate);
					rEndDate = rDate;
				}
			}
		}
		finally {
			// Both input dates are consumed and disposed here, even on failure, so callers must
			// pass dates they no longer need.
			validFrom?.Dispose();
			dueDate?.Dispose();
		}
	}
	
///////////////////////////////////////////////////////////////////////////////
	public ReasonOfInterruptEnumStringList GetReasonOfInterruptEnumStringList() {
		ReasonOfInterruptEnumStringList rReasonOfInterruptEnumStringList = this.mReasonOfInterruptEnumStringList;
		return rReasonOfInterruptEnumStringList;
	}

 	public void FormUpdateVActions() {
		// Lets states and other collaborators refresh the form's action enablement without holding
		// the form.
		this.mForm.UpdateVActions();
	}

///////////////////////////////////////////////////////////////////////////////
}
}
