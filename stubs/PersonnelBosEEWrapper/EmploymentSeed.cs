// Part of the in-memory stand-in for the business kernel and its database.
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelBosEEWrapper
{
    /// <summary>
    /// The records of data/employment.txt (employments, plants, persons in charge), read again
    /// when the store is reset.
    /// </summary>
    internal static class EmploymentSeed
    {
        private static int mGeneration;
        private static List<string[]> mRecords;

        public static List<string[]> Records(string type)
        {
            if (mRecords == null || mGeneration != Store.Generation)
            {
                mGeneration = Store.Generation;
                mRecords = Store.ReadRecords("employment.txt");
            }
            return mRecords.FindAll(r => r[0] == type);
        }

        public static string[] Find(string type, string oid)
        {
            string[] record = Records(type).Find(r => r[1] == oid);
            if (record == null)
                throw new VException(type, "Der Datensatz " + oid + " ist nicht vorhanden.", 1);
            return record;
        }
    }
}
