// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// The key part of an absence type (tax table "Fehlzeiten").
    /// </summary>
    public class AbsentTimeRoot
    {
        internal AbsenceTypeRecord mRecord;

        public string GetObjectID() { return mRecord.Oid; }
        public string GetAbsentTimeKey() { return mRecord.Key; }
        public string GetDeuvAbsentTimeKey() { return mRecord.DeuvKey; }
    }

    /// <summary>
    /// The texts and flags of an absence type.
    /// </summary>
    public class AbsentTimeTP
    {
        internal AbsenceTypeRecord mRecord;

        public string GetShortDescription() { return mRecord.ShortText; }
        public string GetShortDescrition() { return mRecord.ShortText; }
        public string GetLongDescription() { return mRecord.LongText; }
        public bool GetHalfLeaveDayAllowed() { return mRecord.HalfDayAllowed; }
        public bool GetPrintOnStatementOfEarnings() { return mRecord.Print; }
    }

    /// <summary>
    /// An absence type as valid in a date range.
    /// </summary>
    public class AbsentTimeShort : IDisposable
    {
        protected AbsentTimeRoot mRoot = new AbsentTimeRoot();
        protected AbsentTimeTP mHistory = new AbsentTimeTP();

        public AbsentTimeShort()
        {
        }

        internal AbsentTimeShort(AbsenceTypeRecord record)
        {
            mRoot.mRecord = record;
            mHistory.mRecord = record;
        }

        public void Assign(AbsentTimeShort other)
        {
            mRoot.mRecord = other.mRoot.mRecord;
            mHistory.mRecord = other.mHistory.mRecord;
        }

        public AbsentTimeRoot GetRoot() { return mRoot; }
        public AbsentTimeTP GetHistory() { return mHistory; }

        public void Dispose()
        {
        }
    }

    public class AbsentTime : AbsentTimeShort
    {
        internal AbsentTime(AbsenceTypeRecord record) : base(record)
        {
        }

        public AbsentTime(AbsentTime other)
        {
            Assign(other);
        }

        /// <summary>
        /// The absence type with that id; it must be valid at from (or until, when from is not given).
        /// </summary>
        public static AbsentTime GetFullObjectFromObjectId(string oid, VDate from, VDate until)
        {
            AbsenceTypeRecord record = AbsenceStore.Types.Find(t => t.Oid == oid);
            if (record == null)
                throw new VException("AbsentTime", "Die Fehlzeit " + oid + " ist nicht vorhanden.", 1);
            VDate at = !from.IsEmpty() ? from : until;
            if (!at.IsEmpty() && at != VDate.MAXDATE && !record.IsValid(at))
                throw new VException("AbsentTime", "Die Fehlzeit " + record.Key + " ist am " + at + " nicht gültig.", 2);
            return new AbsentTime(record);
        }

        public static AbsentTimeShort GetObjectFromObjectId(string oid, VDate from, VDate until)
        {
            return GetFullObjectFromObjectId(oid, from, until);
        }

        /// <summary>
        /// The absence types whose key starts with key (any case), valid at the date (all when none).
        /// </summary>
        public static List<AbsentTimeShort> GetAbsentTimes(string key, VDate at)
        {
            List<AbsentTimeShort> result = new List<AbsentTimeShort>();
            foreach (AbsenceTypeRecord record in AbsenceStore.Types)
            {
                if (record.Key.StartsWith(key ?? "", StringComparison.OrdinalIgnoreCase) && (at.IsEmpty() || record.IsValid(at)))
                    result.Add(new AbsentTimeShort(record));
            }
            return result;
        }

        /// <summary>
        /// The type with exactly that key valid at the date, or null.
        /// </summary>
        public static AbsentTime FindByKey(string key, VDate at)
        {
            AbsenceTypeRecord record = AbsenceStore.Types.Find(t => t.Key == key && (at.IsEmpty() || t.IsValid(at)));
            return record == null ? null : new AbsentTime(record);
        }
    }

    public enum ListDisplayOfEmployeeEnum
    {
        ALL = 0,
        ONLY_ACTIVE = 1,
        ONLY_INACTIVE = 2,
        All = 0,
        AllActive = 1
    }

    public enum ReasonOfInterruptEnum
    {
        INCAPACITY_FOR_WORK = 0,
        INPATIENT_TREATMENT = 1,
        REHABILITATION = 2
    }

    /// <summary>
    /// The system options of the payroll.
    /// </summary>
    public class SystemOptions
    {
        public static SystemOptions GetSystemOptions()
        {
            return new SystemOptions();
        }

        /// <summary>
        /// The most objects a list query returns.
        /// </summary>
        public int GetMaxHitsForCallback()
        {
            return 1000;
        }
    }
}
