// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// Payroll cost center: a root (company, code) with bitemporal time slices.
    /// One object stands for one record (slice as known between effective-from and -until).
    /// </summary>
    public class CostCenter : BWObject
    {
        private string mObjectID = "";
        private bool mIsNew = true;
        private CostCenterRoot mRoot = new CostCenterRoot();
        private CostCenterTP mHistory = new CostCenterTP();
        private VDate mInternalValidFrom;
        private VDate mValidFrom;
        private VDate mValidUntil;
        private VDate mEffectiveFrom;
        private VDate mEffectiveUntil;

        public CostCenter()
        {
        }

        public CostCenter(CostCenter other)
        {
            mObjectID = other.mObjectID;
            mIsNew = other.mIsNew;
            mRoot = new CostCenterRoot(other.mRoot);
            mHistory = new CostCenterTP(other.mHistory);
            mInternalValidFrom = Copy(other.mInternalValidFrom);
            mValidFrom = Copy(other.mValidFrom);
            mValidUntil = Copy(other.mValidUntil);
            mEffectiveFrom = Copy(other.mEffectiveFrom);
            mEffectiveUntil = Copy(other.mEffectiveUntil);
        }

        private CostCenter(CostCenterRecord costCenter, CostCenterSliceRecord slice)
        {
            Fill(costCenter, slice);
        }

        private void Fill(CostCenterRecord costCenter, CostCenterSliceRecord slice)
        {
            mObjectID = costCenter.Oid;
            mIsNew = false;
            mRoot = new CostCenterRoot();
            mRoot.SetCostCenter(costCenter.Code);
            mRoot.SetOidPCompany(costCenter.OidCompany);
            mHistory = new CostCenterTP();
            mHistory.SetShortDescription(slice.ShortDescription);
            mHistory.SetLongDescription(slice.LongDescription);
            mHistory.SetOidLocation(slice.OidLocation);
            mHistory.SetAddress(slice.Address);
            mHistory.SetCostCenterOfPreSystem(slice.CostCenterOfPreSystem);
            mInternalValidFrom = Copy(slice.ValidFrom);
            mValidFrom = Copy(slice.ValidFrom);
            mValidUntil = Copy(slice.ValidUntil);
            mEffectiveFrom = Copy(slice.EffectiveFrom);
            mEffectiveUntil = Copy(slice.EffectiveUntil);
        }

        public CostCenterRoot GetRoot()
        {
            return mRoot;
        }

        public CostCenterTP GetHistory()
        {
            return mHistory;
        }

        public void SetRoot(CostCenterRoot root)
        {
            mRoot = new CostCenterRoot(root);
        }

        public void SetHistory(CostCenterTP history)
        {
            mHistory = new CostCenterTP(history);
        }

        public VDate GetInternalValidFrom()
        {
            return mInternalValidFrom;
        }

        public VDate GetValidFrom()
        {
            return mValidFrom;
        }

        public VDate GetValidUntil()
        {
            return mValidUntil ?? new VDate(VDate.MAXDATE);
        }

        public VDate GetEffectiveFrom()
        {
            return mEffectiveFrom;
        }

        public void GetEffectiveUntil(ref VDate d)
        {
            d = Copy(mEffectiveUntil);
        }

        public void SetValidFrom(VDate validFrom)
        {
            mValidFrom = Copy(validFrom);
        }

        public void SetEffectiveFrom(VDate effectiveFrom)
        {
            mEffectiveFrom = Copy(effectiveFrom);
        }

        public override bool IsNew()
        {
            return mIsNew;
        }

        public override string GetObjectID()
        {
            return mObjectID;
        }

        public override void Save()
        {
            if (mRoot.GetCostCenter().Length == 0)
                throw new VException("CostCenter", "Die Kostenstelle muss angegeben werden.", 1);
            if (mHistory.GetShortDescription().Length == 0)
                throw new VException("CostCenter", "Die Kurzbezeichnung muss angegeben werden.", 2);
            if (mValidFrom == null)
                throw new VException("CostCenter", "Das Datum 'Gültig ab' muss angegeben werden.", 3);

            CostCenterRecord costCenter;
            if (mIsNew)
            {
                if (FindByCode(mRoot.GetOidPCompany(), mRoot.GetCostCenter()) != null)
                    throw new VException("CostCenter", "Die Kostenstelle " + mRoot.GetCostCenter() + " ist in dieser Firma bereits vorhanden.", 4);
                costCenter = new CostCenterRecord { Oid = Store.NewCostCenterOid(), OidCompany = mRoot.GetOidPCompany(), Code = mRoot.GetCostCenter() };
                Store.CostCenters.Add(costCenter);
            }
            else
            {
                costCenter = FindByOid(mObjectID);
                if (costCenter == null)
                    throw new VException("CostCenter", "Die Kostenstelle ist nicht mehr vorhanden.", 5);
                // A correction (same valid-from) or a new slice starting on the date of an existing
                // one both supersede the current record of that date.
                CostCenterSliceRecord current = Store.Slices.Find(s => s.OidCostCenter == costCenter.Oid && s.EffectiveUntil == null && s.ValidFrom == mValidFrom);
                if (current != null)
                    current.EffectiveUntil = new VDate(Store.Today);
            }

            CostCenterSliceRecord slice = new CostCenterSliceRecord
            {
                OidCostCenter = costCenter.Oid,
                ValidFrom = new VDate(mValidFrom),
                EffectiveFrom = new VDate(Store.Today),
                EffectiveUntil = null,
                ShortDescription = mHistory.GetShortDescription(),
                LongDescription = mHistory.GetLongDescription(),
                OidLocation = mHistory.GetOidLocation(),
                Address = mHistory.GetAddress(),
                CostCenterOfPreSystem = mHistory.GetCostCenterOfPreSystem()
            };
            Store.Slices.Add(slice);
            Store.UpdateValidUntil(costCenter.Oid);
            Fill(costCenter, slice);
        }

        public override void Delete()
        {
            if (mIsNew || FindByOid(mObjectID) == null)
                throw new VException("CostCenter", "Die Kostenstelle ist nicht gespeichert und kann nicht gelöscht werden.", 6);
            Store.CostCenters.RemoveAll(c => c.Oid == mObjectID);
            Store.Slices.RemoveAll(s => s.OidCostCenter == mObjectID);
        }

        public static List<CostCenter> GetActiveCostCenters(List<CostCenterFilter> filter, Sortierung sort)
        {
            CostCenterFilter f = (filter != null && filter.Count > 0) ? filter[0] : new CostCenterFilter();
            List<CostCenter> result = new List<CostCenter>();
            foreach (CostCenterRecord costCenter in Store.CostCenters)
            {
                if (f.GetOidPCompany().Length > 0 && costCenter.OidCompany != f.GetOidPCompany())
                    continue;
                CostCenterSliceRecord slice = GetActiveSlice(costCenter.Oid);
                if (slice == null)
                    continue;
                if (StartsWith(costCenter.Code, f.GetCostCenter())
                    && StartsWith(slice.ShortDescription, f.GetShortDescription())
                    && StartsWith(slice.LongDescription, f.GetLongDescription()))
                {
                    result.Add(new CostCenter(costCenter, slice));
                }
            }
            result.Sort((a, b) => string.CompareOrdinal(a.mRoot.GetCostCenter(), b.mRoot.GetCostCenter()));
            return result;
        }

        public void Assign(CostCenter other)
        {
            mObjectID = other.mObjectID;
            mIsNew = other.mIsNew;
            mRoot = new CostCenterRoot(other.mRoot);
            mHistory = new CostCenterTP(other.mHistory);
            mInternalValidFrom = Copy(other.mInternalValidFrom);
            mValidFrom = Copy(other.mValidFrom);
            mValidUntil = Copy(other.mValidUntil);
            mEffectiveFrom = Copy(other.mEffectiveFrom);
            mEffectiveUntil = Copy(other.mEffectiveUntil);
        }

        /// <summary>
        /// The current record of the cost center valid at from; without a date, the active one.
        /// </summary>
        public static CostCenter GetObjectFromObjectId(string oid, VDate from, VDate until)
        {
            CostCenterRecord costCenter = FindByOid(oid);
            CostCenterSliceRecord slice = costCenter == null ? null : (from.IsEmpty() ? GetActiveSlice(oid) : Store.Slices.Find(s => s.OidCostCenter == oid && s.EffectiveUntil == null && s.ValidFrom <= from && s.ValidUntil >= from));
            if (slice == null)
                throw new VException("CostCenter", "Die Kostenstelle ist zu diesem Datum nicht vorhanden.", 7);
            return new CostCenter(costCenter, slice);
        }

        public static List<CostCenter> GetActiveEffectiveCostCenterHistory(string oid)
        {
            return GetRecords(oid, s => s.EffectiveUntil == null);
        }

        public static List<CostCenter> GetAllCostCenterHistory(string oid)
        {
            return GetRecords(oid, s => true);
        }

        public static List<CostCenter> GetEffectiveCostCenterHistory(string oid, VDate timePoint)
        {
            return GetRecords(oid, s => s.EffectiveFrom <= timePoint && (s.EffectiveUntil == null || s.EffectiveUntil > timePoint));
        }

        public static void ComparisonWithCosting(string oidSourceCompany, string oidDestinationCompany, VDate validFrom)
        {
            foreach (CostingRecord costing in Store.Costing.FindAll(c => c.OidCompany == oidSourceCompany))
            {
                if (FindByCode(oidDestinationCompany, costing.Code) != null)
                    continue;
                CostCenter costCenter = new CostCenter();
                costCenter.mRoot.SetOidPCompany(oidDestinationCompany);
                costCenter.mRoot.SetCostCenter(costing.Code);
                costCenter.mHistory.SetShortDescription(costing.ShortDescription);
                costCenter.mHistory.SetLongDescription(costing.LongDescription);
                costCenter.SetValidFrom(validFrom);
                costCenter.Save();
            }
        }

        /// <summary>
        /// The current record of the slice valid at Store.Today, else of the nearest future slice.
        /// </summary>
        private static CostCenterSliceRecord GetActiveSlice(string oid)
        {
            CostCenterSliceRecord past = null;
            CostCenterSliceRecord future = null;
            foreach (CostCenterSliceRecord slice in Store.Slices)
            {
                if (slice.OidCostCenter != oid || slice.EffectiveUntil != null)
                    continue;
                if (slice.ValidFrom <= Store.Today)
                {
                    if (past == null || slice.ValidFrom > past.ValidFrom)
                        past = slice;
                }
                else if (future == null || slice.ValidFrom < future.ValidFrom)
                {
                    future = slice;
                }
            }
            return past ?? future;
        }

        private static List<CostCenter> GetRecords(string oid, Predicate<CostCenterSliceRecord> match)
        {
            List<CostCenter> result = new List<CostCenter>();
            CostCenterRecord costCenter = FindByOid(oid);
            if (costCenter == null)
                return result;
            List<CostCenterSliceRecord> slices = Store.Slices.FindAll(s => s.OidCostCenter == oid && match(s));
            slices.Sort((a, b) =>
            {
                int c = a.ValidFrom.CompareTo(b.ValidFrom);
                return c != 0 ? c : a.EffectiveFrom.CompareTo(b.EffectiveFrom);
            });
            foreach (CostCenterSliceRecord slice in slices)
                result.Add(new CostCenter(costCenter, slice));
            return result;
        }

        private static CostCenterRecord FindByOid(string oid)
        {
            return Store.CostCenters.Find(c => c.Oid == oid);
        }

        private static CostCenterRecord FindByCode(string oidCompany, string code)
        {
            return Store.CostCenters.Find(c => c.OidCompany == oidCompany && c.Code == code);
        }

        private static bool StartsWith(string text, string prefix)
        {
            return (text ?? "").StartsWith(prefix ?? "", StringComparison.OrdinalIgnoreCase);
        }

        private static VDate Copy(VDate date)
        {
            return date == null ? null : new VDate(date);
        }
    }
}
