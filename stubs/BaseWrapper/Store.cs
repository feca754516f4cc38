// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using System.IO;

namespace BaseWrapper
{
    /// <summary>
    /// Holds all in-memory data; loads data/store.txt next to the assembly on first use.
    /// </summary>
    public static class Store
    {
        private static bool mLoaded;
        private static int mGeneration;
        private static VDate mToday = new VDate();
        private static int mNextId;
        private static List<CompanyRecord> mCompanies;
        private static List<string> mFoundations;
        private static List<DesignationRecord> mDesignations;
        private static List<CostCenterRecord> mCostCenters;
        private static List<CostCenterSliceRecord> mSlices;
        private static List<CostingRecord> mCosting;

        /// <summary>
        /// The "now" used for effective dates and for "currently valid".
        /// </summary>
        public static VDate Today
        {
            get { return mToday; }
            set { mToday = new VDate(value); }
        }

        public static void Reset()
        {
            mToday = new VDate();
            Load();
        }

        internal static List<CompanyRecord> Companies
        {
            get { EnsureLoaded(); return mCompanies; }
        }

        internal static List<string> Foundations
        {
            get { EnsureLoaded(); return mFoundations; }
        }

        internal static List<DesignationRecord> Designations
        {
            get { EnsureLoaded(); return mDesignations; }
        }

        internal static List<CostCenterRecord> CostCenters
        {
            get { EnsureLoaded(); return mCostCenters; }
        }

        internal static List<CostCenterSliceRecord> Slices
        {
            get { EnsureLoaded(); return mSlices; }
        }

        internal static List<CostingRecord> Costing
        {
            get { EnsureLoaded(); return mCosting; }
        }

        internal static string NewCostCenterOid()
        {
            EnsureLoaded();
            mNextId++;
            return "CC" + mNextId;
        }

        /// <summary>
        /// Counts the loads of the seed; a store of another namespace that sees a new generation
        /// loads its own seed file again (ReadRecords).
        /// </summary>
        public static int Generation
        {
            get { EnsureLoaded(); return mGeneration; }
        }

        /// <summary>
        /// The records of a seed file in data/ (same format as store.txt), each split at '|'.
        /// </summary>
        public static List<string[]> ReadRecords(string fileName)
        {
            List<string[]> records = new List<string[]>();
            string path = Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), "data", fileName);
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length > 0 && !line.StartsWith("#"))
                    records.Add(line.Split('|'));
            }
            return records;
        }

        public static VDate ParseDate(string text)
        {
            VDate date;
            return VDate.TryParse(text, out date) ? date : null;
        }

        internal static void EnsureLoaded()
        {
            if (!mLoaded)
                Load();
        }

        private static void Load()
        {
            mCompanies = new List<CompanyRecord>();
            mFoundations = new List<string>();
            mDesignations = new List<DesignationRecord>();
            mCostCenters = new List<CostCenterRecord>();
            mSlices = new List<CostCenterSliceRecord>();
            mCosting = new List<CostingRecord>();
            mNextId = 0;

            string path = Path.Combine(Path.GetDirectoryName(typeof(Store).Assembly.Location), "data", "store.txt");
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "COMPANY":
                        mCompanies.Add(new CompanyRecord { Oid = f[1], Name = f[2] });
                        break;
                    case "FOUNDATION":
                        mFoundations.Add(f[1]);
                        break;
                    case "DESIGNATION":
                        mDesignations.Add(new DesignationRecord { Oid = f[1], Type = f[2], Text = f[3], ValidFrom = ParseDate(f[4]) ?? VDate.MINDATE, ValidUntil = ParseDate(f[5]) ?? VDate.MAXDATE, OidCompany = f.Length > 6 ? f[6] : "" });
                        break;
                    case "COSTCENTER":
                        mCostCenters.Add(new CostCenterRecord { Oid = f[1], OidCompany = f[2], Code = f[3] });
                        int number;
                        if (f[1].StartsWith("CC") && int.TryParse(f[1].Substring(2), out number) && number > mNextId)
                            mNextId = number;
                        break;
                    case "SLICE":
                        mSlices.Add(new CostCenterSliceRecord
                        {
                            OidCostCenter = f[1],
                            ValidFrom = ParseDate(f[2]),
                            ValidUntil = ParseDate(f[3]) ?? VDate.MAXDATE,
                            EffectiveFrom = ParseDate(f[4]),
                            EffectiveUntil = ParseDate(f[5]),
                            ShortDescription = f[6],
                            LongDescription = f[7],
                            OidLocation = f[8],
                            Address = f[9],
                            CostCenterOfPreSystem = f[10]
                        });
                        break;
                    case "COSTING":
                        mCosting.Add(new CostingRecord { OidCompany = f[1], Code = f[2], ShortDescription = f[3], LongDescription = f[4] });
                        break;
                    default:
                        throw new InvalidDataException("Unknown record type in store.txt: " + line);
                }
            }
            mLoaded = true;
            mGeneration++;
            foreach (CostCenterRecord costCenter in mCostCenters)
                UpdateValidUntil(costCenter.Oid);
            Session.ResetCurrentCompany(mCompanies);
        }

        /// <summary>
        /// Sets the valid-until of the current slices of a cost center: the day before the next
        /// current slice starts, MAXDATE for the last one.
        /// </summary>
        internal static void UpdateValidUntil(string oidCostCenter)
        {
            List<CostCenterSliceRecord> current = Slices.FindAll(s => s.OidCostCenter == oidCostCenter && s.EffectiveUntil == null);
            current.Sort((a, b) => a.ValidFrom.CompareTo(b.ValidFrom));
            for (int i = 0; i < current.Count; i++)
                current[i].ValidUntil = i + 1 < current.Count ? current[i + 1].ValidFrom.AddDays(-1) : new VDate(VDate.MAXDATE);
        }
    }
}
