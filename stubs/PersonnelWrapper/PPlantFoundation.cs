// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A plant of a company (record PLANT|oid|oidCompany|key of data/employment.txt).
    /// </summary>
    public class PPlantFoundation : IDisposable
    {
        private readonly string[] mRecord;

        private PPlantFoundation(string[] record)
        {
            mRecord = record;
        }

        public string GetObjectID() { return mRecord[1]; }
        public PPlant GetPlant() { return new PPlant(mRecord[3]); }

        public static PPlantFoundation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return new PPlantFoundation(EmploymentSeed.Find("PLANT", oid));
        }

        public static List<PPlantFoundation> GetPlants(string oidCompany)
        {
            return EmploymentSeed.Records("PLANT").FindAll(r => r[2] == oidCompany).ConvertAll(r => new PPlantFoundation(r));
        }

        public void Dispose()
        {
        }
    }

    public class PPlant
    {
        private readonly string mPlantKey;

        internal PPlant(string plantKey)
        {
            mPlantKey = plantKey;
        }

        public string GetPlantKey() { return mPlantKey; }
    }

    /// <summary>
    /// A person in charge (record PERSONINCHARGE|oid|name of data/employment.txt).
    /// </summary>
    public class PersonInCharge : IDisposable
    {
        private readonly string[] mRecord;

        private PersonInCharge(string[] record)
        {
            mRecord = record;
        }

        public string GetObjectID() { return mRecord[1]; }
        public PersonInChargeRoot GetRoot() { return new PersonInChargeRoot(mRecord[2]); }

        public static PersonInCharge GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom)
        {
            return new PersonInCharge(EmploymentSeed.Find("PERSONINCHARGE", oid));
        }

        public static List<PersonInCharge> GetPersonsInCharge()
        {
            return EmploymentSeed.Records("PERSONINCHARGE").ConvertAll(r => new PersonInCharge(r));
        }

        public void Dispose()
        {
        }
    }

    public class PersonInChargeRoot
    {
        private readonly string mName;

        internal PersonInChargeRoot(string name)
        {
            mName = name;
        }

        public string GetPersonInCharge() { return mName; }
    }
}
