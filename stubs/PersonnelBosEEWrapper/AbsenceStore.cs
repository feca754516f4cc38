// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    internal class AbsenceTypeRecord
    {
        public string Oid, Key, DeuvKey, ShortText, LongText;
        public bool HalfDayAllowed, Print, Eau;
        public VDate ValidFrom, ValidUntil;

        public bool IsValid(VDate at)
        {
            return ValidFrom <= at && at <= ValidUntil;
        }
    }

    internal class CostUnitRecord
    {
        public string Oid = "", OidCompany = "", Code = "", LongText = "";
    }

    internal class AbsenceRecord
    {
        public string Oid, OidEmployee, OidAbsentTime;
        public bool Deleted;
    }

    /// <summary>
    /// One bitemporal record of an absence; EffectiveUntil is null while current.
    /// </summary>
    internal class AbsenceSliceRecord
    {
        public string Oid, OidAbsence;
        public VDate ValidFrom, ValidUntil, EffectiveFrom, EffectiveUntil;
        public EEAbsentTimeTP Values;
    }

    /// <summary>
    /// The absence data of the stand-in, seeded from data/absences.txt:
    /// ABSTYPE|oid|key|deuvKey|short|long|halfDayAllowed|print|eau|validFrom|validUntil
    /// COSTUNIT|oid|oidCompany|code|long
    /// RELATIVE|oidEmployee|name   (journalised-until dates: data/varpayment.txt)
    /// ABSENCE|oid|oidEmployee|oidAbsType|deleted
    /// ABSSLICE|oid|oidAbsence|validFrom|validUntil|effFrom|effUntil|print|comparisonNet|sickPay|halfDay|dueDate|hours|workingHours|typeOfBirth|childName|waitingDay|abandonment|oidPredecessor|oidCostUnit|oidCostCenter
    /// (flags 0/1, amounts as 12,50, an empty valid-until is open).
    /// </summary>
    internal static partial class AbsenceStore
    {
        private static int mGeneration = -1;
        private static int mNextId;
        private static List<AbsenceTypeRecord> mTypes;
        private static List<CostUnitRecord> mCostUnits;
        private static List<string[]> mRelatives;
        private static List<AbsenceRecord> mAbsences;
        private static List<AbsenceSliceRecord> mSlices;

        public static List<AbsenceTypeRecord> Types { get { Load(); return mTypes; } }
        public static List<CostUnitRecord> CostUnits { get { Load(); return mCostUnits; } }
        public static List<string[]> Relatives { get { Load(); return mRelatives; } }
        public static List<AbsenceRecord> Absences { get { Load(); return mAbsences; } }
        public static List<AbsenceSliceRecord> Slices { get { Load(); return mSlices; } }

        /// <summary>
        /// The stored employee with that id, or null.
        /// </summary>
        public static EmployeeShort FindEmployee(string oid)
        {
            EmployeeRecord record = Employee.Records.Find(r => r.Oid == oid);
            return record == null ? null : new EmployeeShort(record);
        }

        public static string NewOid(string prefix)
        {
            Load();
            return prefix + (++mNextId);
        }

        private static void Load()
        {
            if (mGeneration == Store.Generation)
                return;
            mGeneration = Store.Generation;
            mNextId = 1000;
            mTypes = new List<AbsenceTypeRecord>();
            mCostUnits = new List<CostUnitRecord>();
            mRelatives = new List<string[]>();
            mAbsences = new List<AbsenceRecord>();
            mSlices = new List<AbsenceSliceRecord>();
            foreach (string[] f in Store.ReadRecords("absences.txt"))
            {
                switch (f[0])
                {
                    case "ABSTYPE":
                        mTypes.Add(new AbsenceTypeRecord { Oid = f[1], Key = f[2], DeuvKey = f[3], ShortText = f[4], LongText = f[5], HalfDayAllowed = f[6] == "1", Print = f[7] == "1", Eau = f[8] == "1", ValidFrom = Store.ParseDate(f[9]) ?? VDate.MINDATE, ValidUntil = Store.ParseDate(f[10]) ?? VDate.MAXDATE });
                        break;
                    case "COSTUNIT":
                        mCostUnits.Add(new CostUnitRecord { Oid = f[1], OidCompany = f[2], Code = f[3], LongText = f[4] });
                        break;
                    case "RELATIVE":
                        mRelatives.Add(new[] { f[1], f[2] });
                        break;
                    case "ABSENCE":
                        mAbsences.Add(new AbsenceRecord { Oid = f[1], OidEmployee = f[2], OidAbsentTime = f[3], Deleted = f[4] == "1" });
                        break;
                    case "ABSSLICE":
                        EEAbsentTimeTP v = new EEAbsentTimeTP();
                        v.SetPrintOnStatementOfEarnings(f[7] == "1");
                        v.SetComparisonNet(new VFixed(f[8]));
                        v.SetStickPay(new VFixed(f[9]));
                        v.SetHalfLeaveDay(f[10] == "1");
                        v.SetDueDate(Store.ParseDate(f[11]));
                        v.SetNumberOfHours(new VFixed(f[12]));
                        v.SetNumberOfWorkingHours(new VFixed(f[13]));
                        v.SetTypeOfBirth(int.Parse(f[14]));
                        v.SetAdditionalInfo(f[15]);
                        v.SetWaitingDay(f[16] == "1");
                        v.SetAbandonment(f[17]);
                        v.SetOidPredecessorEEAbsentTime(f[18]);
                        v.SetOidCostUnit(f[19]);
                        v.SetOidCostCenter(f[20]);
                        v.mObjectID = f[1];
                        mSlices.Add(new AbsenceSliceRecord { Oid = f[1], OidAbsence = f[2], ValidFrom = Store.ParseDate(f[3]), ValidUntil = Store.ParseDate(f[4]) ?? new VDate(VDate.MAXDATE), EffectiveFrom = Store.ParseDate(f[5]), EffectiveUntil = Store.ParseDate(f[6]), Values = v });
                        break;
                }
            }
        }
    }
}
