// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using AssetAccountingWrapper;
using BaseWrapper;

namespace BasicCostingWrapper
{
    /// <summary>
    /// A cost centre of cost accounting (the COSTING rows of store.txt); company and code make
    /// its object id.
    /// </summary>
    public class CostCentreBase : IDisposable
    {
        public string ObjectID { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }

        internal CostCentreBase(CostingRecord record)
        {
            ObjectID = record.OidCompany + "/" + record.Code;
            Code = record.Code;
            Name = record.ShortDescription;
        }

        public CostCentreBase(CostCentreBase other)
        {
            ObjectID = other.ObjectID;
            Code = other.Code;
            Name = other.Name;
        }

        public static CostCentreBase GetCostCentreBase(string oid)
        {
            CostingRecord record = Store.Costing.Find(c => c.OidCompany + "/" + c.Code == oid);
            if (record == null)
                throw new VException("BasicCosting", "Die Kostenstelle " + oid + " existiert nicht.", 100);
            return new CostCentreBase(record);
        }

        /// <summary>
        /// The cost centres of the filter's company from its code on, by code.
        /// </summary>
        public static List<CostCentreBase> GetCostCentreBases(CostCentreBaseFilter filter)
        {
            List<CostCentreBase> result = Store.Costing.FindAll(c => c.OidCompany == filter.OidCompany && string.CompareOrdinal(c.Code, filter.FromCode ?? "") >= 0).ConvertAll(c => new CostCentreBase(c));
            result.Sort((a, b) => string.CompareOrdinal(a.Code, b.Code));
            return result;
        }

        public void Dispose() { }
    }

    public class CostCentreBaseFilter : IDisposable
    {
        public string OidCompany { get; set; }
        public string FromCode { get; set; }
        public void Dispose() { }
    }

    public class TinyCostCentre
    {
        public string Code { get; private set; }

        public static TinyCostCentre GetTinyCostCentre(string oid, bool withHistory)
        {
            CostingRecord record = Store.Costing.Find(c => c.OidCompany + "/" + c.Code == oid);
            if (record == null)
                throw new VException("BasicCosting", "Die Kostenstelle " + oid + " existiert nicht.", 100);
            return new TinyCostCentre { Code = record.Code };
        }
    }

    /// <summary>
    /// A cost unit of a company (seed data/assetaccounting.txt, COSTUNIT).
    /// </summary>
    public class CostUnitShort : IDisposable
    {
        public string ObjectID { get; private set; }
        public string Code { get; private set; }
        public string Name { get; private set; }

        internal CostUnitShort(FAObject unit)
        {
            ObjectID = unit.ObjectID;
            Code = unit.Code;
            Name = unit.Name;
        }

        public CostUnitShort(CostUnitShort other)
        {
            ObjectID = other.ObjectID;
            Code = other.Code;
            Name = other.Name;
        }

        public static List<CostUnitShort> GetCostUnits(CostUnitFilter filter)
        {
            AssetStore.EnsureLoaded();
            return AssetStore.CostUnits.FindAll(u => u.OidCompany == filter.OidFirma && string.CompareOrdinal(u.Code, filter.FromCode ?? "") >= 0).ConvertAll(u => new CostUnitShort(u));
        }

        public void Dispose() { }
    }

    public class CostUnitFilter : IDisposable
    {
        public string OidFirma { get; set; }
        public string FromCode { get; set; }
        public void Dispose() { }
    }

    public class CostUnit
    {
        public CostUnitShort CostUnitShort { get; private set; }

        public static CostUnit GetCostUnit(string oid)
        {
            AssetStore.EnsureLoaded();
            FAObject unit = AssetStore.CostUnits.Find(u => u.ObjectID == oid);
            if (unit == null)
                throw new VException("BasicCosting", "Der Kostenträger " + oid + " existiert nicht.", 100);
            return new CostUnit { CostUnitShort = new CostUnitShort(unit) };
        }
    }
}
