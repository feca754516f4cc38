// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelWrapper
{
    public class PCostUnitRoot
    {
        internal CostUnitRecord mRecord = new CostUnitRecord();

        public string GetObjectID() { return mRecord.Oid; }
        public string GetPCostUnit() { return mRecord.Code; }
    }

    public class PCostUnitTP
    {
        internal CostUnitRecord mRecord = new CostUnitRecord();

        public string GetLongDescription() { return mRecord.LongText; }
    }

    /// <summary>
    /// A payroll cost unit of a company.
    /// </summary>
    public class PCostUnit : IDisposable
    {
        private readonly PCostUnitRoot mRoot = new PCostUnitRoot();
        private readonly PCostUnitTP mHistory = new PCostUnitTP();

        public PCostUnit()
        {
        }

        public PCostUnit(PCostUnit other)
        {
            Assign(other);
        }

        public void Assign(PCostUnit other)
        {
            mRoot.mRecord = other.mRoot.mRecord;
            mHistory.mRecord = other.mHistory.mRecord;
        }

        public string GetObjectID() { return mRoot.GetObjectID(); }
        public PCostUnitRoot GetRoot() { return mRoot; }
        public PCostUnitTP GetHistory() { return mHistory; }

        private static PCostUnit Make(CostUnitRecord record)
        {
            PCostUnit unit = new PCostUnit();
            unit.mRoot.mRecord = record;
            unit.mHistory.mRecord = record;
            return unit;
        }

        public static PCostUnit GetObjectFromObjectId(string oid, VDate from, VDate until)
        {
            CostUnitRecord record = AbsenceStore.CostUnits.Find(c => c.Oid == oid);
            if (record == null)
                throw new VException("PCostUnit", "Der Kostenträger " + oid + " ist nicht vorhanden.", 1);
            return Make(record);
        }

        /// <summary>
        /// The cost units of the company whose code starts with code.
        /// </summary>
        public static List<PCostUnit> GetCostUnits(string oidCompany, string code)
        {
            List<PCostUnit> result = new List<PCostUnit>();
            foreach (CostUnitRecord record in AbsenceStore.CostUnits)
            {
                if (record.OidCompany == oidCompany && record.Code.StartsWith(code ?? "", StringComparison.OrdinalIgnoreCase))
                    result.Add(Make(record));
            }
            return result;
        }

        public void Dispose()
        {
        }
    }
}
