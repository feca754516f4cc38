// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The time-independent part of a statistical value (a value accumulator of the payroll):
    /// company, key and description.
    /// </summary>
    public class StatisticalValueRoot
    {
        internal string mObjectID = "";
        internal string mOidPCompany = "";
        internal string mKey = "";
        internal string mDescription = "";

        public string GetObjectID() { return mObjectID; }
        public string GetOidPCompany() { return mOidPCompany; }
        public string GetKey() { return mKey; }
        public string GetDescription() { return mDescription; }
    }

    /// <summary>
    /// A statistical value of a company and its monthly amounts per employee (seed file
    /// data/statisticalvalues.txt). An empty one (new StatisticalValueShort()) has the object id "".
    /// </summary>
    public class StatisticalValueShort : IDisposable
    {
        private static List<StatisticalValueRoot> mValues;
        private static Dictionary<string, decimal> mAmounts;
        private static Dictionary<string, int> mSvDays;
        private static int mGeneration;
        private readonly StatisticalValueRoot mRoot;

        public StatisticalValueShort()
        {
            mRoot = new StatisticalValueRoot();
        }

        public StatisticalValueShort(StatisticalValueShort other)
        {
            mRoot = other.mRoot;
        }

        private StatisticalValueShort(StatisticalValueRoot root)
        {
            mRoot = root;
        }

        public StatisticalValueRoot GetRoot()
        {
            return mRoot;
        }

        /// <summary>
        /// The company's statistical values whose key starts with keyPrefix (any case), by key.
        /// </summary>
        public static List<StatisticalValueShort> GetStatisticalValues(string oidPCompany, string keyPrefix)
        {
            Load();
            List<StatisticalValueShort> result = new List<StatisticalValueShort>();
            foreach (StatisticalValueRoot root in mValues)
            {
                if (root.mOidPCompany == oidPCompany && root.mKey.StartsWith(keyPrefix ?? "", StringComparison.OrdinalIgnoreCase))
                    result.Add(new StatisticalValueShort(root));
            }
            result.Sort((a, b) => string.CompareOrdinal(a.mRoot.mKey, b.mRoot.mKey));
            return result;
        }

        /// <summary>
        /// The statistical value with that object id, or null.
        /// </summary>
        public static StatisticalValueShort GetObjectFromObjectId(string oid)
        {
            Load();
            StatisticalValueRoot root = mValues.Find(v => v.mObjectID == oid);
            return root == null ? null : new StatisticalValueShort(root);
        }

        /// <summary>
        /// The amount of the value paid to the employee in a month (0-based), and the days of the
        /// month with social insurance (30 = a full month, fewer: reductions).
        /// </summary>
        internal static bool GetMonthAmount(string oidStatisticalValue, string oidEmployee, int year, int month, out decimal paid, out int svDays)
        {
            Load();
            if (!mSvDays.TryGetValue(oidEmployee + "|" + year + "|" + month, out svDays))
                svDays = 30;
            decimal amount;
            bool found = mAmounts.TryGetValue(oidStatisticalValue + "|" + oidEmployee + "|" + year + "|" + month, out amount);
            paid = Math.Round(amount * svDays / 30, 2);
            return found;
        }

        private static void Load()
        {
            if (mValues != null && mGeneration == Store.Generation)
                return;
            mGeneration = Store.Generation;
            mValues = new List<StatisticalValueRoot>();
            mAmounts = new Dictionary<string, decimal>();
            mSvDays = new Dictionary<string, int>();
            foreach (string[] f in Store.ReadRecords("statisticalvalues.txt"))
            {
                switch (f[0])
                {
                    case "STATVALUE":
                        mValues.Add(new StatisticalValueRoot { mObjectID = f[1], mOidPCompany = f[2], mKey = f[3], mDescription = f[4] });
                        break;
                    case "AMOUNT":
                        DateTime until = ParseMonth(f[4]);
                        for (DateTime month = ParseMonth(f[3]); month <= until; month = month.AddMonths(1))
                            mAmounts[f[1] + "|" + f[2] + "|" + month.Year + "|" + (month.Month - 1)] = decimal.Parse(f[5], System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "REDUCTION":
                        DateTime reduced = ParseMonth(f[2]);
                        mSvDays[f[1] + "|" + reduced.Year + "|" + (reduced.Month - 1)] = int.Parse(f[3]);
                        break;
                }
            }
        }

        private static DateTime ParseMonth(string text)
        {
            return DateTime.ParseExact(text, "MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
        }
    }
}
