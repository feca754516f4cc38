// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using ValueType = PersonnelWrapper.ValueType;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// One record of a variable payment slice: the slice (Oid) holds an employee, a value type,
    /// a validity and the amounts; a change closes the current record (EffectiveUntil) and adds
    /// a new one, so the history views show every version. Seed file data/varpayment.txt.
    /// </summary>
    internal class VarPaymentRecord
    {
        public string Oid;
        public string OidCompany;
        public string OidEmployee;
        public string OidValueType;
        public VDate ValidFrom;
        public VDate ValidUntil;
        public VDate EffectiveFrom;
        public VDate EffectiveUntil;
        public VarPaymentTP TP = new VarPaymentTP();
    }

    /// <summary>
    /// A variable payment ("variable Bewegung") of an employee.
    /// </summary>
    public class VarPayment : BWObject, IBo
    {
        private static List<VarPaymentRecord> sRecords;
        private static int sGeneration;
        private static int sNextId;
        private static Dictionary<string, VDate> sJournalized;
        private static int sJournalizedGeneration;

        private string mObjectID = "";
        private VarPaymentRecord mRecord;
        private VarPaymentRoot mRoot = new VarPaymentRoot();
        private VarPaymentTP mTP = new VarPaymentTP();
        private VDate mInternalValidFrom;
        private VDate mValidFrom;
        private VDate mValidUntil;
        private VDate mEffectiveFrom;
        private VDate mEffectiveUntil;

        /// <summary>
        /// A new payment has its id from when it is made (the seed is read first: it sets the
        /// counter); Save keeps it.
        /// </summary>
        public VarPayment()
        {
            _ = Records;
            mObjectID = "VP" + ++sNextId;
        }

        private VarPayment(VarPaymentRecord record)
        {
            Fill(record);
        }

        internal static List<VarPaymentRecord> Records
        {
            get
            {
                if (sRecords == null || sGeneration != Store.Generation)
                {
                    sGeneration = Store.Generation;
                    sRecords = new List<VarPaymentRecord>();
                    sNextId = 0;
                    foreach (string[] f in Store.ReadRecords("varpayment.txt"))
                    {
                        if (f[0] != "PAYMENT")
                            continue;
                        VarPaymentRecord r = new VarPaymentRecord { Oid = f[1], OidCompany = f[2], OidEmployee = f[3], OidValueType = f[4], ValidFrom = Store.ParseDate(f[5]), ValidUntil = Store.ParseDate(f[6]), EffectiveFrom = Store.ParseDate(f[7]), EffectiveUntil = Store.ParseDate(f[8]) };
                        r.TP.Factor1 = new VFixed(f[9]);
                        r.TP.Factor2 = new VFixed(f[10]);
                        r.TP.Result = new VFixed(f[11]);
                        r.TP.Percentage = new VFixed(f[12]);
                        r.TP.PerformanceFactor = new VFixed(f[13]);
                        r.TP.OidCostCenter = f[14];
                        r.TP.OidCostUnit = f[15];
                        r.TP.AdditionalInformation = f[16];
                        sRecords.Add(r);
                        sNextId = Math.Max(sNextId, int.Parse(f[1].Substring(2)));
                    }
                }
                return sRecords;
            }
        }

        private void Fill(VarPaymentRecord r)
        {
            mRecord = r;
            mObjectID = r.Oid;
            mRoot = new VarPaymentRoot();
            EmployeeShort employee = FindEmployee(r.OidEmployee);
            if (employee != null)
                mRoot.SetEmployeeShort(employee);
            mRoot.SetOidValueType(r.OidValueType);
            mTP = new VarPaymentTP(r.TP);
            mInternalValidFrom = Copy(r.ValidFrom);
            mValidFrom = Copy(r.ValidFrom);
            mValidUntil = Copy(r.ValidUntil);
            mEffectiveFrom = Copy(r.EffectiveFrom);
            mEffectiveUntil = Copy(r.EffectiveUntil);
        }

        public VarPaymentRoot GetVarPaymentRoot() { return mRoot; }
        public void SetVarPaymentRoot(VarPaymentRoot root) { mRoot = new VarPaymentRoot(root); }
        public VarPaymentTP GetVarPaymentTP() { return mTP; }
        public void SetVarPaymentTP(VarPaymentTP tp) { mTP = new VarPaymentTP(tp); }
        public VDate GetEffectiveFrom() { return mEffectiveFrom; }
        public void GetEffectiveUntil(ref VDate date) { date = Copy(mEffectiveUntil); }
        public VDate GetInternalValidFrom() { return mInternalValidFrom; }
        public VDate GetValidFrom() { return mValidFrom; }

        // The single entry writes gültig ab with SetValidFrom, the fast entry with
        // SetInternalValidFrom: both keep the two dates in step.
        public void SetInternalValidFrom(VDate date) { mInternalValidFrom = Copy(date); mValidFrom = Copy(date); }
        public void SetValidFrom(VDate date) { mInternalValidFrom = Copy(date); mValidFrom = Copy(date); }
        public VDate GetValidUntil() { return mValidUntil; }
        public void SetValidUntil(VDate date) { mValidUntil = Copy(date); }

        public override bool IsNew() { return mRecord == null; }
        public override string GetObjectID() { return mObjectID; }
        public string GetObjectid() { return mObjectID; }

        /// <summary>
        /// Drops the changes not saved.
        /// </summary>
        public void ResetBo()
        {
            if (mRecord != null)
                Fill(mRecord);
            else
            {
                mRoot = new VarPaymentRoot();
                mTP = new VarPaymentTP();
                mInternalValidFrom = mValidFrom = mValidUntil = null;
            }
        }

        private string OidEmployee()
        {
            return ((VarPaymentShort)mRoot.GetRoot()).GetObjectID();
        }

        /// <summary>
        /// Checks the payment; with a company (the fast entry's) also that the employee is of it.
        /// </summary>
        private void Check(bool afterJournalized, string oidCompany = null)
        {
            EmployeeShort employee = FindEmployee(OidEmployee());
            if (employee == null)
                throw new VException("VarPayment", "Der Mitarbeiter muss angegeben werden.", 1);
            if (oidCompany != null && employee.GetOidPCompany() != oidCompany)
                throw new VException("VarPayment", "Der Mitarbeiter " + employee.GetPersonnelNumber() + " gehört nicht zu dieser Firma.", 10);
            ValueType valueType = ValueType.Find(mRoot.GetOidValueType());
            if (valueType == null)
                throw new VException("VarPayment", "Die Wertart muss angegeben werden.", 2);
            VDate from = mValidFrom;
            if (IsEmpty(from))
                throw new VException("VarPayment", "Das Datum 'gültig ab' muss angegeben werden.", 3);
            if (!IsEmpty(mValidUntil) && mValidUntil < from)
                throw new VException("VarPayment", "Das Datum 'gültig bis' liegt vor 'gültig ab'.", 4);
            if (from < valueType.ValidFrom)
                throw new VException("VarPayment", "Die Wertart " + valueType.Key + " ist am " + from + " nicht gültig.", 5);
            if ((!valueType.Factor1 && mTP.Factor1.ToDecimal() != 0) || (!valueType.Factor2 && mTP.Factor2.ToDecimal() != 0) || (!valueType.Result && mTP.Result.ToDecimal() != 0))
                throw new VException("VarPayment", "Die Wertart " + valueType.Key + " lässt nicht alle erfassten Beträge zu.", 6);
            VDate journalized = employee.GetJournalizedUntil();
            if (afterJournalized && !IsEmpty(journalized) && from <= journalized)
                throw new VException("VarPayment", "Der Mitarbeiter ist bis " + journalized + " journalisiert.", 7);
        }

        public override void Save()
        {
            Check(false);
            VDate today = new VDate(Store.Today);
            VarPaymentRecord r = new VarPaymentRecord
            {
                OidEmployee = OidEmployee(),
                OidValueType = mRoot.GetOidValueType(),
                ValidFrom = new VDate(mValidFrom),
                ValidUntil = IsEmpty(mValidUntil) ? new VDate(VDate.MAXDATE) : new VDate(mValidUntil),
                EffectiveFrom = today,
                TP = new VarPaymentTP(mTP)
            };
            r.TP.ErrorMessage = "";
            if (mRecord == null)
            {
                r.Oid = mObjectID;
                r.OidCompany = FindEmployee(r.OidEmployee).GetOidPCompany();
            }
            else
            {
                r.Oid = mRecord.Oid;
                r.OidCompany = mRecord.OidCompany;
                foreach (VarPaymentRecord current in Records.FindAll(x => x.Oid == r.Oid && x.EffectiveUntil == null))
                    current.EffectiveUntil = today;
            }
            Records.Add(r);
            Fill(r);
        }

        /// <summary>
        /// Ends the payment: its current record is no longer effective from today on.
        /// </summary>
        public override void Delete()
        {
            if (mRecord == null)
                throw new VException("VarPayment", "Die Bewegung ist nicht gespeichert.", 8);
            foreach (VarPaymentRecord current in Records.FindAll(x => x.Oid == mRecord.Oid && x.EffectiveUntil == null))
                current.EffectiveUntil = new VDate(Store.Today);
        }

        public static VarPaymentCallback GetActiveVarPaymentsCB(List<VarPaymentFilter> filters, Sortierung sort, string oidCompany, int maxHits)
        {
            List<VarPayment> rows = GetActiveVarPayments(filters, sort, oidCompany);
            if (rows.Count > maxHits)
                rows.RemoveRange(maxHits, rows.Count - maxHits);
            return new VarPaymentCallback(rows);
        }

        /// <summary>
        /// The current payments of the company that fit the filter, by personnel number, value
        /// type key and valid-from.
        /// </summary>
        public static List<VarPayment> GetActiveVarPayments(List<VarPaymentFilter> filters, Sortierung sort, string oidCompany)
        {
            VarPaymentFilter f = filters != null && filters.Count > 0 ? filters[0] : new VarPaymentFilter();
            List<VarPayment> result = new List<VarPayment>();
            foreach (VarPaymentRecord r in Records)
            {
                if (r.EffectiveUntil != null || r.OidCompany != oidCompany)
                    continue;
                EmployeeShort e = FindEmployee(r.OidEmployee);
                ValueType v = ValueType.Find(r.OidValueType);
                if (e == null || v == null)
                    continue;
                VDate journalized = e.GetJournalizedUntil();
                if ((f.PersonnelNumber != 0 && e.GetPersonnelNumber() != f.PersonnelNumber)
                    || !e.GetSurname().StartsWith(f.Surname, StringComparison.OrdinalIgnoreCase)
                    || (f.FixedDateOfWithDrawal != null && !IsEmpty(e.GetDateOfWithDrawal()) && e.GetDateOfWithDrawal() < f.FixedDateOfWithDrawal)
                    || (f.ValueTypeKey.Length > 0 && v.Key.ToString() != f.ValueTypeKey)
                    || (f.OidCostCenter.Length > 0 && r.TP.OidCostCenter != f.OidCostCenter)
                    || (f.OidCostUnit.Length > 0 && r.TP.OidCostUnit != f.OidCostUnit)
                    || (f.AfterJournalized && !IsEmpty(journalized) && r.ValidUntil <= journalized)
                    || (!f.AfterJournalized && f.From != null && r.ValidUntil < f.From)
                    || (!f.AfterJournalized && f.Until != null && r.ValidFrom > f.Until)
                    || (f.ExtendedFilter != null && !f.ExtendedFilter.Matches(e)))
                    continue;
                result.Add(new VarPayment(r));
            }
            result.Sort(Compare);
            return result;
        }

        private static int Compare(VarPayment a, VarPayment b)
        {
            int c = a.mRoot.GetRoot().GetPersonnelNumber().CompareTo(b.mRoot.GetRoot().GetPersonnelNumber());
            if (c == 0)
                c = ValueType.Find(a.mRecord.OidValueType).Key.CompareTo(ValueType.Find(b.mRecord.OidValueType).Key);
            return c != 0 ? c : a.mValidFrom.CompareTo(b.mValidFrom);
        }

        /// <summary>
        /// The payments of the filter with their amounts evaluated: a result not entered is
        /// factor 1 x factor 2, times the percentage (if any) and the performance factor (if any).
        /// </summary>
        public static List<VarPayment> GetActiveVarPaymentsEvaluated(List<VarPaymentFilter> filters, Sortierung sort, string oidCompany)
        {
            List<VarPayment> result = GetActiveVarPayments(filters, sort, oidCompany);
            foreach (VarPayment payment in result)
                payment.mTP.Result = new VFixed(Evaluate(payment.mTP));
            return result;
        }

        internal static decimal Evaluate(VarPaymentTP tp)
        {
            if (tp.Result.ToDecimal() != 0)
                return tp.Result.ToDecimal();
            decimal value = tp.Factor1.ToDecimal() * tp.Factor2.ToDecimal();
            if (tp.Percentage.ToDecimal() != 0)
                value = value * tp.Percentage.ToDecimal() / 100;
            if (tp.PerformanceFactor.ToDecimal() != 0)
                value *= tp.PerformanceFactor.ToDecimal();
            return Math.Round(value, 2);
        }

        /// <summary>
        /// The currently effective slices of the payment's employee and value type.
        /// </summary>
        public static List<VarPayment> GetActiveEffectiveVarPaymentHistory(string oid, string oidCompany)
        {
            return History(oid, r => r.EffectiveUntil == null);
        }

        /// <summary>
        /// Every record ever stored of the payment's employee and value type.
        /// </summary>
        public static List<VarPayment> GetAllVarPaymentHistory(string oid, string oidCompany)
        {
            return History(oid, r => true);
        }

        /// <summary>
        /// The records of the payment's employee and value type as known at the date.
        /// </summary>
        public static List<VarPayment> GetEffectiveVarPaymentHistory(string oid, VDate timePoint, string oidCompany)
        {
            return History(oid, r => r.EffectiveFrom <= timePoint && (r.EffectiveUntil == null || r.EffectiveUntil > timePoint));
        }

        private static List<VarPayment> History(string oid, Predicate<VarPaymentRecord> match)
        {
            List<VarPayment> result = new List<VarPayment>();
            VarPaymentRecord payment = Records.Find(r => r.Oid == oid);
            if (payment == null)
                return result;
            foreach (VarPaymentRecord r in Records)
            {
                if (r.OidEmployee == payment.OidEmployee && r.OidValueType == payment.OidValueType && match(r))
                    result.Add(new VarPayment(r));
            }
            result.Sort((a, b) => a.mValidFrom.CompareTo(b.mValidFrom) != 0 ? a.mValidFrom.CompareTo(b.mValidFrom) : a.mEffectiveFrom.CompareTo(b.mEffectiveFrom));
            return result;
        }

        /// <summary>
        /// Saves the payments that pass the checks (a valid-from after the employee's
        /// journalized date and an employee of the company among them) and returns the others,
        /// each with its error message.
        /// </summary>
        public static List<VarPayment> CreateVarPayments(List<VarPayment> payments, string oidCompany)
        {
            if (string.IsNullOrEmpty(oidCompany))
                throw new VException("VarPayment", "Keine Firma gewählt.", 9);
            List<VarPayment> refused = new List<VarPayment>();
            foreach (VarPayment payment in payments)
            {
                try
                {
                    payment.Check(true, oidCompany);
                    payment.Save();
                }
                catch (VException e)
                {
                    payment.mTP.ErrorMessage = e.Message;
                    refused.Add(payment);
                }
            }
            return refused;
        }

        /// <summary>
        /// New payments copied from the current ones of the employee (personnel number or oid)
        /// that are still valid at validFrom; they start at validFrom at the earliest.
        /// </summary>
        public static List<VarPayment> GetVarPaymentsForEmployeeCopy(string employeeNumber, DateTime validFrom)
        {
            VDate from = VDate.FromDateTime(validFrom);
            List<VarPayment> result = new List<VarPayment>();
            foreach (VarPaymentRecord r in Records)
            {
                EmployeeShort e = FindEmployee(r.OidEmployee);
                if (r.EffectiveUntil != null || e == null || (e.GetPersonnelNumber().ToString() != employeeNumber && r.OidEmployee != employeeNumber) || r.ValidUntil < from)
                    continue;
                VarPayment copy = new VarPayment();
                copy.mRoot.SetEmployeeShort(e);
                copy.mRoot.SetOidValueType(r.OidValueType);
                copy.mTP = new VarPaymentTP(r.TP);
                copy.mInternalValidFrom = r.ValidFrom < from ? new VDate(from) : new VDate(r.ValidFrom);
                copy.mValidUntil = Copy(r.ValidUntil);
                result.Add(copy);
            }
            return result;
        }

        internal static EmployeeShort FindEmployee(string oid)
        {
            EmployeeRecord record = Employee.Records.Find(r => r.Oid == oid);
            return record == null ? null : new EmployeeShort(record);
        }

        /// <summary>
        /// The date the employee's payroll is journalized until, or the empty date.
        /// </summary>
        internal static VDate JournalizedUntil(string oidEmployee)
        {
            if (sJournalized == null || sJournalizedGeneration != Store.Generation)
            {
                sJournalizedGeneration = Store.Generation;
                sJournalized = new Dictionary<string, VDate>();
                foreach (string[] f in Store.ReadRecords("varpayment.txt"))
                {
                    if (f[0] == "JOURNALIZED")
                        sJournalized[f[1]] = Store.ParseDate(f[2]);
                }
            }
            VDate date;
            return new VDate(sJournalized.TryGetValue(oidEmployee ?? "", out date) ? date : null);
        }

        internal static bool IsEmpty(VDate date)
        {
            return date == null || date.IsEmpty();
        }

        internal static VDate Copy(VDate date)
        {
            return date == null ? null : new VDate(date);
        }
    }
}
