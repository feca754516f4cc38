// Part of the in-memory stand-in for the business kernel and its database.
using System;
using System.Collections.Generic;
using BaseWrapper;

namespace PersonnelWrapper
{
    /// <summary>
    /// A designation (e.g. a location) that cost centers refer to by object id.
    /// </summary>
    public class Designation : IDisposable
    {
        private string mObjectID;
        private DesignationRoot mRoot;

        private Designation(DesignationRecord record)
        {
            mObjectID = record.Oid;
            mRoot = new DesignationRoot(record.Oid, record.Text);
        }

        public string GetObjectID()
        {
            return mObjectID;
        }

        public DesignationRoot GetDesignationRoot()
        {
            return mRoot;
        }

        public static Designation GetObjectFromObjectId(string oid, VDate effectiveFrom, VDate validFrom, TypeOfDesignationEnum type)
        {
            DesignationRecord record = Store.Designations.Find(d => d.Oid == oid && d.Type == type.ToString());
            if (record == null || (validFrom != null && !IsValidAt(record, validFrom)))
                throw new VException("Designation", "Die Bezeichnung " + oid + " ist nicht vorhanden oder nicht gültig.", 1);
            return new Designation(record);
        }

        public static List<Designation> GetDesignations(TypeOfDesignationEnum type, string text, VDate validAt)
        {
            string prefix = text ?? "";
            List<DesignationRecord> records = Store.Designations.FindAll(d => d.Type == type.ToString()
                && (validAt == null || IsValidAt(d, validAt))
                && d.Text.StartsWith(prefix, StringComparison.OrdinalIgnoreCase));
            records.Sort((a, b) => string.Compare(a.Text, b.Text, StringComparison.CurrentCultureIgnoreCase));
            List<Designation> result = new List<Designation>();
            foreach (DesignationRecord record in records)
                result.Add(new Designation(record));
            return result;
        }

        /// <summary>
        /// The designations of the type that belong to the company ("": those of no company).
        /// </summary>
        public static List<Designation> GetDesignations(TypeOfDesignationEnum type, string oidCompany)
        {
            return Store.Designations.FindAll(d => d.Type == type.ToString() && d.OidCompany == (oidCompany ?? "")).ConvertAll(d => new Designation(d));
        }

        private static bool IsValidAt(DesignationRecord record, VDate date)
        {
            return record.ValidFrom <= date && date <= record.ValidUntil;
        }

        public void Dispose()
        {
        }
    }
}
