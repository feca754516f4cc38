// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The time-independent part of an employee absence: employee, absence type, deleted flag.
    /// </summary>
    public class EEAbsentTimeRoot : IDisposable
    {
        internal string mObjectID = "";
        private EmployeeShort mEmployeeShort = new EmployeeShort();
        private string mOidAbsentTime = "";
        internal bool mIsDeleted;

        public EEAbsentTimeRoot()
        {
        }

        public EEAbsentTimeRoot(EEAbsentTimeRoot copy)
        {
            Assign(copy);
        }

        public void Assign(EEAbsentTimeRoot other)
        {
            mObjectID = other.mObjectID;
            mEmployeeShort = new EmployeeShort(other.mEmployeeShort);
            mOidAbsentTime = other.mOidAbsentTime;
            mIsDeleted = other.mIsDeleted;
        }

        public string GetObjectID() { return mObjectID; }
        public EmployeeShort GetEmployeeShort() { return mEmployeeShort; }
        public void SetEmployeeShort(EmployeeShort employee) { mEmployeeShort = employee == null ? new EmployeeShort() : new EmployeeShort(employee); }
        public string GetOidAbsentTime() { return mOidAbsentTime; }
        public void SetOidAbsentTime(string oid) { mOidAbsentTime = oid ?? ""; }
        public bool GetIsDeleted() { return mIsDeleted; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The values of one time slice of an employee absence.
    /// </summary>
    public class EEAbsentTimeTP : IDisposable
    {
        internal string mObjectID = "";
        internal string mErrorMessage = "";
        private bool mPrintOnStatementOfEarnings = true;
        private VFixed mComparisonNet = new VFixed();
        private VFixed mStickPay = new VFixed();
        private bool mHalfLeaveDay;
        private VDate mDueDate;
        private VFixed mNumberOfHours = new VFixed();
        private VFixed mNumberOfWorkingHours = new VFixed();
        private int mTypeOfBirth;
        private string mAdditionalInfo = "";
        private bool mWaitingDay;
        private string mAbandonment = "";
        private string mOidPredecessorEEAbsentTime = "";
        private string mOidCostUnit = "";
        private string mOidCostCenter = "";

        public EEAbsentTimeTP()
        {
        }

        public EEAbsentTimeTP(EEAbsentTimeTP copy)
        {
            Assign(copy);
        }

        public void Assign(EEAbsentTimeTP o)
        {
            mObjectID = o.mObjectID;
            mErrorMessage = o.mErrorMessage;
            mPrintOnStatementOfEarnings = o.mPrintOnStatementOfEarnings;
            mComparisonNet = new VFixed(o.mComparisonNet);
            mStickPay = new VFixed(o.mStickPay);
            mHalfLeaveDay = o.mHalfLeaveDay;
            mDueDate = Copy(o.mDueDate);
            mNumberOfHours = new VFixed(o.mNumberOfHours);
            mNumberOfWorkingHours = new VFixed(o.mNumberOfWorkingHours);
            mTypeOfBirth = o.mTypeOfBirth;
            mAdditionalInfo = o.mAdditionalInfo;
            mWaitingDay = o.mWaitingDay;
            mAbandonment = o.mAbandonment;
            mOidPredecessorEEAbsentTime = o.mOidPredecessorEEAbsentTime;
            mOidCostUnit = o.mOidCostUnit;
            mOidCostCenter = o.mOidCostCenter;
        }

        internal static VDate Copy(VDate date)
        {
            return date.IsEmpty() ? null : new VDate(date);
        }

        public string GetObjectID() { return mObjectID; }
        public string GetErrorMessage() { return mErrorMessage; }
        public bool GetPrintOnStatementOfEarnings() { return mPrintOnStatementOfEarnings; }
        public void SetPrintOnStatementOfEarnings(bool v) { mPrintOnStatementOfEarnings = v; }
        public VFixed GetComparisonNet() { return mComparisonNet; }
        public void SetComparisonNet(VFixed v) { mComparisonNet = new VFixed(v); }
        public VFixed GetStickPay() { return mStickPay; }
        public void SetStickPay(VFixed v) { mStickPay = new VFixed(v); }
        public bool GetHalfLeaveDay() { return mHalfLeaveDay; }
        public void SetHalfLeaveDay(bool v) { mHalfLeaveDay = v; }
        public VDate GetDueDate() { return mDueDate; }
        public void SetDueDate(VDate v) { mDueDate = Copy(v); }
        public VFixed GetNumberOfHours() { return mNumberOfHours; }
        public void SetNumberOfHours(VFixed v) { mNumberOfHours = new VFixed(v); }
        public VFixed GetNumberOfWorkingHours() { return mNumberOfWorkingHours; }
        public void SetNumberOfWorkingHours(VFixed v) { mNumberOfWorkingHours = new VFixed(v); }
        public int GetTypeOfBirth() { return mTypeOfBirth; }
        public void SetTypeOfBirth(int v) { mTypeOfBirth = v; }
        public string GetAdditionalInfo() { return mAdditionalInfo; }
        public void SetAdditionalInfo(string v) { mAdditionalInfo = v ?? ""; }
        public bool GetWaitingDay() { return mWaitingDay; }
        public void SetWaitingDay(bool v) { mWaitingDay = v; }
        public string GetAbandonment() { return mAbandonment; }
        public void SetAbandonment(string v) { mAbandonment = v ?? ""; }
        public string GetOidPredecessorEEAbsentTime() { return mOidPredecessorEEAbsentTime; }
        public void SetOidPredecessorEEAbsentTime(string v) { mOidPredecessorEEAbsentTime = v ?? ""; }
        public string GetOidCostUnit() { return mOidCostUnit; }
        public void SetOidCostUnit(string v) { mOidCostUnit = v ?? ""; }
        public string GetOidCostCenter() { return mOidCostCenter; }
        public void SetOidCostCenter(string v) { mOidCostCenter = v ?? ""; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The filter of the absence list; empty fields do not filter.
    /// </summary>
    public class EEAbsentTimeFilter
    {
        internal VDate mFrom, mUntil, mFixedDateOfWithDrawal;
        internal bool mAfterJournalized, mWithDeleted, mAbsenceOfEau;
        internal string mAbsentTimeKey = "", mOidPCompany = "", mSurname = "";
        internal int mPnr = -1;
        internal EmployeeExtendedFilter mExtendedFilter;
        internal ListDisplayOfEmployeeEnum mListDisplay = ListDisplayOfEmployeeEnum.ALL;

        public void SetFromDate(VDate v) { mFrom = EEAbsentTimeTP.Copy(v); }
        public void SetUntilDate(VDate v) { mUntil = EEAbsentTimeTP.Copy(v); }
        public void SetAfterJournalized(bool v) { mAfterJournalized = v; }
        public void SetAbsentTimeKey(string v) { mAbsentTimeKey = (v ?? "").Trim(); }
        public void SetOidPCompany(string v) { mOidPCompany = v ?? ""; }
        public void SetFixedDateOfWithDrawal(VDate v) { mFixedDateOfWithDrawal = EEAbsentTimeTP.Copy(v); }
        public void SetPnr(int v) { mPnr = v; }
        public void ClearPnr() { mPnr = -1; }
        public void SetSurname(string v) { mSurname = (v ?? "").Trim(); }
        public void SetWithDeleted(bool v) { mWithDeleted = v; }
        public void SetAbsenceOfEau(bool v) { mAbsenceOfEau = v; }
        public void SetExtendedFilter(EmployeeExtendedFilter v) { mExtendedFilter = v; }
        public void SetListDisplayOfEmployeeEnum(ListDisplayOfEmployeeEnum v) { mListDisplay = v; }
    }

    public class EEAbsentTimeCallback : VCallback<EEAbsentTime>
    {
        public EEAbsentTimeCallback(IEnumerable<EEAbsentTime> items) : base(items)
        {
        }
    }

    /// <summary>
    /// One absence slice for which an eAU request is made, with the reason of interruption.
    /// </summary>
    public class EauEEAbsentTime
    {
        internal string mOidEEAbsentTimeTP = "";
        internal int mReasonOfInterrupt;

        public void SetOidEEAbsentTimeTP(string v) { mOidEEAbsentTimeTP = v; }
        public void SetReasonOfInterrupt(int v) { mReasonOfInterrupt = v; }
    }
}
