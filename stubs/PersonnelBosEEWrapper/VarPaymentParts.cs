// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The employee of a variable payment; its object id is the employee's.
    /// </summary>
    public class VarPaymentShort : EmployeeShort
    {
        public VarPaymentShort()
        {
        }

        public VarPaymentShort(EmployeeShort employee) : base(employee)
        {
        }
    }

    /// <summary>
    /// The time-independent part of a variable payment: employee and value type.
    /// </summary>
    public class VarPaymentRoot : IDisposable
    {
        private VarPaymentShort mEmployee = new VarPaymentShort();
        private string mOidValueType = "";

        public VarPaymentRoot()
        {
        }

        public VarPaymentRoot(VarPaymentRoot other)
        {
            mEmployee = new VarPaymentShort(other.mEmployee);
            mOidValueType = other.mOidValueType;
        }

        public EmployeeShort GetRoot()
        {
            return mEmployee;
        }

        public void SetEmployeeShort(EmployeeShort employee)
        {
            mEmployee = new VarPaymentShort(employee);
        }

        public string GetOidValueType()
        {
            return mOidValueType ?? "";
        }

        public void SetOidValueType(string oid)
        {
            mOidValueType = oid;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The amounts, accounts and note of a variable payment; ErrorMessage tells why a batch
    /// save refused the payment.
    /// </summary>
    public class VarPaymentTP : IDisposable
    {
        internal VFixed Factor1 = new VFixed();
        internal VFixed Factor2 = new VFixed();
        internal VFixed Result = new VFixed();
        internal VFixed Percentage = new VFixed();
        internal VFixed PerformanceFactor = new VFixed();
        internal string OidCostUnit = "";
        internal string OidCostCenter = "";
        internal string AdditionalInformation = "";
        internal string ErrorMessage = "";

        public VarPaymentTP()
        {
        }

        public VarPaymentTP(VarPaymentTP o)
        {
            Factor1 = new VFixed(o.Factor1);
            Factor2 = new VFixed(o.Factor2);
            Result = new VFixed(o.Result);
            Percentage = new VFixed(o.Percentage);
            PerformanceFactor = new VFixed(o.PerformanceFactor);
            OidCostUnit = o.OidCostUnit;
            OidCostCenter = o.OidCostCenter;
            AdditionalInformation = o.AdditionalInformation;
            ErrorMessage = o.ErrorMessage;
        }

        public VFixed GetFactor1() { return new VFixed(Factor1); }
        public VFixed GetFactor2() { return new VFixed(Factor2); }
        public VFixed GetResult() { return new VFixed(Result); }
        public VFixed GetPercentage() { return new VFixed(Percentage); }
        public VFixed GetPerformanceFactor() { return new VFixed(PerformanceFactor); }
        public void SetFactor1(VFixed value) { Factor1 = new VFixed(value); }
        public void SetFactor2(VFixed value) { Factor2 = new VFixed(value); }
        public void SetResult(VFixed value) { Result = new VFixed(value); }
        public void SetPercentage(VFixed value) { Percentage = new VFixed(value); }
        public void SetPerformanceFactor(VFixed value) { PerformanceFactor = new VFixed(value); }
        public string GetOidCostUnit() { return OidCostUnit ?? ""; }
        public string GetOidCostCenter() { return OidCostCenter ?? ""; }
        public string GetAdditionalInformation() { return AdditionalInformation ?? ""; }
        public void SetOidCostUnit(string value) { OidCostUnit = value; }
        public void SetOidCostCenter(string value) { OidCostCenter = value; }
        public void SetAdditionalInformation(string value) { AdditionalInformation = value; }
        public string GetErrorMessage() { return ErrorMessage ?? ""; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// What the list of variable payments is filtered by; empty fields do not filter.
    /// </summary>
    public class VarPaymentFilter : IDisposable
    {
        public string OidPCompany = "";
        public int PersonnelNumber;
        public string Surname = "";
        public VDate FixedDateOfWithDrawal;
        public string ValueTypeKey = "";
        public string OidCostCenter = "";
        public string OidCostUnit = "";
        public bool AfterJournalized;
        public VDate From;
        public VDate Until;
        public PersonnelWrapper.EmployeeExtendedFilter ExtendedFilter;

        public void SetOidPCompany(string value) { OidPCompany = value ?? ""; }
        public void SetPersonnelNumber(int value) { PersonnelNumber = value; }
        public void SetSurname(string value) { Surname = value ?? ""; }
        public void SetFixedDateOfWithDrawal(VDate value) { FixedDateOfWithDrawal = VarPayment.IsEmpty(value) ? null : new VDate(value); }
        public void SetValueTypeKey(string value) { ValueTypeKey = (value ?? "").Trim(); }
        public void SetOidCostCenter(string value) { OidCostCenter = value ?? ""; }
        public void SetOidCostUnit(string value) { OidCostUnit = value ?? ""; }
        public void SetAfterJournalized(bool value) { AfterJournalized = value; }
        public void SetFrom(VDate value) { From = VarPayment.IsEmpty(value) ? null : new VDate(value); }
        public void SetUntil(VDate value) { Until = VarPayment.IsEmpty(value) ? null : new VDate(value); }
        public void SetExtendedFilter(PersonnelWrapper.EmployeeExtendedFilter value) { ExtendedFilter = value; }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The payments of a list query, handed over one by one; Stop ends the delivery.
    /// </summary>
    public class VarPaymentCallback : VCallback<VarPayment>
    {
        internal VarPaymentCallback(IEnumerable<VarPayment> rows) : base(rows)
        {
        }
    }
}
