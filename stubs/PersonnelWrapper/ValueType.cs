// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A value type ("Wertart", a wage type) of a company, valid from a date on. The Erfassung
    /// flags say which of factor 1, factor 2 and result a payment of this type may hold.
    /// Seed file data/varpayment.txt, records VALUETYPE.
    /// </summary>
    public class ValueType : IDisposable
    {
        internal string Oid;
        internal string OidCompany;
        internal int Key;
        internal string ShortDescription;
        internal string LongDescription;
        internal bool Factor1;
        internal bool Factor2;
        internal bool Result;
        internal VDate ValidFrom;

        private static List<ValueType> sValueTypes;
        private static int sGeneration;

        internal static List<ValueType> All
        {
            get
            {
                if (sValueTypes == null || sGeneration != Store.Generation)
                {
                    sGeneration = Store.Generation;
                    sValueTypes = new List<ValueType>();
                    foreach (string[] f in Store.ReadRecords("varpayment.txt"))
                    {
                        if (f[0] == "VALUETYPE")
                            sValueTypes.Add(new ValueType { Oid = f[1], OidCompany = f[2], Key = int.Parse(f[3]), ShortDescription = f[4], LongDescription = f[5], Factor1 = f[6] == "1", Factor2 = f[7] == "1", Result = f[8] == "1", ValidFrom = Store.ParseDate(f[9]) ?? VDate.MINDATE });
                    }
                }
                return sValueTypes;
            }
        }

        /// <summary>
        /// The value type with that oid, if it is valid at the valid date.
        /// </summary>
        public static ValueType GetObjectFromObjectId(string oid, VDate effective, VDate valid)
        {
            ValueType valueType = All.Find(v => v.Oid == oid);
            if (valueType == null)
                throw new VException("ValueType", "Die Wertart " + oid + " ist nicht vorhanden.", 1);
            if (valid != null && valid < valueType.ValidFrom)
                throw new VException("ValueType", "Die Wertart " + valueType.Key + " ist am " + valid + " nicht gültig.", 2);
            return valueType;
        }

        internal static ValueType Find(string oid)
        {
            return All.Find(v => v.Oid == oid);
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// A value type as the lists and searches show it.
    /// </summary>
    public class ValueTypeShort : IDisposable
    {
        private readonly ValueType mValueType;

        public ValueTypeShort(ValueType valueType)
        {
            mValueType = valueType;
        }

        public ValueTypeShort(ValueTypeShort other)
        {
            mValueType = other.mValueType;
        }

        public ValueTypeRoot GetRoot()
        {
            return new ValueTypeRoot(mValueType);
        }

        public ValueTypeHistory GetHistory()
        {
            return new ValueTypeHistory(mValueType);
        }

        /// <summary>
        /// The value types of the company valid at the date whose key starts with key and whose
        /// description contains text, sorted by key.
        /// </summary>
        public static List<ValueTypeShort> GetValueTypes(string oidCompany, string key, string text, VDate valid)
        {
            List<ValueTypeShort> result = new List<ValueTypeShort>();
            foreach (ValueType v in ValueType.All)
            {
                if (v.OidCompany == oidCompany && (valid == null || valid.IsEmpty() || v.ValidFrom <= valid)
                    && v.Key.ToString().StartsWith(key ?? "") && v.LongDescription.IndexOf(text ?? "", StringComparison.OrdinalIgnoreCase) >= 0)
                    result.Add(new ValueTypeShort(v));
            }
            result.Sort((a, b) => a.mValueType.Key.CompareTo(b.mValueType.Key));
            return result;
        }

        public void Dispose()
        {
        }
    }

    public class ValueTypeRoot
    {
        private readonly ValueType mValueType;

        internal ValueTypeRoot(ValueType valueType)
        {
            mValueType = valueType;
        }

        public int GetVTypeKey() { return mValueType.Key; }
        public string GetObjectID() { return mValueType.Oid; }
    }

    public class ValueTypeHistory
    {
        private readonly ValueType mValueType;

        internal ValueTypeHistory(ValueType valueType)
        {
            mValueType = valueType;
        }

        public FoundationGeneral GetFoundationGeneral() { return new FoundationGeneral(mValueType); }
        public bool GetErfassungFaktor1() { return mValueType.Factor1; }
        public bool GetErfassungFaktor2() { return mValueType.Factor2; }
        public bool GetErfassungResult() { return mValueType.Result; }
    }

    public class FoundationGeneral
    {
        private readonly ValueType mValueType;

        internal FoundationGeneral(ValueType valueType)
        {
            mValueType = valueType;
        }

        public string GetShortDescription() { return mValueType.ShortDescription; }
        public string GetLongDescription() { return mValueType.LongDescription; }
    }
}
