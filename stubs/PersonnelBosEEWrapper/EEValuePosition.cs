// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelWrapper;
using ValueType = PersonnelWrapper.ValueType;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// Base of a gross position: its id tells what it sums up.
    /// </summary>
    public class __EEValuePosition
    {
        internal string mObjectID = "";

        public string GetObjectID()
        {
            return mObjectID;
        }
    }

    /// <summary>
    /// A line of the gross-pay information of an employee, computed from the variable payments
    /// effective at the "aus Sicht" date and valid from the "gültig für" date on: the total
    /// gross ("SUM:" id) is caused by one line per value type ("VT:" id), which is caused by the
    /// payments of that type (id "fuerClientGrid", not expandable).
    /// </summary>
    public class EEValuePosition : __EEValuePosition, IBo, IDisposable
    {
        private const int TOTAL_KEY = 999999;
        private int mDepth;
        private bool mClosed = true;
        private int mValueTypeKey;
        private string mShortDescription = "";
        private string mShortDescriptionGO = "";
        private string mShortDescriptionCC = "";
        private string mShortDescriptionCU = "";
        private decimal mFactor1, mFactor2, mResult, mPercentage, mPerformanceFactor;
        private VDate mDocumentDate;
        private VDate mBookingDate;
        private string mDocumentNumber = "";

        public EEValuePosition()
        {
        }

        public EEValuePosition(EEValuePosition o)
        {
            mObjectID = o.mObjectID;
            mDepth = o.mDepth;
            mClosed = o.mClosed;
            mValueTypeKey = o.mValueTypeKey;
            mShortDescription = o.mShortDescription;
            mShortDescriptionGO = o.mShortDescriptionGO;
            mShortDescriptionCC = o.mShortDescriptionCC;
            mShortDescriptionCU = o.mShortDescriptionCU;
            mFactor1 = o.mFactor1;
            mFactor2 = o.mFactor2;
            mResult = o.mResult;
            mPercentage = o.mPercentage;
            mPerformanceFactor = o.mPerformanceFactor;
            mDocumentDate = o.mDocumentDate;
            mBookingDate = o.mBookingDate;
            mDocumentNumber = o.mDocumentNumber;
        }

        public int GetDepth() { return mDepth; }
        public void SetDepth(int depth) { mDepth = depth; }
        public bool IsClosed() { return mClosed; }
        public void SetClosed(bool closed) { mClosed = closed; }
        public int GetValueTypeKey() { return mValueTypeKey; }
        public string GetShortDescription() { return mShortDescription; }
        public string GetShortDescriptionGO() { return mShortDescriptionGO; }
        public string GetShortDescriptionCC() { return mShortDescriptionCC; }
        public string GetShortDescriptionCU() { return mShortDescriptionCU; }
        public VFixed GetFactor1() { return new VFixed(mFactor1); }
        public VFixed GetFactor2() { return new VFixed(mFactor2); }
        public VFixed GetResult() { return new VFixed(mResult); }
        public VFixed GetPercentage() { return new VFixed(mPercentage); }
        public VFixed GetPerformanceFactor() { return new VFixed(mPerformanceFactor); }
        public VFixed GetEraCorrectionFactor() { return new VFixed(); }
        public VDate GetDocumentDate() { return mDocumentDate; }
        public VDate GetBookingDate() { return mBookingDate; }
        public string GetDocumentNumber() { return mDocumentNumber; }
        public string GetOrderNumber() { return ""; }
        public string GetPartNumber() { return ""; }
        public string GetStageNumber() { return ""; }
        public string GetSetupTimeAndUnit() { return ""; }
        public VFixed GetYield() { return new VFixed(); }
        public string GetTargetOfTimeAndUnit() { return ""; }
        public VFixed GetTotalTarget() { return new VFixed(); }
        public VFixed GetRateOfLaborUtilisation() { return new VFixed(); }

        /// <summary>
        /// The top lines of the gross information: the total gross and one line per value type.
        /// </summary>
        public static List<EEValuePosition> GetGrossInformation(string oidEmployee, VDate ausSicht, VDate gueltigFuer)
        {
            List<EEValuePosition> lines = ValueTypeLines(oidEmployee, ausSicht, gueltigFuer);
            EEValuePosition total = new EEValuePosition { mObjectID = "SUM:" + oidEmployee, mValueTypeKey = TOTAL_KEY, mShortDescription = "Gesamtbrutto", mShortDescriptionGO = "Summe der Wertarten" };
            foreach (EEValuePosition line in lines)
                total.mResult += line.mResult;
            lines.Insert(0, total);
            return lines;
        }

        /// <summary>
        /// The positions that make up a position: the value type lines of the total, the
        /// payments of a value type line.
        /// </summary>
        public static List<EEValuePosition> GetCausersOfValuePosition(EEValuePosition position, VDate ausSicht, VDate gueltigFuer)
        {
            string[] id = position.mObjectID.Split(':');
            if (id[0] == "SUM")
                return ValueTypeLines(id[1], ausSicht, gueltigFuer);
            List<EEValuePosition> result = new List<EEValuePosition>();
            if (id[0] != "VT")
                return result;
            foreach (VarPaymentRecord r in Payments(id[1], ausSicht, gueltigFuer))
            {
                if (r.OidValueType != id[2])
                    continue;
                ValueType v = ValueType.Find(r.OidValueType);
                result.Add(new EEValuePosition
                {
                    mObjectID = "fuerClientGrid",
                    mValueTypeKey = v.Key,
                    mShortDescription = v.ShortDescription,
                    mShortDescriptionGO = "Bewegung " + r.ValidFrom + " - " + r.ValidUntil,
                    mShortDescriptionCC = CostCenterText(r.TP.OidCostCenter),
                    mShortDescriptionCU = AbsenceStore.CostUnits.Exists(c => c.Oid == r.TP.OidCostUnit) ? AbsenceStore.CostUnits.Find(c => c.Oid == r.TP.OidCostUnit).Code : r.TP.OidCostUnit,
                    mFactor1 = r.TP.Factor1.ToDecimal(),
                    mFactor2 = r.TP.Factor2.ToDecimal(),
                    mResult = VarPayment.Evaluate(r.TP),
                    mPercentage = r.TP.Percentage.ToDecimal(),
                    mPerformanceFactor = r.TP.PerformanceFactor.ToDecimal(),
                    mDocumentDate = new VDate(r.ValidFrom),
                    mBookingDate = new VDate(r.EffectiveFrom),
                    mDocumentNumber = r.Oid
                });
            }
            return result;
        }

        private static List<EEValuePosition> ValueTypeLines(string oidEmployee, VDate ausSicht, VDate gueltigFuer)
        {
            List<EEValuePosition> lines = new List<EEValuePosition>();
            foreach (VarPaymentRecord r in Payments(oidEmployee, ausSicht, gueltigFuer))
            {
                string oid = "VT:" + oidEmployee + ":" + r.OidValueType;
                EEValuePosition line = lines.Find(l => l.mObjectID == oid);
                if (line == null)
                {
                    ValueType v = ValueType.Find(r.OidValueType);
                    line = new EEValuePosition { mObjectID = oid, mValueTypeKey = v.Key, mShortDescription = v.ShortDescription, mShortDescriptionGO = "Variable Bewegungen", mFactor2 = r.TP.Factor2.ToDecimal(), mShortDescriptionCC = CostCenterText(r.TP.OidCostCenter) };
                    lines.Add(line);
                }
                line.mFactor1 += r.TP.Factor1.ToDecimal();
                line.mResult += VarPayment.Evaluate(r.TP);
            }
            lines.Sort((a, b) => a.mValueTypeKey.CompareTo(b.mValueTypeKey));
            return lines;
        }

        /// <summary>
        /// The payment records of the employee still effective at ausSicht that are valid at
        /// gueltigFuer or later.
        /// </summary>
        private static List<VarPaymentRecord> Payments(string oidEmployee, VDate ausSicht, VDate gueltigFuer)
        {
            return VarPayment.Records.FindAll(r => r.OidEmployee == oidEmployee
                && (ausSicht == null || r.EffectiveUntil == null || r.EffectiveUntil > ausSicht)
                && (gueltigFuer == null || r.ValidUntil >= gueltigFuer)
                && ValueType.Find(r.OidValueType) != null);
        }

        private static string CostCenterText(string oid)
        {
            if (string.IsNullOrEmpty(oid))
                return "";
            CostCenterRecord costCenter = Store.CostCenters.Find(c => c.Oid == oid);
            return costCenter == null ? oid : costCenter.Code;
        }

        public void Dispose()
        {
        }
    }
}
